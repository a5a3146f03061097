namespace Cydedor.CLONEdir2
{
    public delegate void MessageEventHandler(object sender, MessageEventArgs cde);
}

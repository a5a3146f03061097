/*
 * Declares a handler signature and its argument class for passing a text message, optionally with
 * a count; counter stays 0 when the one-argument constructor is used.
 */
namespace Cydedor.CLONEdir2
{
    public delegate void MessageEventHandler(object sender, MessageEventArgs cde);

    /// <summary>
    /// Klasse fuer die Message-Events
    /// </summary>
    public class MessageEventArgs : System.EventArgs
    {
        public string message;
        public int counter;

        public MessageEventArgs(string message)
        {
            this.message = message;
        }

        public MessageEventArgs(string message, int counter)
        {
            this.message = message;
            this.counter = counter;
        }
    }
}

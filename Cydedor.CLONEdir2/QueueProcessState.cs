/*
 * Lists the states a processing queue can be in, each with its own distinct numeric value.
 */
namespace Cydedor.CLONEdir2
{
    public enum QueueProcessState
    {
        Running = 0,
        ResumeRequested = 1,
        Stopped = 2,
        StopRequested = 4,
        Suspended = 8,
        SuspendRequested = 16,
        Aborted = 32,
        AbortRequested = 64,
        TerminateRequested = 128
    }
}

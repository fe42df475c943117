// Stand-in for the task service's contract assembly sehr.task.comm: the interface that the service's scheduler calls on each task DLL.
namespace sehr.task.comm
{
    /// <summary>
    /// A scheduled task: the service reads its name and event log text and runs it.
    /// </summary>
    public interface ITask
    {
        string Name { get; }
        string EventLog { get; }
        void Execute();
    }
}

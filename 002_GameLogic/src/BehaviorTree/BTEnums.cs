namespace BehaviorTree
{
    /// <summary>
    /// What a node's Tick reports. Error statuses stand below Executing and Finish above it, so
    /// Sequence and NodeTerminal treat anything below Executing as a failed run.
    /// </summary>
    public enum RunningStatus
    {
        ERROR_Transition = -1,
        Executing = 0,
        Finish = 1,
    }

    /// <summary>
    /// A leaf's own state: Ready before DoEnter, Running between DoEnter and DoExit, Finish on the
    /// tick that exits.
    /// </summary>
    public enum TerminalNodeStatus
    {
        Ready,
        Running,
        Finish,
    }

    /// <summary>
    /// When a NodeParallel finishes: Or on the first child that stops executing, And once all have.
    /// </summary>
    public enum ParallelFinishCondition
    {
        Or,
        And,
    }
}

namespace PelnoTra
{
    /// <summary>
    /// The behaviour states of an entity's state machine.
    /// </summary>
    public enum EBehaveType
    {
        Idle,
    }
}

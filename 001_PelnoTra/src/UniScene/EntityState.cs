namespace UniScene
{
    /// <summary>
    /// The states of an entity's state machine; an entity starts in _Begin.
    /// </summary>
    public enum EntityState
    {
        _Begin,
        Dance,
    }
}

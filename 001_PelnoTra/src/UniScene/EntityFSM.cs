namespace UniScene
{
    /// <summary>
    /// An entity's behaviour state machine.
    /// </summary>
    public class EntityFSM
    {
        public bool TransTo(uint state, object args)
        {
            return false;
        }
    }
}

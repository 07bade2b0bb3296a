namespace UniScene
{
    /// <summary>
    /// An entity's behaviour state machine: the state it is in (0 before the first transition).
    /// </summary>
    public class EntityFSM
    {
        public uint currentState = 0;

        /// <summary>
        /// Enters the state; args are the state's own (none of the states here takes any).
        /// </summary>
        public bool TransTo(uint state, object args)
        {
            currentState = state;
            return true;
        }

        public EntityState state = EntityState._Begin;

        /// <summary>
        /// Moves to the state; false when already in it.
        /// </summary>
        public bool TryTransTo(EntityState to, object args)
        {
            if (state == to)
            {
                return false;
            }
            state = to;
            return true;
        }
    }
}

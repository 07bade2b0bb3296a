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

namespace UniScene
{
    /// <summary>
    /// A state of an object's state machine, by its id (each kind numbers its own states).
    /// </summary>
    public class ObjectState
    {
        public uint id;

        public ObjectState(uint id)
        {
            this.id = id;
        }
    }
}

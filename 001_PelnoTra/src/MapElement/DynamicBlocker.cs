namespace MapElement
{
    /// <summary>
    /// A blocker on the map that the server opens and closes.
    /// </summary>
    public class DynamicBlocker
    {
        public bool Close()
        {
            return false;
        }

        public bool Open()
        {
            return false;
        }
    }
}

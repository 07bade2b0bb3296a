namespace UniScene
{
    /// <summary>
    /// Messages an entity holds until it can apply them.
    /// </summary>
    public class NetMsgCache
    {
        public void ClearAll()
        {
        }
    }
}

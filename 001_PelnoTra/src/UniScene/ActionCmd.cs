namespace UniScene
{
    /// <summary>
    /// The command an ActionCmdController is carrying out.
    /// </summary>
    public class ActionCmd
    {
        public void Reset()
        {
        }
    }
}

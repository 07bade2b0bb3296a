namespace UniScene
{
    /// <summary>
    /// Turns an entity's commands into actions.
    /// </summary>
    public class ActionCmdController
    {
        public void Clear()
        {
        }

        public ActionCmd GetCmd()
        {
            return new ActionCmd();
        }
    }
}

namespace UniScene
{
    /// <summary>
    /// The command a controller is carrying out, as the world scene resets it.
    /// </summary>
    public partial class ActionCmdController
    {
        public ActionCmd GetCmd()
        {
            return new ActionCmd();
        }
    }
}

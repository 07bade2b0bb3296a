namespace PelnoTra
{
    /// <summary>
    /// The local player's commands, with its behaviour blackboard.
    /// </summary>
    public class PlayerController : UniScene.ActionCmdController
    {
        public PlayerBT.Blackboard blackboard = null;
        public LocalPlayer host = null;

        public void FreezeInput(float period)
        {
        }
    }
}

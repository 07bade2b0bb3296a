namespace PelnoTra
{
    /// <summary>
    /// A pet's behaviour state and the controller that commands it.
    /// </summary>
    public class PetBlackboard
    {
        public UniScene.ActionCmdController controller = null;

        public void EraseAll()
        {
        }
    }
}

namespace PelnoTra
{
    /// <summary>
    /// The world scene's dungeon ("copy") prompts.
    /// </summary>
    public partial class Scene
    {
        void EnterCopyMapPrompt(uint copyMapId)
        {
        }
    }
}

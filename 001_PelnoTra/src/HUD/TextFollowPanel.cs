namespace HUD
{
    /// <summary>
    /// The screen of texts that follow the world's objects. Only its type name is used yet: it is one
    /// of the screens kept open when a wedding begins.
    /// </summary>
    public class TextFollowPanel : UIScene
    {
    }
}

namespace PelnoTra
{
    /// <summary>
    /// Another client's role in the world scene.
    /// </summary>
    public class RemotePlayer : Player
    {
    }
}

/// <summary>
/// The way back to the start of the game, as the world scene asks for it.
/// </summary>
public partial class MainMenuPanel
{
    public static void QuitToStartGame(string reason)
    {
    }
}

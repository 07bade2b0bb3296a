/// <summary>
/// The arena challenge screen.
/// </summary>
public class ArenaChallengingPanel : UIScene
{
    public static void SetArenaChallengingPanelCountDown(uint second)
    {
    }

    public static void ForceToStartBattle(uint second)
    {
    }
}

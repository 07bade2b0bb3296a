namespace Game
{
    /// <summary>
    /// The tick scenes of the game.
    /// </summary>
    public class GameSceneManager
    {
        public static GameSceneManager sharedInstance = new GameSceneManager();

        public TickScene GetCurrentTickScene()
        {
            return new TickScene();
        }
    }
}

namespace Game
{
    /// <summary>
    /// The tick scenes of the game: the one running now keeps the game's current state.
    /// </summary>
    public class GameSceneManager
    {
        public static GameSceneManager sharedInstance = new GameSceneManager();

        private TickScene m_current = new TickScene();

        public TickScene GetCurrentTickScene()
        {
            return m_current;
        }
    }
}

namespace Game
{
    /// <summary>
    /// The states of the game's tick scene.
    /// </summary>
    public enum GameStateId
    {
        SceneLoading,
    }
}

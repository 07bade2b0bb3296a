namespace Game
{
    /// <summary>
    /// A tick scene and its state.
    /// </summary>
    public class TickScene
    {
        public bool ChangeToState(GameStateId state, object args, GameManager.ReservedAction action)
        {
            return false;
        }
    }
}

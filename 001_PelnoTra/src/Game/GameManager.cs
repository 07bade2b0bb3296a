namespace Game
{
    /// <summary>
    /// The game's states.
    /// </summary>
    public class GameManager
    {
        /// <summary>
        /// What a state change does on leaving a state.
        /// </summary>
        public enum ReservedAction
        {
            CloseConnectionsWhenExit,
        }
    }
}

namespace Game
{
    /// <summary>
    /// A tick scene and the state it is in.
    /// </summary>
    public class TickScene
    {
        /// <summary>
        /// The state entered last; null before the first change.
        /// </summary>
        public object currentState = null;

        /// <summary>
        /// Enters the state with its args (SceneLoading: SceneLoadingState.LoadingArgs); false, and
        /// the state unchanged, when the state does not take them. action is what leaving the
        /// state does; closing the connections is the only one, and the world scene closes its
        /// own handlers when this returns true.
        /// </summary>
        public bool ChangeToState(GameStateId state, object args, GameManager.ReservedAction action)
        {
            if (state == GameStateId.SceneLoading)
            {
                SceneLoadingState loading = new SceneLoadingState();
                if (!loading.Enter(args as SceneLoadingState.LoadingArgs))
                {
                    return false;
                }
                currentState = loading;
                return true;
            }
            return false;
        }
    }
}

namespace QuanezaTimerDriven
{
    /// <summary>A queue of pending asynchronous asset actions. AssetsManager's collections only name the type.</summary>
    public class AsyncActionQueue
    {
    }
}

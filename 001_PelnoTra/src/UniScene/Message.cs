namespace UniScene
{
    /// <summary>
    /// A message the scene sends to one of its objects.
    /// </summary>
    public partial class Message
    {
    }
}

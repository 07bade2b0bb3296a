namespace UniScene
{
    /// <summary>
    /// What a scene message tells an object.
    /// </summary>
    public enum MessageId
    {
        EnterScene,
        RefleshObject,
    }

    public partial class Message
    {
        public MessageId msgId;
    }
}

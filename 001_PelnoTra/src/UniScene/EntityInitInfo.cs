namespace UniScene
{
    /// <summary>
    /// What an entity is made from when it enters the scene.
    /// </summary>
    public partial class EntityInitInfo
    {
    }
}

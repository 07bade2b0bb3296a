namespace UniScene
{
    public partial class EntityInitInfo
    {
        /// <summary>
        /// The path of the entity's model; empty: the entity has none.
        /// </summary>
        public virtual string GetModelPath()
        {
            return string.Empty;
        }
    }
}

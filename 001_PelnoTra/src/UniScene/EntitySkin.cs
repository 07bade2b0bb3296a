namespace UniScene
{
    /// <summary>
    /// An entity's model and the equips shown on it.
    /// </summary>
    public partial class EntitySkin
    {
        /// <summary>
        /// What one equip slot of the skin shows.
        /// </summary>
        public partial class EquipInfoData
        {
        }
    }
}

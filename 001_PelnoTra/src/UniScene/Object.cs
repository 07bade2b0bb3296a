namespace UniScene
{
    /// <summary>
    /// An entity of the world scene that is made from table data and shown by a skin (gatherables,
    /// chests, flags...). The virtuals are its life steps, which each kind of object overrides;
    /// here they do the plain thing: no skin of its own, no states, no selection ring.
    /// </summary>
    public partial class Object : Entity
    {
        /// <summary>
        /// The resource path of the equip shown in the skin's slot; null: nothing to load.
        /// </summary>
        public virtual string GetEquipResourcePath(EntitySkin.EquipInfoData e)
        {
            return null;
        }

        /// <summary>
        /// Makes the object's skin from its init info; null: the object has no model.
        /// </summary>
        protected virtual EntitySkin LoadSkin(EntityInitInfo baseInfo)
        {
            return null;
        }

        /// <summary>
        /// The kind's own set-up from the init info; false fails the object's creation.
        /// </summary>
        protected virtual bool InitializeCustom(EntityInitInfo baseInfo)
        {
            return true;
        }

        protected virtual void OnDeselect()
        {
        }

        protected virtual void OnSelect()
        {
        }

        /// <summary>
        /// The skin has finished changing an equip's model.
        /// </summary>
        public virtual void OnEquipVisualChangeJustDone()
        {
        }

        /// <summary>
        /// An equip's model is being changed in the skin.
        /// </summary>
        public virtual void OnEquipVisualChanged(EntitySkin.EquipInfoData e)
        {
        }

        /// <summary>
        /// Builds the object's behaviour states; false fails the object's creation.
        /// </summary>
        protected virtual bool SetupFSM()
        {
            return true;
        }

        /// <summary>
        /// A scene message for the object; true when it was handled.
        /// </summary>
        public virtual bool HandleGameMessage(Message msg)
        {
            return false;
        }
    }
}

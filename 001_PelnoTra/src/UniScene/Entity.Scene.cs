using UnityEngine;

namespace UniScene
{
    /// <summary>
    /// What the world scene's messages do to an entity: its skin, its place on the ground, its
    /// state machine and held messages.
    /// </summary>
    public partial class Entity
    {
        public NetMsgCache netMsgCache = new NetMsgCache();
        public EntityFSM fsm = new EntityFSM();

        /// <summary>
        /// Shows or hides the entity's model (its object and everything under it).
        /// </summary>
        public void ActiveSkin(bool active)
        {
            gameObject.SetActive(active);
        }

        /// <summary>
        /// Puts the entity at pos of the map's ground plane (x to the right, y forward); the maps
        /// have flat ground at height 0.
        /// </summary>
        public void RayCastToGroundXOZ(Vector2 pos)
        {
            transform.position = new Vector3(pos.x, 0.0f, pos.y);
        }

        public void Update(float deltaTime)
        {
        }
    }
}

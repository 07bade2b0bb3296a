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

        public void ActiveSkin(bool active)
        {
        }

        public void RayCastToGroundXOZ(Vector2 pos)
        {
        }

        public void Update(float deltaTime)
        {
        }
    }
}

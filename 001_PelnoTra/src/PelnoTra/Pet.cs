using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// A summoned pet in the world scene.
    /// </summary>
    public class Pet : Character
    {
        public PetBlackboard blackboard = null;

        /// <summary>
        /// The server moved the pet to (x, y) at once.
        /// </summary>
        public void SetShiftPos(float x, float y)
        {
            RayCastToGroundXOZ(new Vector2(x, y));
        }

        public void ChangeMoveSpeed(float speed)
        {
            moveSpeed = speed;
        }

        /// <summary>
        /// The pet has become its owner's mount: it is no longer shown on its own.
        /// </summary>
        public void HandleForMountUp()
        {
            ActiveSkin(false);
        }
    }
}

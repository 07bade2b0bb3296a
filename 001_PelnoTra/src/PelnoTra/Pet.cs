namespace PelnoTra
{
    /// <summary>
    /// A summoned pet in the world scene.
    /// </summary>
    public class Pet : Character
    {
        public PetBlackboard blackboard = null;

        public void SetShiftPos(float x, float y)
        {
        }

        public void ChangeMoveSpeed(float speed)
        {
        }

        public void HandleForMountUp()
        {
        }
    }
}

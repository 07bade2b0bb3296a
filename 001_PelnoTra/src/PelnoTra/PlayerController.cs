using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// The local player's controller: walks the player in the joystick's direction and holds the
    /// behaviour blackboard.
    /// </summary>
    public partial class PlayerController : UniScene.ActionCmdController
    {
        /// <summary>
        /// World units a second at full joystick.
        /// </summary>
        public const float MoveSpeed = 6f;

        public PlayerBT.Blackboard blackboard = null;
        public LocalPlayer host = null;
        private float m_freezeEnd = 0;

        public PlayerController(LocalPlayer host, PlayerBT.Blackboard blackboard)
        {
            this.host = host;
            this.blackboard = blackboard;
        }

        /// <summary>
        /// Walks the player in dir (length up to 1 for full speed) until StopAction.
        /// </summary>
        public void Move(Vector2 dir)
        {
            if (Time.time >= m_freezeEnd)
            {
                moveDirection = dir;
            }
        }

        /// <summary>
        /// Stops the player and takes no move for period seconds.
        /// </summary>
        public void FreezeInput(float period)
        {
            StopAction();
            m_freezeEnd = Time.time + period;
        }

        public void StopAction()
        {
            moveDirection = Vector2.zero;
        }

        public override void Update(float deltaTime)
        {
            if (moveDirection != Vector2.zero && host != null)
            {
                host.position += new Vector3(moveDirection.x, 0, moveDirection.y) * (MoveSpeed * deltaTime);
            }
        }
    }
}

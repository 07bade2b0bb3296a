using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// The local player as the HUD drives it: its skills, blackboard and properties are
    /// LPersistentData's (they name this player as their owner), its controller walks it while the
    /// joystick is held, and the skill pad dismounts it before a cast.
    /// </summary>
    public partial class LocalPlayer
    {
        public bool mounted = false;
        public TMountState mountState = TMountState.None;
        public bool isDead = false;

        public SkillComponent skills
        {
            get { return LPersistentData.skillStatus; }
        }

        public Vector3 position
        {
            get { return transform.position; }
            set { transform.position = value; }
        }

        void Awake()
        {
            if (LPersistentData.props != null)
            {
                LPersistentData.props.owner = this;
            }
            if (LPersistentData.skillStatus != null)
            {
                LPersistentData.skillStatus.owner = this;
            }
            if (LPersistentData.backboard != null)
            {
                LPersistentData.backboard.owner = this;
            }
            actionCmdController = new PlayerController(this, LPersistentData.backboard);
        }

        void Update()
        {
            actionCmdController.Update(Time.deltaTime);
        }

        public bool IsDead()
        {
            return isDead;
        }

        /// <summary>
        /// Gets off the mount at once, also when the mount is still coming.
        /// </summary>
        public void RequestMountDownImediately()
        {
            mounted = false;
            mountState = TMountState.None;
        }
    }
}

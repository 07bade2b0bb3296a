using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// What the world scene's messages do to a player: its commands and its mount.
    /// </summary>
    public partial class Player
    {
        public UniScene.ActionCmdController actionCmdController = null;

        /// <summary>
        /// Gets on the pet petId as its mount (the mount model is the pet's).
        /// </summary>
        public virtual void MountPetUp(uint petId)
        {
            props.SetBaseProp(RolebaseAttribute.MountModelID, (int)petId);
        }

        /// <summary>
        /// Gets off the mount, standing at (x, y).
        /// </summary>
        public virtual void MountDown(float x, float y)
        {
            RayCastToGroundXOZ(new Vector2(x, y));
        }
    }
}

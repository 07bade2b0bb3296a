using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// What the world scene's messages do to the local player: skill caches, selection, facing.
    /// </summary>
    public partial class LocalPlayer
    {
        public SkillCache skillCache
        {
            get { return LPersistentData.skillCache; }
        }

        public void ClearPetSkillCache()
        {
        }

        /// <summary>
        /// Drops the selected target, which is the skills' target.
        /// </summary>
        public void ClearCurrentSelection()
        {
            if (skills != null)
            {
                skills.target = 0;
            }
        }

        /// <summary>
        /// Turns the player about the vertical axis to face pos (at once; there is no turning
        /// animation to wait for).
        /// </summary>
        public void LookAtPosition(Vector3 pos, bool immediately)
        {
            Vector3 dir = pos - position;
            if (dir.x != 0.0f || dir.z != 0.0f)
            {
                transform.rotation = Quaternion.Euler(0.0f, (float)System.Math.Atan2(dir.x, dir.z) * Mathf.Rad2Deg, 0.0f);
            }
        }

        public Career GetProp_Career()
        {
            return (Career)props.GetBaseProp<int>(RolebaseAttribute.Career);
        }
    }
}

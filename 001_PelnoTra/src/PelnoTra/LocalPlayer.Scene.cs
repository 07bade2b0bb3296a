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

        public void ClearCurrentSelection()
        {
        }

        public void LookAtPosition(Vector3 pos, bool immediately)
        {
        }

        public Career GetProp_Career()
        {
            return (Career)props.GetBaseProp<int>(RolebaseAttribute.Career);
        }
    }
}

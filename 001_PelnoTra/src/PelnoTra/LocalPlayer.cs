/*
 * Marks this player as the local one and reads its role id, name and level from the base
 * properties of its property component.
 */
namespace PelnoTra
{
    /// <summary>
    /// The player this client plays; its properties are LPersistentData's.
    /// </summary>
    public partial class LocalPlayer : Player
    {
        public override bool IsLocal()
        {
            return true;
        }

        /// <summary>
        /// Overrides Character's version, which returns false, so code holding any Character can
        /// tell this player apart.
        /// </summary>
        public override bool IsLocalPlayer()
        {
            return true;
        }

        public ulong GetProp_RoleID()
        {
            return props.GetBaseProp<ulong>(RolebaseAttribute.RoleID);
        }

        public string GetProp_Name()
        {
            return props.GetBaseProp<string>(RolebaseAttribute.Name);
        }

        public int GetProp_Level()
        {
            return props.GetBaseProp<int>(RolebaseAttribute.Level);
        }
    }
}

namespace PelnoTra
{
    /// <summary>
    /// The local player's data that outlives map changes; filled when the role enters the world,
    /// null before, so the code that reads it checks for null.
    /// </summary>
    public static class LPersistentData
    {
        public static ulong lpRoleId = 0;
        public static ulong playerCode = 0;
        public static RolePropertyComponent props = null;
        public static Network.Messages.GS2U_TalentInitAck m_talentValue = null;
        public static SkillComponent skillStatus = null;
        public static SkillCache skillCache = null;
        public static PlayerBT.Blackboard backboard = null;
    }
}

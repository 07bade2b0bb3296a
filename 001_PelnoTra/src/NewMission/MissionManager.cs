using System.Collections.Generic;

namespace NewMission
{
    /// <summary>
    /// An accepted mission with its open objective: the kind of target (13 gather, 15 use...) and
    /// the target object's id.
    /// </summary>
    public class Mission
    {
        public int m_targetType;
        public int m_targetId;
    }

    /// <summary>
    /// The role's accepted missions.
    /// </summary>
    public class MissionManager : Singleton<MissionManager>
    {
        public List<Mission> missions = new List<Mission>();
        public MissUtils MissUtils;

        public MissionManager()
        {
            MissUtils = new MissUtils(this);
        }

        /// <summary>
        /// Whether an accepted mission has the object (id, of that target type) as objective; mission
        /// is that mission, or null.
        /// </summary>
        public bool IsMissionObject(int id, int targetType, out Mission mission)
        {
            mission = missions.Find(m => m.m_targetType == targetType && m.m_targetId == id);
            return mission != null;
        }
    }

    /// <summary>
    /// Mission helpers for the scene's objects.
    /// </summary>
    public class MissUtils
    {
        private MissionManager m_manager;

        public MissUtils(MissionManager manager)
        {
            m_manager = manager;
        }

        /// <summary>
        /// Whether the object shows the mission mark: it is an objective of an accepted mission.
        /// </summary>
        public bool IfShowMissObjEffectOfEntity(int targetType, PelnoTra.MissionObject obj)
        {
            Mission mission;
            return m_manager.IsMissionObject(obj.id, targetType, out mission);
        }
    }
}

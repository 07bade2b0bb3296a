using System.Collections.Generic;

namespace PelnoTra
{
    public partial class SkillComponent
    {
        /// <summary>
        /// The effect prefabs of the skills being cast right now (SkillCache), a new list on every
        /// call (ModelPathMan clears it after use).
        /// </summary>
        public List<string> GetCurrentActiveSkillVFXPath()
        {
            List<string> paths = new List<string>();
            if (LPersistentData.skillCache != null)
            {
                foreach (uint skillId in m_skills)
                {
                    SkillProtoClient proto = Singleton<SkillManager>.Instance.GetSkillProto(skillId);
                    if (LPersistentData.skillCache.IsSkillPlay(skillId) && proto != null && !string.IsNullOrEmpty(proto.m_vfxPath))
                    {
                        paths.Add(proto.m_vfxPath);
                    }
                }
            }
            return paths;
        }
    }
}

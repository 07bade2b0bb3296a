using UnityEngine;

namespace NewMission
{
    /// <summary>
    /// Put on a mission object whose model changed to its first animations: which object (table id
    /// and the object itself) the model belongs to.
    /// </summary>
    public class MissObjModelChangeBackConter : MonoBehaviour
    {
        public int m_id;
        public PelnoTra.MissionObject m_target;
    }
}

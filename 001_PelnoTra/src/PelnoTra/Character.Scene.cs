using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// What the world scene's messages do to a character: buffs, speed and dashes.
    /// </summary>
    public partial class Character
    {
        public BuffCache buffCache = new BuffCache();
        /// <summary>
        /// World units a second.
        /// </summary>
        public float moveSpeed = 0.0f;

        /// <summary>
        /// A buff's hit has been stored in the properties: the hp and hp percent are shown.
        /// </summary>
        public void OnHandleBuffResult(BuffHurtData data)
        {
            props.EmitHpMesg(props.GetBaseProp<int>(RolebaseAttribute.Hp));
            props.EmitHpPerMesg(data.m_hpPerent);
        }

        /// <summary>
        /// Dashes to pos on the ground, facing the way it went.
        /// </summary>
        public void Action_Dash(Vector2 pos)
        {
            Vector3 from = transform.position;
            RayCastToGroundXOZ(pos);
            Vector3 dir = transform.position - from;
            if (dir.x != 0.0f || dir.z != 0.0f)
            {
                transform.rotation = Quaternion.Euler(0.0f, (float)System.Math.Atan2(dir.x, dir.z) * Mathf.Rad2Deg, 0.0f);
            }
        }
    }
}

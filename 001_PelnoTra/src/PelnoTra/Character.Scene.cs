using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// What the world scene's messages do to a character: buffs and dashes.
    /// </summary>
    public partial class Character
    {
        public BuffCache buffCache = new BuffCache();

        public void OnHandleBuffResult(BuffHurtData data)
        {
        }

        public void Action_Dash(Vector2 pos)
        {
        }
    }
}

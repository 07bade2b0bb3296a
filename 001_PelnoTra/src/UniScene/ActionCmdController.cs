using UnityEngine;

namespace UniScene
{
    /// <summary>
    /// Drives an entity from commands: for now the move direction (x to the right, y forward),
    /// walked each frame at the entity's speed.
    /// </summary>
    public class ActionCmdController
    {
        public Vector2 moveDirection = Vector2.zero;
        private ActionCmd m_cmd = new ActionCmd();

        public virtual void Update(float deltaTime)
        {
        }

        /// <summary>
        /// Drops the pending commands.
        /// </summary>
        public virtual void Clear()
        {
            moveDirection = Vector2.zero;
        }

        public ActionCmd GetCmd()
        {
            return m_cmd;
        }
    }
}

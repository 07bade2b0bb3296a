using System.Collections.Generic;
using UnityEngine;

namespace PelnoTra.PlayerBT
{
    /// <summary>
    /// What the local player's behaviour reads and writes: whether auto-battle is on and where it
    /// is locked, the player's pending inputs, and the flags of the auto-battle wait.
    /// </summary>
    public class Blackboard
    {
        public enum InputPriorityType
        {
            UseSkill,
        }

        public Character owner = null;
        /// <summary>
        /// Where auto-battle was switched, so that it fights around that place.
        /// </summary>
        public Vector3 lockedPostion = Vector3.zero;
        /// <summary>
        /// Targets that auto-battle has given up on.
        /// </summary>
        public HashSet<ulong> autoMissTargets = new HashSet<ulong>();

        private bool m_autoAttack = false;
        private bool m_waitTimeHangOver = true;
        private bool m_moveToBreak = false;
        private Dictionary<InputPriorityType, int> m_inputs = new Dictionary<InputPriorityType, int>();

        public bool autoAttack
        {
            get { return m_autoAttack; }
        }

        /// <summary>
        /// False while auto-battle waits after the player's own input.
        /// </summary>
        public bool IsWaitTimeHangOver
        {
            get { return m_waitTimeHangOver; }
        }

        /// <summary>
        /// The number of held inputs of the type.
        /// </summary>
        public int GetInputCount(InputPriorityType type)
        {
            int count;
            m_inputs.TryGetValue(type, out count);
            return count;
        }

        public void InsertInput(InputPriorityType type)
        {
            m_inputs[type] = GetInputCount(type) + 1;
        }

        public void CancelInput(InputPriorityType type)
        {
            int count = GetInputCount(type);
            if (count > 0)
            {
                m_inputs[type] = count - 1;
            }
        }

        public void CancelInputTypeAll(InputPriorityType type)
        {
            m_inputs[type] = 0;
        }

        public void Clean_AllAutoMissFlag()
        {
            autoMissTargets.Clear();
        }

        /// <summary>
        /// Forgets the fight: the given-up targets and the held inputs.
        /// </summary>
        public void EraseCombat()
        {
            autoMissTargets.Clear();
            m_inputs.Clear();
        }

        /// <summary>
        /// Forgets everything, auto-battle included (without telling the signal: the player is
        /// being reset).
        /// </summary>
        public void EraseAll()
        {
            EraseCombat();
            m_autoAttack = false;
            m_waitTimeHangOver = true;
            m_moveToBreak = false;
        }

        public void Write_AutoAttack()
        {
            m_autoAttack = true;
            Game.Sig.scene.emit_HangUpModelChange(owner);
        }

        public void Erase_AutoAttack()
        {
            m_autoAttack = false;
            Game.Sig.scene.emit_HangUpModelChange(owner);
        }

        /// <summary>
        /// false starts the wait over; true ends it.
        /// </summary>
        public void Write_WaitTimeHangOverBeginFlag(bool over)
        {
            m_waitTimeHangOver = over;
        }

        /// <summary>
        /// true makes the player's current walk stop for a manual cast.
        /// </summary>
        public void Write_MoveToBreakFlag(bool value)
        {
            m_moveToBreak = value;
        }
    }
}

using System;
using System.Collections.Generic;
using Common;
using Network;
using Network.Messages;
using UnityEngine;

namespace PelnoTra
{
    /// <summary>
    /// The local player's skills: the ones it has, which sit in which pad slot (initiative, slot n
    /// under key n) or transform slot, which slots are open, the cooldowns and stored charges, and
    /// the slots auto-battle uses. UseSkill sends the cast to the server; the server's answers come
    /// back through SkillManager and are told to the skill signals.
    /// </summary>
    public partial class SkillComponent
    {
        public class GeneralSkill
        {
            public uint m_id;
        }

        public Character owner = null;
        /// <summary>
        /// The code of the entity the skills are cast at (the selected one); 0 for none.
        /// </summary>
        public ulong target = 0;
        public List<byte> hangUpSkillSlot = new List<byte>();
        /// <summary>
        /// The skills that have a cooldown on record; GetSkillCD tells how much is left.
        /// </summary>
        public HashSet<int> skillCD = new HashSet<int>();
        public GeneralSkill generalSkill1 = new GeneralSkill();
        public int skillOpenSlot = 0;
        public DataTable initiative = new DataTable();
        public DataTable tranformSkill = new DataTable();

        private List<uint> m_generalSkills = new List<uint>();
        private HashSet<uint> m_skills = new HashSet<uint>();
        private Dictionary<int, float> m_cdEndTime = new Dictionary<int, float>();
        private Dictionary<uint, int> m_saveNumbers = new Dictionary<uint, int>();
        private System.Random m_random = new System.Random();

        /// <summary>
        /// One of the role's basic attacks, picked at random; 0 when it has none.
        /// </summary>
        public uint randomGeneralSkillId
        {
            get
            {
                if (m_generalSkills.Count == 0)
                {
                    return 0;
                }
                return m_generalSkills[m_random.Next(m_generalSkills.Count)];
            }
        }

        /// <summary>
        /// The entity with this code has left the scene: it is no longer the skills' target.
        /// </summary>
        public void TargetDisapper(ulong code)
        {
            if (target == code)
            {
                target = 0;
            }
        }

        public bool Contains(uint skillId)
        {
            return m_skills.Contains(skillId);
        }

        /// <summary>
        /// Seconds of cooldown left; negative when the skill is not cooling down.
        /// </summary>
        public double GetSkillCD(int skillId)
        {
            float end;
            if (!m_cdEndTime.TryGetValue(skillId, out end))
            {
                return -1;
            }
            double left = end - Time.time;
            return left > 0 ? left : -1;
        }

        public bool IsSkillInCD(int skillId)
        {
            return GetSkillCD(skillId) > 0;
        }

        /// <summary>
        /// Pad slots are numbered from 1; the first skillOpenSlot of them are open.
        /// </summary>
        public bool IsActiveSlotOpen(byte slotIndex)
        {
            return slotIndex >= 1 && slotIndex <= skillOpenSlot;
        }

        /// <summary>
        /// A transform slot is open when the transform has a skill for it.
        /// </summary>
        public bool IsTransformSlotOpen(byte slotIndex)
        {
            return tranformSkill.Contains(slotIndex, DataTable.DataType.STRUCT);
        }

        public int GetSkillSaveNumber(uint skillId)
        {
            int number;
            m_saveNumbers.TryGetValue(skillId, out number);
            return number;
        }

        /// <summary>
        /// Asks the server to cast the skill. A skill the role does not have, or one cooling down,
        /// is not sent. Until the server answers, the skill waits (slot_SetSkillWaitCD), and a
        /// channelled or cast-time skill counts as playing.
        /// </summary>
        public void UseSkill(uint skillId, bool byHand)
        {
            if (!Contains(skillId) || IsSkillInCD((int)skillId))
            {
                return;
            }
            U2GS_UseSkillRequest msg = new U2GS_UseSkillRequest();
            msg.m_skillID = skillId;
            msg.m_byHand = (byte)(byHand ? 1 : 0);
            Networker.Instance.SendMessage(msg);

            SkillProtoClient proto = Singleton<SkillManager>.Instance.GetSkillProto(skillId);
            if (proto != null && (proto.m_skillType == SkillType.Guide || proto.m_skillType == SkillType.Spell)
                && LPersistentData.skillCache != null)
            {
                LPersistentData.skillCache.MarkPlay(skillId, true);
            }
            Game.Sig.skill.emit_SetSkillWaitCD(skillId, owner);
        }

        public void OnNetMessage(GS2U_InitiativeSkillSlotInfo msg)
        {
            m_generalSkills = new List<uint>(msg.m_generalSkills);
            generalSkill1.m_id = m_generalSkills.Count > 0 ? m_generalSkills[0] : 0;
            m_skills = new HashSet<uint>(m_generalSkills);
            initiative = new DataTable();
            for (int i = 0; i < msg.m_slotSkills.Count; i++)
            {
                SetSlot(initiative, i + 1, msg.m_slotSkills[i]);
            }
            skillOpenSlot = msg.m_slotSkills.Count;
            Game.Sig.skill.emit_InitInitiativeSkillSlotInfo(msg.m_code);
        }

        public void OnNetMessage(GS2U_ChangeSkillSlotInfo msg)
        {
            bool transform = msg.m_slotType == (byte)SkillTypeMark.TransformSkill;
            DataTable table = transform ? tranformSkill : initiative;
            if (msg.m_mark == 1)
            {
                if (msg.m_oldIndex != 0)
                {
                    SetSlot(table, (int)msg.m_oldIndex, 0);
                }
                SetSlot(table, (int)msg.m_index, msg.m_skillID);
            }
            else
            {
                SetSlot(table, (int)msg.m_index, 0);
            }
            if (transform)
            {
                Game.Sig.skill.emit_ChangeTransformSkillSlotInfo(msg.m_code, msg.m_index, msg.m_mark, msg.m_oldIndex, msg.m_oldID, msg.m_skillID);
            }
            else
            {
                Game.Sig.skill.emit_ChangeSInkillSlotInfo(msg.m_code, msg.m_index, msg.m_mark, msg.m_oldIndex, msg.m_oldID, msg.m_skillID);
            }
        }

        /// <summary>
        /// The server's answer to a cast: the wait ends and the cooldown starts.
        /// </summary>
        public void OnNetMessage(GS2U_SkillCD msg)
        {
            m_cdEndTime[msg.m_skillID] = Time.time + msg.m_cd;
            skillCD.Add(msg.m_skillID);
            if (LPersistentData.skillCache != null)
            {
                LPersistentData.skillCache.MarkPlay((uint)msg.m_skillID, false);
            }
            Game.Sig.skill.emit_CancelSkillWaitCD((uint)msg.m_skillID, owner);
            Game.Sig.skill.emit_SetCD(msg.m_code, msg.m_skillID);
        }

        public void OnNetMessage(GS2U_SkillSaveNumber msg)
        {
            m_saveNumbers[msg.m_skillID] = msg.m_number;
            Game.Sig.skill.emit_SkillSaveNumberChange(msg.m_skillID, owner);
        }

        public void OnNetMessage(GS2U_OpenSkillSlot msg)
        {
            if (msg.m_type == (byte)SkillTypeMark.Play && msg.m_slotIndex > skillOpenSlot)
            {
                skillOpenSlot = msg.m_slotIndex;
            }
            Game.Sig.skill.emit_OpenSkillSlot((SkillTypeMark)msg.m_type, msg.m_slotIndex, owner);
        }

        public void OnNetMessage(GS2U_HangUpSkillSlot msg)
        {
            if (msg.m_add != 0)
            {
                if (!hangUpSkillSlot.Contains(msg.m_slotIndex))
                {
                    hangUpSkillSlot.Add(msg.m_slotIndex);
                }
                Game.Sig.skill.emit_AddHangUpSkillSlot(msg.m_slotIndex, owner);
            }
            else
            {
                hangUpSkillSlot.Remove(msg.m_slotIndex);
                Game.Sig.skill.emit_DelHangUpSkillSlot(msg.m_slotIndex, owner);
            }
        }

        /// <summary>
        /// Puts the skill (0 for none) into the slot; a placed skill is one the role has.
        /// </summary>
        private void SetSlot(DataTable table, int index, uint skillId)
        {
            SkillSlotInfo info = new SkillSlotInfo();
            info.m_skillID = skillId;
            table.Set(index, info);
            if (skillId != 0)
            {
                m_skills.Add(skillId);
            }
        }
    }
}

/*
 * Declares the skill signals as static events, each raised by a read-only emitter of the same
 * argument list that does nothing when no listener is hooked. Many carry the PelnoTra.Character
 * they belong to, so a listener can compare owner to ignore other characters. Listeners run one
 * after another, in subscription order, inside the emit call.
 */
using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Skill signals, raised by the local player's SkillComponent and by TransformManager:
        /// slot_X is the event listeners hook, emit_X raises it.
        /// </summary>
        public static partial class skill
        {
            /// <summary>
            /// Per the emitter, the six values are a ulong code, then the slot index, a mark, the
            /// slot's old index, the old skill id and the new skill id.
            /// </summary>
            public static event Action<ulong, uint, uint, uint, uint, uint> slot_ChangeSInkillSlotInfo;
            /// <summary>
            /// Same shape and order as slot_ChangeSInkillSlotInfo, kept as a separate event so
            /// listeners of one do not receive the other.
            /// </summary>
            public static event Action<ulong, uint, uint, uint, uint, uint> slot_ChangeTransformSkillSlotInfo;
            public static event Action<ulong> slot_InitInitiativeSkillSlotInfo;
            /// <summary>
            /// The int second argument is named skillId in the emitter, while the other skill ids
            /// in this class are uint.
            /// </summary>
            public static event Action<ulong, int> slot_SetCD;
            /// <summary>
            /// The emitter names the bool toSubtitude.
            /// </summary>
            public static event Action<bool> slot_ExchangeSkill;
            /// <summary>
            /// Add and delete share one shape: a byte slot index and the owning character.
            /// </summary>
            public static event Action<byte, PelnoTra.Character> slot_AddHangUpSkillSlot;
            public static event Action<byte, PelnoTra.Character> slot_DelHangUpSkillSlot;
            /// <summary>
            /// These three pass a uint skill id and the owning character.
            /// </summary>
            public static event Action<uint, PelnoTra.Character> slot_SetSkillWaitCD;
            public static event Action<uint, PelnoTra.Character> slot_CancelSkillWaitCD;
            public static event Action<uint, PelnoTra.Character> slot_SkillSaveNumberChange;
            /// <summary>
            /// Carries the SkillTypeMark, then a byte slot index, then the owner; the hang-up slot
            /// signals have the same index and owner but no type.
            /// </summary>
            public static event Action<SkillTypeMark, byte, PelnoTra.Character> slot_OpenSkillSlot;

            /// <summary>
            /// Arguments are forwarded unchanged and in the same order to every listener.
            /// </summary>
            public static readonly Action<ulong, uint, uint, uint, uint, uint> emit_ChangeSInkillSlotInfo = (code, index, mark, oldIndex, oldID, skillID) =>
            {
                if (slot_ChangeSInkillSlotInfo != null)
                {
                    slot_ChangeSInkillSlotInfo(code, index, mark, oldIndex, oldID, skillID);
                }
            };

            public static readonly Action<ulong, uint, uint, uint, uint, uint> emit_ChangeTransformSkillSlotInfo = (code, index, mark, oldIndex, oldID, skillID) =>
            {
                if (slot_ChangeTransformSkillSlotInfo != null)
                {
                    slot_ChangeTransformSkillSlotInfo(code, index, mark, oldIndex, oldID, skillID);
                }
            };

            public static readonly Action<ulong> emit_InitInitiativeSkillSlotInfo = (code) =>
            {
                if (slot_InitInitiativeSkillSlotInfo != null)
                {
                    slot_InitInitiativeSkillSlotInfo(code);
                }
            };

            public static readonly Action<ulong, int> emit_SetCD = (code, skillId) =>
            {
                if (slot_SetCD != null)
                {
                    slot_SetCD(code, skillId);
                }
            };

            public static readonly Action<bool> emit_ExchangeSkill = (toSubtitude) =>
            {
                if (slot_ExchangeSkill != null)
                {
                    slot_ExchangeSkill(toSubtitude);
                }
            };

            public static readonly Action<byte, PelnoTra.Character> emit_AddHangUpSkillSlot = (slotIndex, owner) =>
            {
                if (slot_AddHangUpSkillSlot != null)
                {
                    slot_AddHangUpSkillSlot(slotIndex, owner);
                }
            };

            public static readonly Action<byte, PelnoTra.Character> emit_DelHangUpSkillSlot = (slotIndex, owner) =>
            {
                if (slot_DelHangUpSkillSlot != null)
                {
                    slot_DelHangUpSkillSlot(slotIndex, owner);
                }
            };

            public static readonly Action<uint, PelnoTra.Character> emit_SetSkillWaitCD = (skillId, owner) =>
            {
                if (slot_SetSkillWaitCD != null)
                {
                    slot_SetSkillWaitCD(skillId, owner);
                }
            };

            public static readonly Action<uint, PelnoTra.Character> emit_CancelSkillWaitCD = (skillId, owner) =>
            {
                if (slot_CancelSkillWaitCD != null)
                {
                    slot_CancelSkillWaitCD(skillId, owner);
                }
            };

            public static readonly Action<uint, PelnoTra.Character> emit_SkillSaveNumberChange = (skillId, owner) =>
            {
                if (slot_SkillSaveNumberChange != null)
                {
                    slot_SkillSaveNumberChange(skillId, owner);
                }
            };

            /// <summary>
            /// The single null check covers all listeners, since the event holds them all in one
            /// combined delegate.
            /// </summary>
            public static readonly Action<SkillTypeMark, byte, PelnoTra.Character> emit_OpenSkillSlot = (type, slotIndex, owner) =>
            {
                if (slot_OpenSkillSlot != null)
                {
                    slot_OpenSkillSlot(type, slotIndex, owner);
                }
            };
        }
    }
}

using System.Collections.Generic;

namespace PelnoTra
{
    /// <summary>
    /// What the world scene's messages do to a character's properties: hp changes, hatred, hp
    /// messages.
    /// </summary>
    public partial class RolePropertyComponent
    {
        /// <summary>
        /// The codes of the characters that hate this one (a monster's targets, or who a player has
        /// drawn), in the order they came.
        /// </summary>
        public List<ulong> hatredList = new List<ulong>();

        /// <summary>
        /// The hp after a change of damage (a heal when negative): cur is the new hp, never below
        /// 0, and performance the part of the damage that the hp really lost.
        /// </summary>
        public void ReCorrectHpChange(int damage, out int performance, out int cur)
        {
            int hp = GetBaseProp<int>(RolebaseAttribute.Hp);
            cur = hp - damage;
            if (cur < 0)
            {
                cur = 0;
            }
            performance = hp - cur;
        }

        /// <summary>
        /// opreate 1 adds hateCode to the hatred list, 0 takes it out.
        /// </summary>
        public void OperatorHatredList(ulong hateCode, byte opreate)
        {
            if (opreate == 1)
            {
                if (!hatredList.Contains(hateCode))
                {
                    hatredList.Add(hateCode);
                }
            }
            else if (opreate == 0)
            {
                hatredList.Remove(hateCode);
            }
        }

        /// <summary>
        /// Tells the hp to show (property.slot_AttributeChange_int with Hp).
        /// </summary>
        public void EmitHpMesg(int hp)
        {
            Game.Sig.property.emit_AttributeChange_int(owner, RolebaseAttribute.Hp, hp, false);
        }

        /// <summary>
        /// Tells the hp percent to show (property.slot_AttributeChange_int with HpPerecnt).
        /// </summary>
        public void EmitHpPerMesg(int hpPercent)
        {
            Game.Sig.property.emit_AttributeChange_int(owner, RolebaseAttribute.HpPerecnt, hpPercent, false);
        }
    }
}

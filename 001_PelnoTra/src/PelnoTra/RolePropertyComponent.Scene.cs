namespace PelnoTra
{
    /// <summary>
    /// What the world scene's messages do to a character's properties: hp changes, hatred, hp
    /// messages.
    /// </summary>
    public partial class RolePropertyComponent
    {
        public void ReCorrectHpChange(int damage, out int performance, out int cur)
        {
            performance = damage;
            cur = GetBaseProp<int>(RolebaseAttribute.Hp);
        }

        public void OperatorHatredList(ulong hateCode, byte opreate)
        {
        }

        public void EmitHpMesg(int hp)
        {
        }

        public void EmitHpPerMesg(int hpPercent)
        {
        }
    }
}

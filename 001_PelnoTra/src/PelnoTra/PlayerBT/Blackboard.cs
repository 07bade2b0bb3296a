namespace PelnoTra.PlayerBT
{
    /// <summary>
    /// The local player's behaviour state: combat, auto-attack.
    /// </summary>
    public class Blackboard
    {
        public bool autoAttack = false;

        public void EraseCombat()
        {
        }

        public void Write_AutoAttack()
        {
        }

        public void Erase_AutoAttack()
        {
        }

        public void EraseAll()
        {
        }
    }
}

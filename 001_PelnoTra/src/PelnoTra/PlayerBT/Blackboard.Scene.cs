namespace PelnoTra.PlayerBT
{
    /// <summary>
    /// What the world scene erases from the local player's behaviour state on a map change.
    /// </summary>
    public partial class Blackboard
    {
        public void EraseCombat()
        {
        }

        public void EraseAll()
        {
        }
    }
}

namespace PelnoTra
{
    /// <summary>
    /// The local player's input freeze during a map change.
    /// </summary>
    public partial class PlayerController
    {
        public void FreezeInput(float period)
        {
        }
    }
}

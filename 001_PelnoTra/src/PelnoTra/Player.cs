namespace PelnoTra
{
    /// <summary>
    /// A role in the world scene, this client's or another's.
    /// </summary>
    public partial class Player : Character
    {
    }
}

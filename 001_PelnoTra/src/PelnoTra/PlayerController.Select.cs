namespace PelnoTra
{
    public partial class PlayerController
    {
        /// <summary>
        /// The selection ring's effect id (0: none); one ring is shown at a time.
        /// </summary>
        public static uint selectedVfxId = 0;
    }
}

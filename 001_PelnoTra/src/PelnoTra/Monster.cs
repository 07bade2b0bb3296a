namespace PelnoTra
{
    /// <summary>
    /// A monster in the world scene.
    /// </summary>
    public class Monster : Character
    {
        /// <summary>
        /// How the monster moves (the server's move status: walking, running...).
        /// </summary>
        public byte moveStatus = 0;

        public void SyncMoveSpeedStatus(byte moveStatus, float speed)
        {
            this.moveStatus = moveStatus;
            moveSpeed = speed;
        }
    }
}

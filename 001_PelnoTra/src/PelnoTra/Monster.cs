namespace PelnoTra
{
    /// <summary>
    /// A monster in the world scene.
    /// </summary>
    public class Monster : Character
    {
        public void SyncMoveSpeedStatus(byte moveStatus, float speed)
        {
        }
    }
}

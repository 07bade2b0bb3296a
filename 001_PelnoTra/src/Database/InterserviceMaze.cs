namespace Database
{
    /// <summary>
    /// A marked point of the capture battlefield (data/InterserviceMaze.txt): map is the battlefield's
    /// 1-based index (map id - 6045 + 1), type a WorldMapSign, and the point's ground coordinates.
    /// </summary>
    public class InterserviceMaze : Table<InterserviceMaze>
    {
        public int id;
        public int map;
        public int type;
        public float coordinate_x;
        public float coordinate_z;
    }
}

/// <summary>
/// Kinds of the points marked on a world map (the type column of data/InterserviceMaze.txt).
/// </summary>
public enum WorldMapSign
{
    CarClew = 1,    // a chest clue of the capture battlefield
}

namespace Database
{
    /// <summary>
    /// A map's kind.
    /// </summary>
    public enum TMapType
    {
        CampBattle,
        PlanesBattle,
        CrossSerCapture,
        Arena,
    }
}

namespace Database
{
    /// <summary>
    /// A map's kind (the type column of data/Mapsetting.txt).
    /// </summary>
    public enum TMapType
    {
        Normal = 0,
        CampBattle = 1,
        PlanesBattle = 2,
        CrossSerCapture = 3,
        Arena = 4,
        Fumo = 5,
        ArtifactMake = 6,
    }
}

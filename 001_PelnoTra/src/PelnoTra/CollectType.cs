namespace PelnoTra
{
    /// <summary>
    /// The kind of a gatherable object (the type column of Database.Object).
    /// </summary>
    public enum CollectType
    {
        DropItemType = 1,
        GuildCannonType = 2,
        CrossServe2Type = 3,
        CrossServe3Type = 4,
        GuildResident = 5,
        GuildResidentCollect = 6,
        GuildDrink = 7,
        GuildDinner = 8,
        CrosSerSpring = 9,
        GuildGrabFlag = 10,
        GuildGrabBuff = 11,
        CrossServe1Type = 12,
        LoveTest = 13,
        CrosSerKey = 14,
        CrosSerBox = 15,
    }
}

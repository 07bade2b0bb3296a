/// <summary>
/// A character's properties, as RolePropertyComponent keeps them.
/// </summary>
public enum RolebaseAttribute
{
    Level,
    Sp,
    CurCourage,
    MaxCourage,
    RoleID,
    Name,
    Career,
    Hp,
    HpPerecnt,
    MountModelID,
    PKMode,
    CurEnergy,
    Diamond,
    Gold,
    Vip,
    PriProp_Reputation,
    PriProp_PlayerForce,
    EnterGameTime,
    TeamID,
    BindDiamond,
    PriProp_PlayerJoinState,
    Camp,
    GuildID,
}

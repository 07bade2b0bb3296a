/// <summary>
/// The kind of team a team message is about (its m_teamType byte); TeamManager keeps only the
/// copy-type (instance) party.
/// </summary>
public enum TTeamType : byte
{
    ETeamType_Copy = 1,
}

/// <summary>
/// The chat channels.
/// </summary>
public enum ChatType
{
    ChatType_Copy,
    ChatType_Team,
    ChatType_GM,
}

/// <summary>
/// How a friend was made (FriendInfo.m_friendType), passed with the Friend add and delete signals;
/// TEAM_TARGET is a friend made from a teammate.
/// </summary>
public enum TFriendType : byte
{
    TEAM_TARGET = 1,
}

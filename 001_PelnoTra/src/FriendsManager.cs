using System.Collections.Generic;
using Network;
using Network.Messages;

/// <summary>
/// The local player's friend list, as the server last sent it (Scene forwards the list message).
/// </summary>
public class FriendsManager : Singleton<FriendsManager>
{
    protected Dictionary<ulong, FriendInfo> m_friends = new Dictionary<ulong, FriendInfo>();

    /// <summary>
    /// Replaces the list and raises the Friend add signal for each friend new to it and the delete
    /// signal for each friend gone from it.
    /// </summary>
    public void OnFriendsList_Load(GS2U_LoadFriendInfoList msg)
    {
        Dictionary<ulong, FriendInfo> old = m_friends;
        m_friends = new Dictionary<ulong, FriendInfo>();
        foreach (FriendInfo info in msg.m_friendInfoList)
        {
            m_friends[info.m_friendID] = info;
            if (!old.Remove(info.m_friendID))
            {
                Game.Sig.Friend.emit_AddFriend(info.m_friendID, (TFriendType)info.m_friendType);
            }
        }
        foreach (FriendInfo info in old.Values)
        {
            Game.Sig.Friend.emit_DelFriend(info.m_friendID, (TFriendType)info.m_friendType);
        }
    }

    public bool IsFriend(ulong roleId)
    {
        return m_friends.ContainsKey(roleId);
    }

    public FriendInfo GetFriendInfo(ulong roleId)
    {
        FriendInfo info = null;
        m_friends.TryGetValue(roleId, out info);
        return info;
    }

    public void Send_AddFriend(string name)
    {
        U2GS_AddFriend msg = new U2GS_AddFriend();
        msg.m_friendName = name;
        Networker.Instance.SendMessage(msg);
    }
}

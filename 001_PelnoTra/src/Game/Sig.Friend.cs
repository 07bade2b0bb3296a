using System;

namespace Game
{
    public static partial class Sig
    {
        /// <summary>
        /// Friend signals, raised by FriendsManager when a friend list shows a friend added or gone.
        /// </summary>
        public static partial class Friend
        {
            public static event Action<ulong, TFriendType> slot_AddFriend;
            public static event Action<ulong, TFriendType> slot_DelFriend;

            public static readonly Action<ulong, TFriendType> emit_AddFriend = (id, type) =>
            {
                if (slot_AddFriend != null)
                {
                    slot_AddFriend(id, type);
                }
            };

            public static readonly Action<ulong, TFriendType> emit_DelFriend = (id, type) =>
            {
                if (slot_DelFriend != null)
                {
                    slot_DelFriend(id, type);
                }
            };
        }
    }
}

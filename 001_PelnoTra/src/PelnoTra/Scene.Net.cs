/*
 * Binds the world scene's server message handlers and later lets them go. Awake builds one
 * NetMessageReg that pairs each listed message type with the OnNetMessage overload taking that
 * type, whichever partial file of Scene holds it. m_msgReg is the only state here: it is set in
 * Awake and released by CloseAllNetMessageHandlers, which OnDestroy also calls. Closing happens at
 * most once per registration, since the field is nulled after disposal.
 */
using Network;
using Network.Messages;

namespace PelnoTra
{
    /// <summary>
    /// The world scene's message handlers: registered when the scene is made, closed when it is
    /// destroyed or leaves for another map.
    /// </summary>
    public partial class Scene
    {
        /// <summary>
        /// Null before Awake runs and after the handlers are closed. Null means there is nothing
        /// left to dispose.
        /// </summary>
        private NetMessageReg m_msgReg = null;

        /// <summary>
        /// Unity calls Awake before Start. The handlers are therefore bound before Start loads the
        /// map, and messages such as GS2U_BroadcastAppear can reach the scene from its first frame.
        /// </summary>
        void Awake()
        {
            // Each Bind<T> is given the OnNetMessage overload whose parameter is T, chosen by
            // overload resolution. A listed type with no matching overload will not compile. To
            // handle a new message, write its overload and add one Bind line here.
            m_msgReg = new NetMessageReg(
                NetMessageReg.Bind<GS2U_BuffInfo>(OnNetMessage),
                NetMessageReg.Bind<GS2U_BuffHurt>(OnNetMessage),
                NetMessageReg.Bind<GS2U_ShiftTo>(OnNetMessage),
                NetMessageReg.Bind<GS2U_MonsterSpeed>(OnNetMessage),
                NetMessageReg.Bind<Any_ChangeMap>(OnNetMessage),
                NetMessageReg.Bind<GS2U_InvateEnterCopyMap>(OnNetMessage),
                NetMessageReg.Bind<GS2U_AddArenaTeamMemberRequest>(OnNetMessage),
                NetMessageReg.Bind<GS2U_ResetCopyMap>(OnNetMessage),
                NetMessageReg.Bind<GS2U_HateInfo>(OnNetMessage),
                NetMessageReg.Bind<GS2U_OnMountPetAck>(OnNetMessage),
                NetMessageReg.Bind<GS2U_OffMountPetAck>(OnNetMessage),
                NetMessageReg.Bind<GS2U_LookMountInfo>(OnNetMessage),
                NetMessageReg.Bind<GS2U_MountShapeList>(OnNetMessage),
                NetMessageReg.Bind<GS2U_NewMountShape>(OnNetMessage),
                NetMessageReg.Bind<MountShapeShift>(OnNetMessage),
                NetMessageReg.Bind<GS2U_BroadcastDisapear>(OnNetMessage),
                NetMessageReg.Bind<GS2U_TransferNewPos>(OnNetMessage),
                NetMessageReg.Bind<GS2U_Chatinfo>(OnNetMessage),
                NetMessageReg.Bind<GS2U_RespChatVoice>(OnNetMessage),
                NetMessageReg.Bind<GS2U_RespChatVoiceError>(OnNetMessage),
                NetMessageReg.Bind<GS2U_ResponseChangePKMode>(OnNetMessage),
                NetMessageReg.Bind<GS2U_CopyMapProcess>(OnNetMessage),
                NetMessageReg.Bind<GS2U_UseItemResult>(OnNetMessage),
                NetMessageReg.Bind<GS2U_QueryTrade>(OnNetMessage),
                NetMessageReg.Bind<GS2U_QueryTradeInfo>(OnNetMessage),
                NetMessageReg.Bind<GS2U_OpTradeResult>(OnNetMessage),
                NetMessageReg.Bind<GS2U_DashTo>(OnNetMessage),
                NetMessageReg.Bind<GS2U_DeadToTeam>(OnNetMessage),
                NetMessageReg.Bind<GS2U_BroadcastTeamRevive>(OnNetMessage),
                NetMessageReg.Bind<GS2U_LoadFriendInfoList>(OnNetMessage),
                NetMessageReg.Bind<GS2U_TeamInfo>(OnNetMessage),
                NetMessageReg.Bind<GS2U_CopyMapResult>(OnNetMessage),
                NetMessageReg.Bind<GS2U_EnterBigGodWeaponCopyMapAck>(OnNetMessage),
                NetMessageReg.Bind<GS2U_RequestAutoDealAck>(OnNetMessage),
                NetMessageReg.Bind<GS2U_CopyMapStatHurtList>(OnNetMessage),
                NetMessageReg.Bind<GS2U_BlockStatusChange>(OnNetMessage),
                NetMessageReg.Bind<GS2U_RequestTargetCopyMapScore>(OnNetMessage),
                NetMessageReg.Bind<GS2U_SendRank>(OnNetMessage),
                NetMessageReg.Bind<GS2U_SendPropList>(OnNetMessage),
                NetMessageReg.Bind<GS2U_RefreshRank>(OnNetMessage),
                NetMessageReg.Bind<GS2U_PlayerPhys>(OnNetMessage),
                NetMessageReg.Bind<GS2U_returnFriendPos>(OnNetMessage),
                NetMessageReg.Bind<GS2U_RequestRechargeAck>(OnNetMessage),
                NetMessageReg.Bind<GS2U_RequestRechargeHasGiftIDListAck>(OnNetMessage),
                NetMessageReg.Bind<GS2U_OwnTitleList>(OnNetMessage),
                NetMessageReg.Bind<GS2U_AddTitle>(OnNetMessage),
                NetMessageReg.Bind<GS2U_DelTitle>(OnNetMessage),
                NetMessageReg.Bind<GS2U_UseItemExpInDanResult>(OnNetMessage),
                NetMessageReg.Bind<GS2U_MonthCardEndTips>(OnNetMessage),
                NetMessageReg.Bind<GS2U_TalentInitAck>(OnNetMessage),
                NetMessageReg.Bind<GS2U_PrepareSec>(OnNetMessage),
                NetMessageReg.Bind<GS2U_BattleStartSec>(OnNetMessage),
                NetMessageReg.Bind<GS2U_PlayerInitEnd>(OnNetMessage),
                NetMessageReg.Bind<GS2U_GetRewardUpdateResource>(OnNetMessage),
                NetMessageReg.Bind<GS2U_GuildList>(OnNetMessage),
                NetMessageReg.Bind<GS2U_BroadcastAppear>(OnNetMessage));
        }

        /// <summary>
        /// Runs when the scene object is destroyed, so no handler of this scene stays registered
        /// after it is gone.
        /// </summary>
        void OnDestroy()
        {
            CloseAllNetMessageHandlers();
        }

        /// <summary>
        /// Public so the scene can close its handlers before it is destroyed, for example when it
        /// leaves for another map. A later call, such as the one from OnDestroy, finds the field
        /// null and does nothing.
        /// </summary>
        public void CloseAllNetMessageHandlers()
        {
            if (m_msgReg != null)
            {
                // Disposing the registration is what lets the handlers bound in Awake go.
                m_msgReg.Dispose();
                // Cleared so that a second call skips Dispose instead of disposing the same
                // registration twice.
                m_msgReg = null;
            }
        }
    }
}

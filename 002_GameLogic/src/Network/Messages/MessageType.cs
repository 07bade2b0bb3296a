namespace Network.Messages
{
    /// <summary>
    /// Every message's type code, sent as the UInt16 after a frame's length. Each member has an
    /// explicit value; each section keeps its own range so that members are added inside it.
    /// </summary>
    public enum MessageType : ushort
    {
        // ExMessage.cs (1-199)
        MSG_GS2U_AttachBattleList = 1,
        MSG_GS2U_InviteAttachBattle = 2,
        MSG_U2GS_InviteAttachBattleAck = 3,
        MSG_GS2U_NoticCd = 4,
        MSG_GS2U_NoticSys = 5,
        MSG_U2GS_InterJoin = 6,
        MSG_GS2U_OpenInterAc = 7,
        MSG_U2GS_InterIsEnter = 8,
        MSG_GS2U_InterPlayerIncome = 9,
        MSG_GS2U_InterLineRank = 10,
        MSG_U2GS_RequestLineRank = 11,
        MSG_GS2U_CrosInterRanks = 12,
        MSG_U2GS_RequestCrosInterRanks = 13,
        MSG_U2GS_HolidayLottery = 14,
        MSG_GS2U_HolidayLotteryList = 15,
        MSG_GS2U_ArenaRoleList = 16,
        MSG_U2GS_OpenLadder1v1 = 17,
        MSG_GS2U_LadderTargetList = 18,
        MSG_U2GS_FreshLadderTargetList = 19,
        MSG_U2GS_ChallengeTargetByRank = 20,
        MSG_U2GS_ChallengeTargetByRoleID = 21,
        MSG_U2GS_GiveUpChallenge = 22,
        MSG_U2GS_RequestPlayerInfo = 23,
        MSG_U2GS_RequestKingList = 24,
        MSG_GS2U_ReturnKingList = 25,
        MSG_U2GS_WorshipTarget = 26,
        MSG_U2GS_RequestBattleNotes = 27,
        MSG_GS2U_BattleNotes = 28,

        // Login and world (1000-1099)
        MSG_U2GS_Login = 1000,
        MSG_GS2U_LoginAck = 1001,
        MSG_GS2U_Error = 1002,

        // Scene (1100-1499)
        MSG_GS2U_BuffInfo = 1100,
        MSG_GS2U_BuffHurt = 1101,
        MSG_GS2U_ShiftTo = 1102,
        MSG_GS2U_MonsterSpeed = 1103,
        MSG_Any_ChangeMap = 1104,
        MSG_GS2U_InvateEnterCopyMap = 1105,
        MSG_GS2U_AddArenaTeamMemberRequest = 1106,
        MSG_GS2U_ResetCopyMap = 1107,
        MSG_GS2U_HateInfo = 1108,
        MSG_GS2U_OnMountPetAck = 1109,
        MSG_GS2U_OffMountPetAck = 1110,
        MSG_GS2U_LookMountInfo = 1111,
        MSG_GS2U_MountShapeList = 1112,
        MSG_GS2U_NewMountShape = 1113,
        MSG_MountShapeShift = 1114,
        MSG_GS2U_BroadcastDisapear = 1115,
        MSG_GS2U_TransferNewPos = 1116,
        MSG_GS2U_ResponseChangePKMode = 1117,
        MSG_GS2U_CopyMapProcess = 1118,
        MSG_GS2U_UseItemResult = 1119,
        MSG_GS2U_QueryTrade = 1120,
        MSG_GS2U_QueryTradeInfo = 1121,
        MSG_GS2U_OpTradeResult = 1122,
        MSG_GS2U_DashTo = 1123,
        MSG_GS2U_DeadToTeam = 1124,
        MSG_GS2U_BroadcastTeamRevive = 1125,
        MSG_GS2U_CopyMapResult = 1126,
        MSG_GS2U_EnterBigGodWeaponCopyMapAck = 1127,
        MSG_GS2U_RequestAutoDealAck = 1128,
        MSG_GS2U_CopyMapStatHurtList = 1129,
        MSG_GS2U_BlockStatusChange = 1130,
        MSG_GS2U_RequestTargetCopyMapScore = 1131,
        MSG_GS2U_SendRank = 1132,
        MSG_GS2U_SendPropList = 1133,
        MSG_GS2U_RefreshRank = 1134,
        MSG_GS2U_PlayerPhys = 1135,
        MSG_GS2U_returnFriendPos = 1136,
        MSG_GS2U_RequestRechargeAck = 1137,
        MSG_GS2U_RequestRechargeHasGiftIDListAck = 1138,
        MSG_GS2U_OwnTitleList = 1139,
        MSG_GS2U_AddTitle = 1140,
        MSG_GS2U_DelTitle = 1141,
        MSG_GS2U_UseItemExpInDanResult = 1142,
        MSG_GS2U_MonthCardEndTips = 1143,
        MSG_GS2U_TalentInitAck = 1144,
        MSG_GS2U_PrepareSec = 1145,
        MSG_GS2U_BattleStartSec = 1146,
        MSG_GS2U_PlayerInitEnd = 1147,
        MSG_GS2U_GetRewardUpdateResource = 1148,
        MSG_GS2U_GuildList = 1149,
        MSG_C2S_ChangeMap = 1150,
        MSG_U2GS_AddArenaTeamMemberAck = 1151,
        MSG_U2GS_SendDeviceInfo = 1152,
        MSG_GS2U_BroadcastAppear = 1153,

        // Teams (2000-2199)
        MSG_GS2U_TeamInfo = 2000,
        MSG_GS2U_BeenInviteTeam = 2001,
        MSG_GS2U_AddTeamMemberInfo = 2002,
        MSG_GS2U_DelTeammateInfo = 2003,
        MSG_GS2U_TeammateLeaveAwayTeam = 2004,
        MSG_GS2U_TeamChangeLeader = 2005,
        MSG_GS2U_KickOutByLeader = 2006,
        MSG_GS2U_TeamDisbanded = 2007,
        MSG_GS2U_NearTeamInfo = 2008,
        MSG_GS2U_TeamMemberOnline = 2009,
        MSG_GS2U_TeamMemberOffline = 2010,
        MSG_GS2U_TeamMemberExtInfo = 2011,
        MSG_GS2U_TeammateLocation = 2012,
        MSG_GS2U_RequestFightingCapacity = 2013,
        MSG_GS2U_FastTeamAck = 2014,
        MSG_GS2U_FastTeamSucc = 2015,
        MSG_GS2U_GatherTeammate = 2016,
        MSG_GS2U_TeammateFollowState = 2017,
        MSG_GS2U_FollowState = 2018,
        MSG_U2GS_OperateTeam = 2100,
        MSG_U2GS_AckInviteTeam = 2101,
        MSG_U2GS_RequestNearByTeamInfo = 2102,
        MSG_U2GS_LeaveAwayTeam = 2103,
        MSG_U2GS_RequestFightingCapacity = 2104,
        MSG_U2GS_GatherTeammate = 2105,
        MSG_U2GS_FollowState = 2106,
        MSG_U2GS_IsOpenMapPanel = 2107,

        // Friends (2200-2299)
        MSG_GS2U_LoadFriendInfoList = 2200,
        MSG_GS2U_LoadNearByFriendInfoList = 2201,
        MSG_U2GS_AddFriend = 2250,

        // Marriage (2300-2499)

        // Cross-server arena (2500-2699)

        // Capture battlefield (2700-2899)

        // Crafting (2900-2999)

        // Welfare and shop (3000-3199)

        // HUD and skills (3200-3399)
        MSG_U2GS_UseSkillRequest = 3200,
        MSG_GS2U_InitiativeSkillSlotInfo = 3201,
        MSG_GS2U_ChangeSkillSlotInfo = 3202,
        MSG_GS2U_SkillCD = 3203,
        MSG_GS2U_SkillSaveNumber = 3204,
        MSG_GS2U_OpenSkillSlot = 3205,
        MSG_GS2U_HangUpSkillSlot = 3206,
        MSG_GS2U_TransformInfo = 3207,
        MSG_GS2U_Chatinfo = 3208,
        MSG_GS2U_RespChatVoice = 3209,
        MSG_GS2U_RespChatVoiceError = 3210,

        // Screens and systems (3400-3799)
        MSG_GS2U_PlayerSettingData = 3790,
        MSG_U2GS_ChangePlayerSetting = 3791,

    }
}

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

        // Teams (2000-2199)

        // Friends (2200-2299)

        // Marriage (2300-2499)
        MSG_GS2U_MarriageBaseInfo_Ack = 2300,
        MSG_GS2U_MarriageBuild_AskAnother = 2301,
        MSG_GS2U_MarriageBuild_Ack = 2302,
        MSG_GS2U_MarriageCancel_AskAnother = 2303,
        MSG_GS2U_MarriageCancel_AskForPay = 2304,
        MSG_GS2U_MarriageCancel_Ack = 2305,
        MSG_GS2U_MarriageEngagementList_Ack = 2306,
        MSG_GS2U_MarriageEngagementBuild_AskAnother = 2307,
        MSG_GS2U_MarriageEngagementBuild_Ack = 2308,
        MSG_GS2U_MarriageEngagementCancel_Ack = 2309,
        MSG_GS2U_MarriageWeddingFlower_Ack = 2310,
        MSG_GS2U_MarriageWeddingBelessing_Ack = 2311,
        MSG_GS2U_MarriageWeddingGiftCount_Ack = 2312,
        MSG_GS2U_MarriageWeddingBegin_Sync = 2313,
        MSG_GS2U_MarriageFastrackInfo_Sync = 2314,
        MSG_GS2U_MarriageFastrack_Collect_1_Begin_Ack = 2315,
        MSG_GS2U_MarriageFastrackPEnd_Sync = 2316,
        MSG_GS2U_MarriageFastrackPBegin_Sync = 2317,
        MSG_GS2U_MarriageFastrackCreate_AskAnother = 2318,
        MSG_GS2U_MarriageFastrackCreate_Ack = 2319,
        MSG_GS2U_MarriageFastrackAllEnd_Sync = 2320,
        MSG_GS2U_MarriageDance_Ack = 2321,
        MSG_U2GS_MarriageBuild_AnotherReply = 2322,
        MSG_U2GS_MarriageCancel_AnotherReply = 2323,
        MSG_U2GS_MarriageCancel_ReplyToPay = 2324,
        MSG_U2GS_MarriageEngagementBuild_AnotherReply = 2325,
        MSG_U2GS_MarriageFastrackCreate_AnotherReply = 2326,
        MSG_U2GS_MarriageDance_Request = 2327,

        // Cross-server arena (2500-2699)
        MSG_GS2U_UpdateArenaTeamMember = 2500,
        MSG_DeleteArenaTeamMember = 2501,
        MSG_GS2U_ArenaRoleDead = 2502,
        MSG_GS2U_ArenaBattleList = 2503,
        MSG_CrosArenaMatch = 2504,
        MSG_ArenaTeamMemberPrepare = 2505,
        MSG_GS2U_CrosArenaBattleRanks = 2506,
        MSG_GS2U_CrosArenaBattleHighRanks = 2507,
        MSG_U2GS_ReadyArena = 2508,
        MSG_U2GS_AddArenaTeamMember = 2509,

        // Capture battlefield (2700-2899)

        // Crafting (2900-2999)

        // Welfare and shop (3000-3199)

        // HUD and skills (3200-3399)

        // Screens and systems (3400-3799)

    }
}

using System;
using System.Collections.Generic;
using Common;
using Network;
using Network.Messages;

namespace Welfare
{
    /// <summary>
    /// The welfare entries whose daily info WelfareManager keeps.
    /// </summary>
    public enum WelfareType
    {
        HollidyLottery,
    }

    /// <summary>
    /// The welfare data the server sends: the offline experience (leavedExp, shown by an open
    /// LeavedExp page when it arrives) and the holiday lottery's window (LotteryStartTime,
    /// LotteryEndTime, server times). The daily info of an entry is nonzero while the entry is on
    /// offer; the welfare window shows an entry's tab only then (onDailyInfoChanged tells it).
    /// </summary>
    public class WelfareManager : Singleton<WelfareManager>
    {
        public GS2U_SendLeavedExp leavedExp = null;
        public ulong LotteryStartTime = 0;
        public ulong LotteryEndTime = 0;
        public event Action<WelfareType> onDailyInfoChanged;

        private Dictionary<WelfareType, int> m_dailyInfo = new Dictionary<WelfareType, int>();
        private NetMessageReg m_msgReg = null;

        public override void Initialize()
        {
            if (m_msgReg == null)
            {
                m_msgReg = new NetMessageReg(
                    NetMessageReg.Bind<GS2U_SendLeavedExp>(OnNetMessage),
                    NetMessageReg.Bind<GS2U_HolidayLotteryTime>(OnNetMessage));
            }
        }

        public override void Uninitialize()
        {
            if (m_msgReg != null)
            {
                m_msgReg.Dispose();
                m_msgReg = null;
            }
            leavedExp = null;
            LotteryStartTime = 0;
            LotteryEndTime = 0;
            m_dailyInfo.Clear();
        }

        public int GetDailyInfo(WelfareType type)
        {
            int value = 0;
            m_dailyInfo.TryGetValue(type, out value);
            return value;
        }

        public void ChangeDailyInfo(WelfareType type, int value)
        {
            if (GetDailyInfo(type) == value)
            {
                return;
            }
            m_dailyInfo[type] = value;
            if (onDailyInfoChanged != null)
            {
                onDailyInfoChanged(type);
            }
        }

        void OnNetMessage(GS2U_SendLeavedExp msg)
        {
            leavedExp = msg;
            WelfarePanel panel = Singleton<UIManager>.Instance.FindUISceneByType<WelfarePanel>();
            if (panel != null)
            {
                panel.GetComponentInChildren<LeavedExp>(true).UpdateLeavedInfo();
            }
        }

        void OnNetMessage(GS2U_HolidayLotteryTime msg)
        {
            LotteryStartTime = msg.m_startTime;
            LotteryEndTime = msg.m_endTime;
            ulong now = GameTime.GetCurTime;
            ChangeDailyInfo(WelfareType.HollidyLottery, now >= LotteryStartTime && now <= LotteryEndTime ? 1 : 0);
        }
    }
}

using Locale;

/// <summary>
/// The month card: the server's warning that it is about to end, shown as a prompt.
/// </summary>
public class RechargeMonthCard
{
    public static void TipsEndTime(uint remainDays)
    {
        SinglePanelMgr.Instance.MessagePanel(MsgType.SystemPrompt, string.Format(TextManager.GetText_S(TextDef.Recharge_MonthCardEnd), remainDays));
    }
}

/// <summary>
/// The month card.
/// </summary>
public class RechargeMonthCard
{
    public static void TipsEndTime(uint remainDays)
    {
    }
}

using Network.Messages;

/// <summary>
/// The partners' logic.
/// </summary>
public class PartnerLogic
{
    public void OnRecv_PartnerEquip(GS2U_SendPropList msg)
    {
    }
}

/// <summary>
/// The screens' shared logic.
/// </summary>
public class PanelLogicManager : Singleton<PanelLogicManager>
{
    public PartnerLogic partnerLogic = new PartnerLogic();
}

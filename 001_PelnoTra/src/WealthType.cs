/// <summary>
/// The money a price is paid in, as the server's money-type codes (U2GS_ItemBuyRequest2.m_moneytype).
/// </summary>
public enum WealthType
{
    Diamond = 1,
    BindDiamond = 2,
}

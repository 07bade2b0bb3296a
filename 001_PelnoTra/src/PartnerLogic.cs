using System.Collections.Generic;
using Network.Messages;

/// <summary>
/// The partners' logic: the equipment properties the server last sent for each role looked at.
/// </summary>
public class PartnerLogic
{
    private Dictionary<ulong, List<uint>> m_partnerEquip = new Dictionary<ulong, List<uint>>();

    public void OnRecv_PartnerEquip(GS2U_SendPropList msg)
    {
        m_partnerEquip[msg.m_roleID] = msg.m_propList;
    }
}

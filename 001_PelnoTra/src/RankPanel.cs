using Common;
using Network;
using Network.Messages;
using UnityEngine;

/// <summary>
/// The rank screen: the rank list the server sends, one line per role ("1. name value"), opened
/// if it is not open; the properties of a ranked role the server sends with it; a rank type the
/// server says has changed is asked for again while the screen shows it.
/// </summary>
public class RankPanel : UIScene
{
    public const string Path = "UI/Panel/Rank/RankPanel";

    private UILabel m_list;
    private UILabel m_props;
    private byte m_type;

    void Awake()
    {
        m_list = transform.Find("List").GetComponent<UILabel>();
        m_props = transform.Find("Props").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = (GameObject go) =>
        {
            UIManager.Instance.CloseScene(this, true);
        };
    }

    public static void SetRankInfo(GS2U_SendRank msg)
    {
        RankPanel panel = UIManager.Instance.FindUISceneByType<RankPanel>();
        if (panel == null)
        {
            panel = UIManager.Instance.OpenScene<RankPanel>(Path, true, true);
        }
        panel.m_type = msg.m_type;
        System.Text.StringBuilder lines = new System.Text.StringBuilder();
        for (int i = 0; msg.m_rankList != null && i < msg.m_rankList.Count; i++)
        {
            if (i > 0)
            {
                lines.Append('\n');
            }
            lines.AppendFormat("{0}. {1} {2}", i + 1, msg.m_rankList[i].m_name, msg.m_rankList[i].m_value);
        }
        panel.m_list.text = lines.ToString();
        panel.m_props.text = string.Empty;
    }

    public static void SetRankProp(GS2U_SendPropList msg)
    {
        RankPanel panel = UIManager.Instance.FindUISceneByType<RankPanel>();
        if (panel != null && msg.m_propList != null)
        {
            panel.m_props.text = string.Join(" ", msg.m_propList.ConvertAll((uint v) => v.ToString()).ToArray());
        }
    }

    public static void Refresh(byte type)
    {
        RankPanel panel = UIManager.Instance.FindUISceneByType<RankPanel>();
        if (panel != null && panel.m_type == type)
        {
            U2GS_RequestRank request = new U2GS_RequestRank();
            request.m_type = type;
            Networker.Instance.SendMessage(request);
        }
    }
}

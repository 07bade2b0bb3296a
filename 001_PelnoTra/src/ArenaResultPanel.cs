/*
 * Open always makes a fresh panel and fills it from the message. The first fighter uses the
 * template row "0", and each later fighter uses a copy of it, stacked k_rowHeight apart. The
 * server name is passed through Database.ServerStrings.ParseNotice before it is shown.
 */
using UnityEngine;
using Common;
using Locale;
using Network.Messages;

/// <summary>
/// The arena battle's result: victory or defeat, then each fighter's server, kills and arena value.
/// </summary>
public class ArenaResultPanel : UIScene
{
    private const float k_rowHeight = 40.0f;

    private UILabel m_title;
    private Transform m_list;
    private Transform m_node;

    public static ArenaResultPanel Open(GS2U_ArenaBattleList msg)
    {
        // Passing unique closes an earlier result panel first, so rows do not pile up and each
        // result starts from the layout's single template.
        ArenaResultPanel panel = UIManager.Instance.OpenScene<ArenaResultPanel>("UI/Panel/Arena/ArenaResultPanel", true, true);
        panel.ShowResult(msg);
        return panel;
    }

    void Awake()
    {
        m_title = transform.Find("Title").GetComponent<UILabel>();
        m_list = transform.Find("List");
        m_node = m_list.Find("0");
        // The template stays hidden until a fighter fills it; with an empty list, only the title
        // shows.
        m_node.gameObject.SetActive(false);
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = (GameObject go) =>
        {
            UIManager.Instance.CloseScene(this, true);
        };
    }

    private void ShowResult(GS2U_ArenaBattleList msg)
    {
        m_title.text = TextManager.GetText_S(msg.m_isWin ? TextDef.ArenaResult_Win : TextDef.ArenaResult_Lose);
        for (int i = 0; msg.m_battleList != null && i < msg.m_battleList.Count; i++)
        {
            ArenaBattleRole role = msg.m_battleList[i];
            // Copies are placed k_rowHeight * i below the template, so the third fighter (i = 2)
            // sits 80 below it.
            Transform node = i == 0 ? m_node : NGUITools.AddChild(m_list.gameObject, m_node.gameObject).transform;
            node.name = i.ToString();
            node.localPosition = new Vector3(m_node.localPosition.x, m_node.localPosition.y - k_rowHeight * i, 0.0f);
            node.gameObject.SetActive(true);
            node.Find("Name").GetComponent<UILabel>().text = role.m_name;
            node.Find("Server").GetComponent<UILabel>().text = Database.ServerStrings.ParseNotice(role.m_servername);
            node.Find("Kill").GetComponent<UILabel>().text = role.m_killnum.ToString();
            node.Find("Value").GetComponent<UILabel>().text = role.m_arenaVal.ToString();
        }
    }
}

using System.Collections.Generic;
using Common;
using Locale;
using Network.Messages;

/// <summary>
/// The titles screen: the titles the role owns, by name, one a line, as the server last told them
/// (the whole list at entry, then each title gained or lost). A gained title is also announced in
/// a prompt. A title id without a row is shown as the id.
/// </summary>
public class TitleSystemPanel : UIScene
{
    public const string Path = "UI/Panel/Title/TitleSystemPanel";

    private static List<uint> s_titles = new List<uint>();

    private UILabel m_list;

    void Awake()
    {
        m_list = transform.Find("List").GetComponent<UILabel>();
        ShowTitles();
    }

    public static void OnRecvTitleInfoList(GS2U_OwnTitleList msg)
    {
        s_titles = (msg.m_titleList != null) ? new List<uint>(msg.m_titleList) : new List<uint>();
        Refresh();
    }

    public static void OnRecvAddTitleInfo(GS2U_AddTitle msg)
    {
        if (!s_titles.Contains(msg.m_titleID))
        {
            s_titles.Add(msg.m_titleID);
        }
        SinglePanelMgr.Instance.MessagePanel(MsgType.SystemPrompt, string.Format(TextManager.GetText_S(TextDef.Title_Gained), TitleName(msg.m_titleID)));
        Refresh();
    }

    public static void OnRecvDelTitleInfo(GS2U_DelTitle msg)
    {
        s_titles.Remove(msg.m_titleID);
        Refresh();
    }

    private static string TitleName(uint id)
    {
        Database.Title title = Database.Title.Get((int)id);
        return (title != null) ? title.name : id.ToString();
    }

    private static void Refresh()
    {
        TitleSystemPanel panel = UIManager.Instance.FindUISceneByType<TitleSystemPanel>();
        if (panel != null)
        {
            panel.ShowTitles();
        }
    }

    private void ShowTitles()
    {
        m_list.text = string.Join("\n", s_titles.ConvertAll(TitleName).ToArray());
    }
}

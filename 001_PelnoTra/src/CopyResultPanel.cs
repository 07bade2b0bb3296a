using Common;
using Database;
using Locale;
using Network.Messages;
using UnityEngine;

/// <summary>
/// The dungeon result screen, opened when the dungeon's progress completes and reachable through
/// Game.GlobalUI while it is open: the dungeon's name, cleared or failed and the time used, then
/// each fighter's damage, one a line.
/// </summary>
public class CopyResultPanel : UIScene
{
    public const string Path = "UI/Panel/Copy/CopyResultPanel";

    private UILabel m_name;
    private UILabel m_result;
    private UILabel m_time;
    private UILabel m_hurt;

    public static CopyResultPanel Open()
    {
        return UIManager.Instance.OpenScene<CopyResultPanel>(Path, true, true);
    }

    void Awake()
    {
        m_name = transform.Find("Name").GetComponent<UILabel>();
        m_result = transform.Find("Result").GetComponent<UILabel>();
        m_time = transform.Find("Time").GetComponent<UILabel>();
        m_hurt = transform.Find("Hurt").GetComponent<UILabel>();
        UIEventListener.Get(transform.Find("ButtonClose").gameObject).onClick = (GameObject go) =>
        {
            UIManager.Instance.CloseScene(this, true);
        };
        Game.GlobalUI.sharedInstance.Add(Game.GlobalUI.GroupId.Default, this);
    }

    protected override void OnPreDestroy()
    {
        Game.GlobalUI.sharedInstance.Remove(Game.GlobalUI.GroupId.Default, this);
    }

    /// <summary>
    /// m_result 1 is cleared, anything else failed. A dungeon without a map row is named by its id.
    /// </summary>
    public void SetCopyResult(GS2U_CopyMapResult msg)
    {
        Mapsetting map = Mapsetting.Get((int)msg.m_copyMapID);
        m_name.text = (map != null) ? map.show_name : msg.m_copyMapID.ToString();
        m_result.text = TextManager.GetText_S(msg.m_result == 1 ? TextDef.Copy_ResultWin : TextDef.Copy_ResultLose);
        m_time.text = string.Format(TextManager.GetText_S(TextDef.Copy_UseTime), msg.m_useTime);
    }

    public void SetPlayerHurt(GS2U_CopyMapStatHurtList msg)
    {
        System.Text.StringBuilder lines = new System.Text.StringBuilder();
        for (int i = 0; msg.m_hurtList != null && i < msg.m_hurtList.Count; i++)
        {
            if (i > 0)
            {
                lines.Append('\n');
            }
            lines.Append(msg.m_hurtList[i].m_name).Append(' ').Append(msg.m_hurtList[i].m_hurt);
        }
        m_hurt.text = lines.ToString();
    }
}

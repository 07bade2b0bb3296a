using Common;
using Network.Messages;

/// <summary>
/// The dungeon progress screen: the dungeon's schedule as done / total. A schedule above the total
/// means the dungeon is complete: the progress screen gives way to the result screen, which the
/// result and damage messages then fill.
/// </summary>
public class CopyProcessPanel : UIScene
{
    public const string Path = "UI/Panel/Copy/CopyProcessPanel";

    private UILabel m_process;

    void Awake()
    {
        m_process = transform.Find("Process").GetComponent<UILabel>();
    }

    public static void Close()
    {
        CopyProcessPanel panel = UIManager.Instance.FindUISceneByType<CopyProcessPanel>();
        if (panel != null)
        {
            UIManager.Instance.CloseScene(panel, true);
        }
    }

    public static void ProcessChanged(GS2U_CopyMapProcess msg)
    {
        if (msg.m_curSchedule > msg.m_allSchedule)
        {
            Close();
            CopyResultPanel.Open();
            return;
        }
        CopyProcessPanel panel = UIManager.Instance.FindUISceneByType<CopyProcessPanel>();
        if (panel == null)
        {
            panel = UIManager.Instance.OpenScene<CopyProcessPanel>(Path, true, true);
        }
        panel.m_process.text = string.Format("{0}/{1}", msg.m_curSchedule, msg.m_allSchedule);
    }

    /// <summary>
    /// Whether the dungeon's progress uses the object: its row names the map the player is in.
    /// </summary>
    public bool IsCopyUseObject(int id)
    {
        Database.Object obj = Database.Object.Get(id);
        return obj != null && PelnoTra.WorldState.activeScene != null && obj.copymap == PelnoTra.WorldState.activeScene.mapId;
    }
}

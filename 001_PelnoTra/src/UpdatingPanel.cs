using Common;

/// <summary>
/// The screen shown while resources are transferred and patched: a mask over the UI and the
/// current step's text (UpdateText).
/// </summary>
public class UpdatingPanel : UIScene
{
    public const string k_path = "UI/Panel/Start/UpdatingPanel";

    private UILabel m_tips;

    void Awake()
    {
        m_tips = transform.Find("Tips").GetComponent<UILabel>();
    }

    /// <summary>Shows text on the updating screen when it is open, and logs it.</summary>
    public static void ShowTips(string text)
    {
        ULogFile.sharedInstance.LogEx("UpdateLaunchFlow", text);
        UpdatingPanel panel = Singleton<UIManager>.Instance.FindUISceneByType<UpdatingPanel>();
        if (panel != null)
        {
            panel.m_tips.text = text;
        }
    }
}

using Common;

/// <summary>The background screen shown from the start until the game's own screens come.</summary>
public class StartBgPanel : UIScene
{
    private const string k_path = "UI/Panel/Start/StartBgPanel";

    public static StartBgPanel Open()
    {
        StartBgPanel panel = Singleton<UIManager>.Instance.FindUISceneByType<StartBgPanel>();
        if (panel == null)
        {
            panel = Singleton<UIManager>.Instance.OpenScene<StartBgPanel>(k_path, true, true);
        }
        else
        {
            panel.gameObject.SetActive(true);
        }
        return panel;
    }
}

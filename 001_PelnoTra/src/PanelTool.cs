using Common;

/// <summary>Helpers that open and close common screens.</summary>
public static class PanelTool
{
    /// <summary>Shows (true) or removes (false) the updating screen that covers the UI while resources are updated.</summary>
    public static void MaskUpdatingPanel(bool mask)
    {
        UpdatingPanel panel = Singleton<UIManager>.Instance.FindUISceneByType<UpdatingPanel>();
        if (mask)
        {
            if (panel == null)
            {
                Singleton<UIManager>.Instance.OpenScene<UpdatingPanel>(UpdatingPanel.k_path, true, true);
            }
            else
            {
                panel.gameObject.SetActive(true);
            }
        }
        else if (panel != null)
        {
            Singleton<UIManager>.Instance.CloseScene(panel, true);
        }
    }
}

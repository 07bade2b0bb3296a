using UnityEngine;

/// <summary>
/// The mail box, opened from the HUD's mail button (SinglePanelMgr.GetMailPanel); Close hides it.
/// </summary>
public class MailPanel : UIScene
{
    public const string Path = "UI/Panel/Mail/MailPanel";

    void Awake()
    {
        Transform close = transform.FindChild("Close");
        if (close != null)
        {
            UIEventListener.Get(close.gameObject).onClick += OnClose;
        }
    }

    private void OnClose(GameObject go)
    {
        Common.UIManager.Instance.CloseScene(this);
    }
}

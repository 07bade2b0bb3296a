using Common;
using UnityEngine;

/// <summary>
/// The crafting window: a tab for each recipe list (Items: MakeItemsPanel, Equips: MakeEquipsPanel,
/// Artifact: MadeaArtifactPanel). A tab shows its page and hides the others, so a page builds its list
/// the first time it shows. CloseBtn closes the window.
/// </summary>
public class MakePanel : UIScene
{
    private static readonly string[] s_pages = { "Items", "Equips", "Artifact" };

    public static MakePanel Open()
    {
        return Singleton<UIManager>.Instance.OpenScene<MakePanel>("UI/Panel/MakePanel", true, true, true);
    }

    // Before the first frame, so only the first page's list starts.
    void Awake()
    {
        for (int i = 0; i < s_pages.Length; i++)
        {
            UIEventListener.Get(transform.Find("Tabs/" + s_pages[i]).gameObject).onClick = OnClickTab;
        }
        UIEventListener.Get(transform.Find("CloseBtn").gameObject).onClick = OnClickClose;
        ShowPage(s_pages[0]);
    }

    private void ShowPage(string page)
    {
        for (int i = 0; i < s_pages.Length; i++)
        {
            transform.Find(s_pages[i]).gameObject.SetActive(s_pages[i] == page);
            transform.Find("Tabs/" + s_pages[i]).GetComponent<UIToggle>().SetValue(s_pages[i] == page);
        }
    }

    private void OnClickTab(GameObject go)
    {
        ShowPage(go.name);
    }

    private void OnClickClose(GameObject go)
    {
        Singleton<UIManager>.Instance.CloseScene(this, true);
    }
}

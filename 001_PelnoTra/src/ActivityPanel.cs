using UnityEngine;

/// <summary>
/// The activity column in the HUD's top-right corner (MainPanel's TopRight/ActivityOffset).
/// MenuOne/WelfareBtn opens the welfare window.
/// </summary>
public class ActivityPanel : MonoBehaviour
{
    void Awake()
    {
        UIEventListener.Get(transform.Find("MenuOne/WelfareBtn").gameObject).onClick = OnClickWelfare;
    }

    private void OnClickWelfare(GameObject go)
    {
        Welfare.WelfarePanel.Open();
    }

    public void Destroy()
    {
    }
}

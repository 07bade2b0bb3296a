using UnityEngine;

/// <summary>
/// The activity column in the HUD's top-right corner (MainPanel's TopRight/ActivityOffset).
/// MenuOne/WelfareBtn opens the welfare window, MenuOne/DailyBtn the daily challenge list.
/// </summary>
public class ActivityPanel : MonoBehaviour
{
    void Awake()
    {
        UIEventListener.Get(transform.Find("MenuOne/WelfareBtn").gameObject).onClick = OnClickWelfare;
        UIEventListener.Get(transform.Find("MenuOne/DailyBtn").gameObject).onClick = OnClickDaily;
    }

    private void OnClickWelfare(GameObject go)
    {
        Welfare.WelfarePanel.Open();
    }

    private void OnClickDaily(GameObject go)
    {
        Daily.ChallengePanel.Open();
    }

    public void Destroy()
    {
    }
}

using Common;
using Locale;
using UnityEngine;

/// <summary>
/// The arena challenge screen: before the battle the seconds left to get ready, then, once the
/// server starts the battle, the battle's seconds left; both count down each frame and stop at
/// zero.
/// </summary>
public class ArenaChallengingPanel : UIScene
{
    public const string Path = "UI/Panel/Arena/ArenaChallengingPanel";

    private UILabel m_countDown;
    private TextDef m_format = TextDef.Arena_PrepareCountDown;
    private float m_endTime = 0.0f;

    void Awake()
    {
        m_countDown = transform.Find("CountDown").GetComponent<UILabel>();
    }

    public static void SetArenaChallengingPanelCountDown(uint second)
    {
        Open().StartCountDown(TextDef.Arena_PrepareCountDown, second);
    }

    public static void ForceToStartBattle(uint second)
    {
        Open().StartCountDown(TextDef.Arena_BattleCountDown, second);
    }

    private static ArenaChallengingPanel Open()
    {
        ArenaChallengingPanel panel = UIManager.Instance.FindUISceneByType<ArenaChallengingPanel>();
        if (panel == null)
        {
            panel = UIManager.Instance.OpenScene<ArenaChallengingPanel>(Path, true, true);
        }
        return panel;
    }

    private void StartCountDown(TextDef format, uint second)
    {
        m_format = format;
        m_endTime = Time.time + second;
        Update();
    }

    void Update()
    {
        int left = Mathf.Max(0, Mathf.CeilToInt(m_endTime - Time.time));
        m_countDown.text = string.Format(TextManager.GetText_S(m_format), left);
    }
}

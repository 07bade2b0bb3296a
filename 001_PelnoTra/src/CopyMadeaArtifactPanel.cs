using Common;
using UnityEngine;

/// <summary>
/// The artifact dungeon's count-down screen: the seconds left before the dungeon starts, counted
/// down each frame; the screen closes at zero.
/// </summary>
public class CopyMadeaArtifactPanel : UIScene
{
    public const string Path = "UI/Panel/Copy/CopyMadeaArtifactPanel";

    private UILabel m_time;
    private float m_endTime = 0.0f;

    public static CopyMadeaArtifactPanel Open()
    {
        CopyMadeaArtifactPanel panel = UIManager.Instance.FindUISceneByType<CopyMadeaArtifactPanel>();
        if (panel == null)
        {
            panel = UIManager.Instance.OpenScene<CopyMadeaArtifactPanel>(Path, true, true);
        }
        return panel;
    }

    void Awake()
    {
        m_time = transform.Find("Time").GetComponent<UILabel>();
    }

    public void updateTime(uint seconds)
    {
        m_endTime = Time.time + seconds;
        ShowTime();
    }

    void Update()
    {
        if (ShowTime() <= 0)
        {
            UIManager.Instance.CloseScene(this, true);
        }
    }

    private int ShowTime()
    {
        int left = Mathf.Max(0, Mathf.CeilToInt(m_endTime - Time.time));
        m_time.text = left.ToString();
        return left;
    }
}

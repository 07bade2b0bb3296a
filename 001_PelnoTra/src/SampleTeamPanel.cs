using UnityEngine;

/// <summary>
/// The quick-team screen: while matching (PrepareTeam) and once a team is made and about to enter
/// the instance (EnterCopy); the part for the current state is shown.
/// </summary>
public class SampleTeamPanel : UIScene
{
    public enum TState
    {
        PrepareTeam,
        EnterCopy,
    }

    private const string k_panelPath = "UI/Panel/Team/SampleTeamPanel";

    public TState m_state;

    public static SampleTeamPanel Open(TState state)
    {
        SampleTeamPanel panel = Singleton<Common.UIManager>.Instance.FindUISceneByType<SampleTeamPanel>();
        if (panel == null)
        {
            panel = Singleton<Common.UIManager>.Instance.OpenScene<SampleTeamPanel>(k_panelPath, true, true);
        }
        panel.SetState(state);
        return panel;
    }

    void SetState(TState state)
    {
        m_state = state;
        transform.Find("PrepareTeam").gameObject.SetActive(state == TState.PrepareTeam);
        transform.Find("EnterCopy").gameObject.SetActive(state == TState.EnterCopy);
    }
}

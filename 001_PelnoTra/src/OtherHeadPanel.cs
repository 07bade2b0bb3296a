using UnityEngine;

/// <summary>
/// The selected target's head in the HUD's top-left corner (MainPanel's TopLeft/OtherHeadOffset):
/// shown with the target's name while a target is set, hidden otherwise. Its team button invites
/// a selected player into the team, or asks to join the player's team.
/// </summary>
public class OtherHeadPanel : MonoBehaviour
{
    private PelnoTra.Character m_role = null;
    private UILabel m_name = null;

    void Awake()
    {
        Transform trans = transform.FindChild("Name");
        m_name = trans != null ? trans.GetComponent<UILabel>() : null;
        Transform teamBtn = transform.FindChild("TeamBtn");
        if (teamBtn != null)
        {
            UIEventListener.Get(teamBtn.gameObject).onClick = OnTeamBtn;
        }
        SetRole(null);
    }

    /// <summary>
    /// Asks nothing of a player asked less than 5 s ago (TeamManager.IsInviteAble, keyed as
    /// Send_TeamOperate keys it: the player's team, else the player).
    /// </summary>
    void OnTeamBtn(GameObject go)
    {
        PelnoTra.Player player = m_role as PelnoTra.Player;
        if (player != null && player.props != null && !player.IsLocal())
        {
            ulong teamId = player.props.GetBaseProp<ulong>(RolebaseAttribute.TeamID);
            if (Singleton<TeamManager>.Instance.IsInviteAble(teamId != 0 ? teamId : player.props.id))
            {
                Singleton<TeamManager>.Instance.Send_TeamOperate(player);
            }
        }
    }

    public void SetRole(PelnoTra.Character character)
    {
        m_role = character;
        if (m_name != null)
        {
            m_name.text = character != null ? character.name : string.Empty;
        }
        gameObject.SetActive(character != null);
    }

    public void Destroy()
    {
        m_role = null;
    }
}

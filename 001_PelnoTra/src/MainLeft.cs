using UnityEngine;

/// <summary>
/// The HUD's left column (MainPanel's Left), with the wedding invitation button.
/// </summary>
public class MainLeft : MonoBehaviour
{
    /// <summary>
    /// True for the joystick style of the HUD.
    /// </summary>
    public bool isOne = true;
    private GameObject m_invitation = null;

    void Awake()
    {
        Transform trans = transform.FindChild("Invitation");
        m_invitation = trans != null ? trans.gameObject : null;
        SetBtnInvitation(false);
    }

    public void SetMainStyle(bool isOne)
    {
        this.isOne = isOne;
    }

    /// <summary>
    /// Shows or hides the wedding invitation button.
    /// </summary>
    public void SetBtnInvitation(bool isShow)
    {
        if (m_invitation != null)
        {
            m_invitation.SetActive(isShow);
        }
    }

    public void Destroy()
    {
        m_invitation = null;
    }
}

using UnityEngine;

/// <summary>
/// The selected target's head in the HUD's top-left corner (MainPanel's TopLeft/OtherHeadOffset):
/// shown with the target's name while a target is set, hidden otherwise.
/// </summary>
public class OtherHeadPanel : MonoBehaviour
{
    private PelnoTra.Character m_role = null;
    private UILabel m_name = null;

    void Awake()
    {
        Transform trans = transform.FindChild("Name");
        m_name = trans != null ? trans.GetComponent<UILabel>() : null;
        SetRole(null);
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

using UnityEngine;

/// <summary>
/// The local player's head in the HUD's top-left corner (MainPanel's TopLeft/MyHeadOffset). It shows
/// the PK mode flag and, while an experience potion lasts, the experience buff icon.
/// </summary>
public class RoleAttributePanel : MonoBehaviour
{
    /// <summary>
    /// Time.unscaledTime at which the experience potion's buff ends.
    /// </summary>
    public float expBuffEndTime = 0;
    /// <summary>
    /// The potion's experience type, as the server sends it.
    /// </summary>
    public byte expFactor = 0;

    private UISprite m_pkMode = null;
    private GameObject m_expBuff = null;

    void Awake()
    {
        Transform trans = transform.FindChild("PKMode");
        m_pkMode = trans != null ? trans.GetComponent<UISprite>() : null;
        trans = transform.FindChild("ExpBuff");
        m_expBuff = trans != null ? trans.gameObject : null;
    }

    void Update()
    {
        if (m_expBuff != null)
        {
            bool active = Time.unscaledTime < expBuffEndTime;
            if (m_expBuff.activeSelf != active)
            {
                m_expBuff.SetActive(active);
            }
        }
    }

    /// <summary>
    /// Shows the flag of the given PK mode.
    /// </summary>
    public void AdjustPKModeUIByFlag(int pkMode)
    {
        if (m_pkMode != null)
        {
            m_pkMode.spriteName = "pkmode_" + pkMode;
        }
    }

    public void Destroy()
    {
        m_pkMode = null;
        m_expBuff = null;
    }
}

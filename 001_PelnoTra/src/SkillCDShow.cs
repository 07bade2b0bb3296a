using UnityEngine;

/// <summary>
/// Counts a skill button's cooldown down and shows what is left as the fill of the button's
/// Foreground (full when the cooldown starts, empty when it ends).
/// </summary>
public class SkillCDShow : MonoBehaviour
{
    public float maxTime = 0;
    public bool isCD = false;
    public double skillCDRemainTime = 0;

    private UISprite m_mask = null;

    void Awake()
    {
        Transform trans = transform.FindChild("Foreground");
        m_mask = trans != null ? trans.GetComponent<UISprite>() : null;
    }

    void Update()
    {
        if (isCD)
        {
            skillCDRemainTime -= Time.deltaTime;
            if (skillCDRemainTime <= 0)
            {
                skillCDRemainTime = 0;
                isCD = false;
            }
        }
        if (m_mask != null)
        {
            m_mask.fillAmount = (isCD && maxTime > 0) ? (float)(skillCDRemainTime / maxTime) : 0f;
        }
    }
}

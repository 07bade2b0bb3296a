/*
 * Power-saving overlay scene. Open reuses an existing instance or loads the prefab, and Close or a
 * click on the frame hands the scene back to UIManager. Turning the static state off through
 * SetPowerSavingState also closes any open overlay. The frame starts transparent and fades in a
 * little every frame.
 */
using UnityEngine;
using Common;
using Locale;

/// <summary>
/// 省电模式
/// </summary>
class PowerSavingTips : UIScene
{
    private UISprite m_frame = null;
    /// <summary>
    /// Static so other code can read and set the state without an open overlay; turning it off
    /// closes the overlay.
    /// </summary>
    public static bool m_isOpenPowerSaving = true;



    public static PowerSavingTips Open()
    {
        var scene = Singleton<UIManager>.Instance.FindUISceneByType<PowerSavingTips>();

        if (scene == null)
        {
            // Loads the prefab only when no instance exists; an existing one is just reactivated.
            scene = Singleton<UIManager>.Instance.OpenScene<PowerSavingTips>("UI/Panel/MainPanel/PowerSavingTips", true, true);
        }
        else
        {
            scene.gameObject.SetActive(true);
        }
        return scene;
    }

    public static void SetPowerSavingState(bool state)
    {
        m_isOpenPowerSaving = state;
        if (!m_isOpenPowerSaving)
            Close();
    }

    public static void Close()
    {
        var scene = Singleton<UIManager>.Instance.FindUISceneByType<PowerSavingTips>();
        if (scene != null)
        {
            scene.OnClose();
        }
    }

    // Use this for initialization
    void Awake()
    {
        Transform trans = transform.FindChild("Anchor/Bg/Label");
        UILabel label = trans != null ? trans.GetComponent<UILabel>() : null;
        if (label)
        {
            label.text = TextManager.GetText_S((TextDef)430385);
        }

        trans = transform.FindChild("Anchor/Frame");
        if ( trans )
        {
            m_frame = trans.GetComponent<UISprite>();
            if (m_frame)
            {
                // The frame starts fully transparent so Update can fade it in.
                m_frame.alpha = 0.0f;
            }
            UIEventListener listener = UIEventListener.Get(trans.gameObject);
            listener.onClick += OnClose;
        }
    }

    void Update()
    {
        if (m_frame != null)
        {
            if (m_frame.alpha < 1f)
                m_frame.alpha += 0.001f;
        }
    }
    private void OnClose()
    {
        Singleton<UIManager>.Instance.CloseScene(this);
    }
    /// <summary>
    /// Overload with the click-listener signature, used to route frame clicks to the parameterless
    /// close.
    /// </summary>
    void OnClose(GameObject go)
    {
        OnClose();
    }
}

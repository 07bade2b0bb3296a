using System;
using UnityEngine;

/// <summary>
/// The joystick in the HUD's bottom-left corner (MainPanel's BottomLeft/ControlOffset). Pressing
/// and dragging its Joystick child gives the local player a move direction, which the player's
/// controller walks each frame; releasing it stops the player. The skill pad reports its buttons
/// through onActionButton. With power saving on (PowerSavingTips.m_isOpenPowerSaving), IdleSeconds
/// without joystick or skill input open the power-saving tip.
/// </summary>
public class ControlPadInput : MonoBehaviour
{
    /// <summary>
    /// Drag distance, in UI units, that gives full speed in that direction.
    /// </summary>
    private const float Radius = 100f;
    public const float IdleSeconds = 60f;

    /// <summary>
    /// Called with (skill id, pressed) when a skill button of the pad is pressed or released.
    /// </summary>
    public Action<int, bool> onActionButton = null;

    private Vector2 m_offset = Vector2.zero;
    private float m_lastInputTime = 0;

    void Awake()
    {
        m_lastInputTime = Time.unscaledTime;
        onActionButton = OnActionButton;
        Game.GlobalUI.sharedInstance.Add(Game.GlobalUI.GroupId.Default, this);
        Transform stick = transform.FindChild("Joystick");
        if (stick != null)
        {
            UIEventListener listener = UIEventListener.Get(stick.gameObject);
            listener.onPress += OnPressStick;
            listener.onDrag += OnDragStick;
        }
    }

    void OnDestroy()
    {
        Game.GlobalUI.sharedInstance.Remove(Game.GlobalUI.GroupId.Default, this);
    }

    void Update()
    {
        if (PowerSavingTips.m_isOpenPowerSaving && Time.unscaledTime - m_lastInputTime >= IdleSeconds)
        {
            // Counting starts again, so a tip closed without input comes back after another while.
            m_lastInputTime = Time.unscaledTime;
            PowerSavingTips.Open();
        }
    }

    private void OnActionButton(int skillId, bool isPress)
    {
        m_lastInputTime = Time.unscaledTime;
    }

    private void OnPressStick(GameObject go, bool isPress)
    {
        m_lastInputTime = Time.unscaledTime;
        m_offset = Vector2.zero;
        if (!isPress)
        {
            PelnoTra.PlayerController controller = GetController();
            if (controller != null)
            {
                controller.StopAction();
            }
        }
    }

    private void OnDragStick(GameObject go, Vector2 delta)
    {
        m_lastInputTime = Time.unscaledTime;
        m_offset += delta;
        Vector2 dir = m_offset * (1f / Radius);
        if (dir.magnitude > 1f)
        {
            dir = dir * (1f / dir.magnitude);
        }
        PelnoTra.PlayerController controller = GetController();
        if (controller != null)
        {
            controller.Move(dir);
        }
    }

    private PelnoTra.PlayerController GetController()
    {
        PelnoTra.Scene scene = PelnoTra.WorldState.activeScene;
        PelnoTra.LocalPlayer local = scene != null ? scene.GetLocalPlayer() : null;
        return local != null ? local.actionCmdController as PelnoTra.PlayerController : null;
    }
}

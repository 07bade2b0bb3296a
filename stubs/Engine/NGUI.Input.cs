// Stand-in for the UI toolkit's input pieces (NGUI: UIEventListener, UIButton, UIButtonScale, UIToggle,
// UIInput): a touch reaches an object as the toolkit's messages OnClick, OnPress(bool), OnDrag(Vector2),
// sent to every script on it (see the console, ConsoleCommands.cs).
using System.Collections.Generic;
using UnityEngine;

public partial class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);
    public delegate void BoolDelegate(GameObject go, bool state);
    public delegate void VectorDelegate(GameObject go, Vector2 delta);

    public object parameter;
    public VoidDelegate onClick;
    public BoolDelegate onPress;
    public VectorDelegate onDrag;

    private void OnClick()
    {
        if (onClick != null)
        {
            onClick(gameObject);
        }
    }

    private void OnPress(bool isPressed)
    {
        if (onPress != null)
        {
            onPress(gameObject, isPressed);
        }
    }

    private void OnDrag(Vector2 delta)
    {
        if (onDrag != null)
        {
            onDrag(gameObject, delta);
        }
    }

    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null)
        {
            listener = go.AddComponent<UIEventListener>();
        }
        return listener;
    }
}

// A button; nothing is drawn.
public partial class UIButton : MonoBehaviour
{
}

// Scales its target on press; nothing is drawn, so it only keeps the setting (a disabled one means the
// button takes no presses, which the screens check).
public partial class UIButtonScale : MonoBehaviour
{
}

public partial class UIToggle : MonoBehaviour
{
    private static readonly List<UIToggle> s_list = new List<UIToggle>();

    // Toggles of one group (not 0) are exclusive: switching one on switches the others off.
    public int group;
    [SerializeField] private bool mValue;

    public bool value
    {
        get { return mValue; }
        set { SetValue(value); }
    }

    public void SetValue(bool state)
    {
        mValue = state;
        if (state && group != 0)
        {
            foreach (UIToggle other in s_list.ToArray())
            {
                if (other != this && other && other.group == group)
                {
                    other.mValue = false;
                }
            }
        }
    }

    private void OnEnable()
    {
        s_list.Add(this);
    }

    private void OnDisable()
    {
        s_list.Remove(this);
    }

    // A click switches it; one that is on in a group stays on.
    private void OnClick()
    {
        if (group == 0 || !mValue)
        {
            SetValue(!mValue);
        }
    }
}

public partial class UIInput : MonoBehaviour
{
    [SerializeField] private string mValue = string.Empty;

    public string value
    {
        get { return mValue; }
        set { mValue = value ?? string.Empty; }
    }
}

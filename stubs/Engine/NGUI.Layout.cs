// Stand-in for the UI toolkit's layout pieces and helpers (NGUI: UIScrollView, UITweener/TweenPosition,
// NGUITools): tweens jump to their end at once, scroll views go back to their start.
using UnityEngine;

public partial class UIScrollView : MonoBehaviour
{
    private Vector3 m_startPosition;
    private Vector2 m_startOffset;

    private void Awake()
    {
        m_startPosition = transform.localPosition;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            m_startOffset = panel.clipOffset;
        }
    }

    // Scrolls back to where the view started.
    public void ResetPosition()
    {
        transform.localPosition = m_startPosition;
        UIPanel panel = GetComponent<UIPanel>();
        if (panel != null)
        {
            panel.clipOffset = m_startOffset;
        }
    }
}

public partial class UITweener : MonoBehaviour
{
    public float duration = 1f;
}

public partial class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    // Moves the object to pos; nothing is animated, so it is there at once and the tween is done.
    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition comp = go.GetComponent<TweenPosition>();
        if (comp == null)
        {
            comp = go.AddComponent<TweenPosition>();
        }
        comp.from = go.transform.localPosition;
        comp.to = pos;
        comp.duration = duration;
        go.transform.localPosition = pos;
        comp.enabled = false;
        return comp;
    }
}

public static partial class NGUITools
{
    // A copy of prefab under parent, placed at the parent's origin, on the parent's layer.
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab) as GameObject;
        if (go != null && parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }

    // A descendant of trans by a '/' path of names.
    public static Transform FindChild(Transform trans, string path)
    {
        return trans == null ? null : trans.Find(path);
    }

    public static T FindChildComponent<T>(Transform trans, string path) where T : Component
    {
        Transform child = FindChild(trans, path);
        return child == null ? null : child.GetComponent<T>();
    }
}

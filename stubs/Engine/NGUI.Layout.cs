// Stand-in for the UI toolkit's layout pieces and helpers (NGUI: UIScrollView, UIGrid, UITable,
// UITweener/TweenPosition, NGUITools): grids and tables place their children in name order, tweens
// jump to their end at once, scroll views go back to their start.
using System.Collections.Generic;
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

public partial class UIGrid : MonoBehaviour
{
    public enum Arrangement
    {
        Horizontal,
        Vertical,
    }

    public Arrangement arrangement = Arrangement.Horizontal;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;

    // Places the active children cell by cell, in the order of their names.
    public void Reposition()
    {
        List<Transform> children = UILayoutOrder.ActiveChildrenByName(transform);
        int x = 0;
        int y = 0;
        foreach (Transform t in children)
        {
            t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z);
            if (arrangement == Arrangement.Horizontal)
            {
                if (++x >= maxPerLine && maxPerLine > 0)
                {
                    x = 0;
                    ++y;
                }
            }
            else if (++y >= maxPerLine && maxPerLine > 0)
            {
                y = 0;
                ++x;
            }
        }
    }
}

public partial class UITable : MonoBehaviour
{
    public int columns;
    public Vector2 padding = Vector2.zero;

    // Places the active children in rows of `columns` (0: one row), in the order of their names,
    // each cell as large as the widget on the child.
    public void Reposition()
    {
        List<Transform> children = UILayoutOrder.ActiveChildrenByName(transform);
        float x = 0f;
        float y = 0f;
        float rowHeight = 0f;
        int col = 0;
        foreach (Transform t in children)
        {
            UIWidget w = t.GetComponent<UIWidget>();
            float width = w != null ? w.width : 0f;
            float height = w != null ? w.height : 0f;
            t.localPosition = new Vector3(x + padding.x, -(y + padding.y), t.localPosition.z);
            x += width + padding.x * 2f;
            rowHeight = Mathf.Max(rowHeight, height + padding.y * 2f);
            if (columns > 0 && ++col >= columns)
            {
                col = 0;
                x = 0f;
                y += rowHeight;
                rowHeight = 0f;
            }
        }
    }
}

internal static class UILayoutOrder
{
    public static List<Transform> ActiveChildrenByName(Transform parent)
    {
        List<Transform> list = new List<Transform>();
        for (int i = 0; i < parent.childCount; i++)
        {
            Transform t = parent.GetChild(i);
            if (t.gameObject.activeSelf)
            {
                list.Add(t);
            }
        }
        list.Sort((a, b) => string.CompareOrdinal(a.name, b.name));
        return list;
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

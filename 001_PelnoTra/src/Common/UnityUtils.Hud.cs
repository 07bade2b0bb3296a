using UnityEngine;

namespace Common
{
    /// <summary>
    /// Small helpers over the engine's objects.
    /// </summary>
    public static partial class UnityUtils
    {
        /// <summary>
        /// Sets the render order of the widgets on the object (and, when recursive, under it).
        /// </summary>
        public static void SetRenderOrder(Transform trans, int order, bool recursive)
        {
            if (trans == null)
            {
                return;
            }
            foreach (UIWidget widget in trans.GetComponents<UIWidget>())
            {
                widget.depth = order;
            }
            if (recursive)
            {
                for (int i = 0; i < trans.childCount; i++)
                {
                    SetRenderOrder(trans.GetChild(i), order, true);
                }
            }
        }

        /// <summary>
        /// The nearest ancestor of trans (trans itself included) named name, or null.
        /// </summary>
        public static Transform GetParentTrans(Transform trans, string name)
        {
            while (trans != null)
            {
                if (trans.name == name)
                {
                    return trans;
                }
                trans = trans.parent;
            }
            return null;
        }
    }
}

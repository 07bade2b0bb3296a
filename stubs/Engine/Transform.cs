// Stand-in for the game engine's Transform (UnityEngine.Transform): the parent/child hierarchy with
// '/' path lookups, and the local and world position, rotation and scale.
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Transform : Component
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();

        public Vector3 localPosition = Vector3.zero;
        public Quaternion localRotation = Quaternion.identity;
        public Vector3 localScale = Vector3.one;

        internal Transform()
        {
        }

        internal void CopyPose(Transform other)
        {
            localPosition = other.localPosition;
            localRotation = other.localRotation;
            localScale = other.localScale;
        }

        public Transform parent
        {
            get { return m_parent; }
            set { SetParent(value, true); }
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, m_parent))
            {
                return;
            }
            for (Transform t = p; !ReferenceEquals(t, null); t = t.m_parent)
            {
                if (ReferenceEquals(t, this))
                {
                    Debug.LogError("Cannot make " + name + " a child of its own descendant " + p.name);
                    return;
                }
            }
            Vector3 worldPos = position;
            Quaternion worldRot = rotation;
            Vector3 worldScale = lossyScale;
            bool wasActive = gameObject.activeInHierarchy;
            if (!ReferenceEquals(m_parent, null))
            {
                m_parent.m_children.Remove(this);
            }
            m_parent = p;
            if (!ReferenceEquals(p, null))
            {
                p.m_children.Add(this);
            }
            if (worldPositionStays)
            {
                position = worldPos;
                rotation = worldRot;
                Vector3 ps = ReferenceEquals(p, null) ? Vector3.one : p.lossyScale;
                localScale = new Vector3(Div(worldScale.x, ps.x), Div(worldScale.y, ps.y), Div(worldScale.z, ps.z));
            }
            bool nowActive = gameObject.activeInHierarchy;
            if (wasActive != nowActive)
            {
                gameObject.OnHierarchyActiveChanged(nowActive);
            }
        }

        private static float Div(float a, float b)
        {
            return b == 0f ? 0f : a / b;
        }

        public Transform root
        {
            get
            {
                Transform t = this;
                while (!ReferenceEquals(t.m_parent, null))
                {
                    t = t.m_parent;
                }
                return t;
            }
        }

        public int childCount
        {
            get { return m_children.Count; }
        }

        public Transform GetChild(int index)
        {
            // An index outside 0..childCount-1 throws the list's ArgumentOutOfRangeException here,
            // where Unity throws a UnityException for a child out of bounds.
            return m_children[index];
        }

        // A child by name, or a descendant by a '/' path of names.
        public Transform Find(string path)
        {
            if (path == null)
            {
                return null;
            }
            Transform t = this;
            foreach (string part in path.Split('/'))
            {
                if (part.Length == 0)
                {
                    continue;
                }
                Transform next = null;
                foreach (Transform c in t.m_children)
                {
                    if (c.name == part)
                    {
                        next = c;
                        break;
                    }
                }
                if (ReferenceEquals(next, null))
                {
                    return null;
                }
                t = next;
            }
            return t;
        }

        // The engine's older name for Find.
        public Transform FindChild(string path)
        {
            return Find(path);
        }

        public Vector3 lossyScale
        {
            get
            {
                // The local scales are multiplied axis by axis, with no regard to rotation.
                // Unity's lossyScale also takes the parents' rotations into account, so the two
                // differ under a rotated parent whose scale is not uniform.
                Vector3 s = localScale;
                for (Transform t = m_parent; !ReferenceEquals(t, null); t = t.m_parent)
                {
                    s = new Vector3(s.x * t.localScale.x, s.y * t.localScale.y, s.z * t.localScale.z);
                }
                return s;
            }
        }

        public Quaternion rotation
        {
            get { return ReferenceEquals(m_parent, null) ? localRotation : m_parent.rotation * localRotation; }
            set { localRotation = ReferenceEquals(m_parent, null) ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }

        public Vector3 position
        {
            get { return ReferenceEquals(m_parent, null) ? localPosition : m_parent.TransformPoint(localPosition); }
            set { localPosition = ReferenceEquals(m_parent, null) ? value : m_parent.InverseTransformPoint(value); }
        }

        public Vector3 forward
        {
            get { return rotation * Vector3.forward; }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 scaled = new Vector3(p.x * localScale.x, p.y * localScale.y, p.z * localScale.z);
            Vector3 local = localRotation * scaled + localPosition;
            return ReferenceEquals(m_parent, null) ? local : m_parent.TransformPoint(local);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 local = ReferenceEquals(m_parent, null) ? p : m_parent.InverseTransformPoint(p);
            Vector3 unrotated = Quaternion.Inverse(localRotation) * (local - localPosition);
            return new Vector3(Div(unrotated.x, localScale.x), Div(unrotated.y, localScale.y), Div(unrotated.z, localScale.z));
        }
    }
}

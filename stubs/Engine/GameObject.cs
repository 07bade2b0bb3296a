// Stand-in for the game engine's GameObject (UnityEngine.GameObject): a named node with a Transform,
// components and an active state, kept in the scene until destroyed.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class GameObject : Object
    {
        // Every GameObject in the scene (templates loaded by Resources are not in it).
        internal static readonly List<GameObject> s_all = new List<GameObject>();

        internal readonly List<Component> m_components = new List<Component>();
        private bool m_activeSelf = true;
        // A template loaded from Resources: outside the scene, never active in the hierarchy.
        internal bool m_isAsset;
        private Transform m_transform;

        /// <summary>
        /// Any int is kept here, unlike Unity, whose layer setter accepts only 0 to 31 and reports
        /// an error for any other value.
        /// </summary>
        public int layer;
        /// <summary>
        /// Any string is accepted here, unlike Unity, which throws when the tag set is not defined
        /// in the project's tags.
        /// </summary>
        public string tag = "Untagged";

        public GameObject() : this("New Game Object")
        {
        }

        public GameObject(string name) : this(name, false)
        {
        }

        public GameObject(string name, params Type[] components) : this(name, false)
        {
            foreach (Type t in components)
            {
                AddComponent(t);
            }
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            m_isAsset = asset;
            m_transform = new Transform();
            m_transform.m_gameObject = this;
            m_components.Add(m_transform);
            if (!asset)
            {
                s_all.Add(this);
            }
        }

        public Transform transform
        {
            get { return m_transform; }
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public bool activeSelf
        {
            get { return m_activeSelf; }
        }

        public bool activeInHierarchy
        {
            get
            {
                if (m_isAsset || m_destroyed || !m_activeSelf)
                {
                    return false;
                }
                Transform p = m_transform.parent;
                return ReferenceEquals(p, null) || p.gameObject.activeInHierarchy;
            }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value || m_destroyed)
            {
                return;
            }
            bool parentActive = !m_isAsset && (ReferenceEquals(m_transform.parent, null) || m_transform.parent.gameObject.activeInHierarchy);
            if (value)
            {
                m_activeSelf = true;
            }
            if (parentActive)
            {
                OnHierarchyActiveChanged(value);
            }
            m_activeSelf = value;
        }

        // Called on the subtree whose effective active state changed: Awake/OnEnable or OnDisable.
        internal void OnHierarchyActiveChanged(bool active)
        {
            if (!m_activeSelf)
            {
                return;
            }
            foreach (Component c in m_components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (!ReferenceEquals(mb, null) && !mb.m_destroyed)
                {
                    if (active)
                    {
                        mb.Activate();
                    }
                    else
                    {
                        mb.Deactivate(true);
                    }
                }
            }
            foreach (Transform child in m_transform.m_children.ToArray())
            {
                child.gameObject.OnHierarchyActiveChanged(active);
            }
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(Transform))
            {
                return m_transform;
            }
            Component c = (Component)Activator.CreateInstance(componentType, true);
            c.m_gameObject = this;
            m_components.Add(c);
            MonoBehaviour mb = c as MonoBehaviour;
            if (!ReferenceEquals(mb, null) && !m_isAsset)
            {
                EngineLoop.Register(mb);
                if (activeInHierarchy)
                {
                    mb.Activate();
                }
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in m_components)
            {
                if (c is T && !c.m_destroyed)
                {
                    return (T)(object)c;
                }
            }
            return default(T);
        }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components)
            {
                if (type.IsInstanceOfType(c) && !c.m_destroyed)
                {
                    return c;
                }
            }
            return null;
        }

        public T[] GetComponents<T>()
        {
            List<T> list = new List<T>();
            foreach (Component c in m_components)
            {
                if (c is T && !c.m_destroyed)
                {
                    list.Add((T)(object)c);
                }
            }
            return list.ToArray();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            if (includeInactive || activeInHierarchy || m_isAsset)
            {
                T own = GetComponent<T>();
                if (own != null)
                {
                    return own;
                }
            }
            foreach (Transform child in m_transform.m_children)
            {
                if (!includeInactive && !child.gameObject.m_activeSelf)
                {
                    continue;
                }
                T found = child.gameObject.GetComponentInChildren<T>(includeInactive);
                if (found != null)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            List<T> list = new List<T>();
            CollectInChildren(list, includeInactive);
            return list.ToArray();
        }

        internal void CollectInChildren<T>(List<T> list, bool includeInactive)
        {
            if (!includeInactive && !m_activeSelf)
            {
                return;
            }
            list.AddRange(GetComponents<T>());
            foreach (Transform child in m_transform.m_children)
            {
                child.gameObject.CollectInChildren(list, includeInactive);
            }
        }

        // An active object by name, or by a '/' path (a leading '/' anchors it at a root).
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            bool rooted = name.StartsWith("/");
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            string first = slash < 0 ? path : path.Substring(0, slash);
            string rest = slash < 0 ? null : path.Substring(slash + 1);
            foreach (bool rootsOnly in new bool[] { true, false })
            {
                if (!rootsOnly && rooted)
                {
                    break;
                }
                foreach (GameObject go in s_all.ToArray())
                {
                    if (go.m_destroyed || go.name != first || !go.activeInHierarchy)
                    {
                        continue;
                    }
                    if (rootsOnly != ReferenceEquals(go.transform.parent, null))
                    {
                        continue;
                    }
                    if (rest == null)
                    {
                        return go;
                    }
                    Transform t = go.transform.Find(rest);
                    if (!ReferenceEquals(t, null) && t.gameObject.activeInHierarchy)
                    {
                        return t.gameObject;
                    }
                }
            }
            return null;
        }

        internal override void DestroyNow()
        {
            if (m_destroyed)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            if (wasActive)
            {
                OnHierarchyActiveChanged(false);
            }
            TearDown();
            if (!ReferenceEquals(m_transform.m_parent, null))
            {
                m_transform.m_parent.m_children.Remove(m_transform);
                m_transform.m_parent = null;
            }
        }

        private void TearDown()
        {
            foreach (Transform child in m_transform.m_children.ToArray())
            {
                child.gameObject.TearDown();
            }
            foreach (Component c in m_components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (!ReferenceEquals(mb, null))
                {
                    mb.Teardown();
                }
                c.m_destroyed = true;
            }
            m_destroyed = true;
            s_all.Remove(this);
        }

        internal override Object CloneObject(Transform parent)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = CloneTree(map);
            copy.name = name + "(Clone)";
            // Fields may point anywhere in the tree, so copy them once every part exists.
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                Component from = pair.Key as Component;
                if (!ReferenceEquals(from, null) && !(from is Transform))
                {
                    FieldCopier.Copy(from, (Component)pair.Value, map);
                }
            }
            if (!ReferenceEquals(parent, null))
            {
                copy.transform.SetParent(parent, false);
            }
            if (copy.activeInHierarchy)
            {
                copy.OnHierarchyActiveChanged(true);
            }
            return copy;
        }

        private GameObject CloneTree(Dictionary<Object, Object> map)
        {
            GameObject copy = new GameObject(name, false);
            copy.m_activeSelf = m_activeSelf;
            copy.layer = layer;
            copy.tag = tag;
            map[this] = copy;
            map[m_transform] = copy.m_transform;
            copy.m_transform.CopyPose(m_transform);
            foreach (Component c in m_components)
            {
                if (c is Transform || c.m_destroyed)
                {
                    continue;
                }
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                cc.m_gameObject = copy;
                Behaviour b = c as Behaviour;
                if (!ReferenceEquals(b, null))
                {
                    ((Behaviour)cc).m_enabled = b.m_enabled;
                }
                copy.m_components.Add(cc);
                map[c] = cc;
                MonoBehaviour mb = cc as MonoBehaviour;
                if (!ReferenceEquals(mb, null))
                {
                    EngineLoop.Register(mb);
                }
            }
            foreach (Transform child in m_transform.m_children)
            {
                GameObject cg = child.gameObject.CloneTree(map);
                cg.m_transform.m_parent = copy.m_transform;
                copy.m_transform.m_children.Add(cg.m_transform);
            }
            return copy;
        }
    }
}

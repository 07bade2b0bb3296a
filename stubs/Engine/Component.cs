// Stand-in for the game engine's Component and Behaviour (UnityEngine.Component, UnityEngine.Behaviour):
// a part attached to a GameObject, reaching its siblings and the object's transform.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class Component : Object
    {
        internal GameObject m_gameObject;

        public GameObject gameObject
        {
            get { return m_gameObject; }
        }

        public Transform transform
        {
            get { return m_gameObject == null ? null : m_gameObject.transform; }
        }

        public override string name
        {
            get { return m_gameObject == null ? string.Empty : m_gameObject.name; }
            set { m_gameObject.name = value; }
        }

        public string tag
        {
            get { return m_gameObject.tag; }
            set { m_gameObject.tag = value; }
        }

        public T GetComponent<T>()
        {
            return m_gameObject.GetComponent<T>();
        }

        public Component GetComponent(Type type)
        {
            return m_gameObject.GetComponent(type);
        }

        public T[] GetComponents<T>()
        {
            return m_gameObject.GetComponents<T>();
        }

        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            return m_gameObject.GetComponentInChildren<T>(includeInactive);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            return m_gameObject.GetComponentsInChildren<T>(includeInactive);
        }

        // Destroying a component removes it from its object (the Transform goes only with the object).
        internal override void DestroyNow()
        {
            if (m_destroyed)
            {
                return;
            }
            // In this stub, destroying the Transform destroys the whole GameObject; Unity instead
            // refuses, logging that a Transform cannot be destroyed and leaving the object in
            // place.
            if (this is Transform)
            {
                m_gameObject.DestroyNow();
                return;
            }
            MonoBehaviour mb = this as MonoBehaviour;
            if (!ReferenceEquals(mb, null))
            {
                mb.Teardown();
            }
            m_destroyed = true;
            m_gameObject.m_components.Remove(this);
        }

        internal override Object CloneObject(Transform parent)
        {
            GameObject copy = (GameObject)m_gameObject.CloneObject(parent);
            int index = m_gameObject.m_components.IndexOf(this);
            return copy.m_components[index];
        }
    }

    public partial class Behaviour : Component
    {
        internal bool m_enabled = true;

        public bool enabled
        {
            get { return m_enabled; }
            set
            {
                if (m_enabled == value)
                {
                    return;
                }
                m_enabled = value;
                MonoBehaviour mb = this as MonoBehaviour;
                if (!ReferenceEquals(mb, null) && m_gameObject != null && m_gameObject.activeInHierarchy)
                {
                    if (value)
                    {
                        mb.Activate();
                    }
                    else
                    {
                        mb.Deactivate(false);
                    }
                }
            }
        }

        public bool isActiveAndEnabled
        {
            get { return m_enabled && m_gameObject != null && m_gameObject.activeInHierarchy; }
        }
    }
}

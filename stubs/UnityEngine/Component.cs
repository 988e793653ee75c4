// Stands in for the engine's Component (plain stand-in, engine): the part of a GameObject, with lookups.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Only a few of the engine Component's members are here; GetComponents, CompareTag,
    /// SendMessage and tag, for instance, are absent.
    /// </summary>
    public class Component : Object
    {
        internal GameObject m_gameObject;
        internal bool awoken;
        internal bool enabledSent;
        internal bool started;
        internal FrameLoop.Messages messages;

        public GameObject gameObject
        {
            get { return m_gameObject; }
        }

        public Transform transform
        {
            get { return m_gameObject.transform; }
        }

        public override string name
        {
            get { return m_gameObject != null ? m_gameObject.name : base.name; }
            set
            {
                if (m_gameObject != null)
                    m_gameObject.name = value;
                else
                    base.name = value;
            }
        }

        // the flag a Behaviour keeps; other components are always on
        internal virtual bool IsOn
        {
            get { return true; }
        }

        public T GetComponent<T>()
        {
            return m_gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>()
        {
            return m_gameObject.GetComponentInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>()
        {
            return m_gameObject.GetComponentsInChildren<T>();
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            return m_gameObject.GetComponentsInChildren<T>(includeInactive);
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            m_gameObject.GetComponentsInChildren<T>(includeInactive, result);
        }
    }
}

// Stands in for the engine's Transform (plain stand-in, engine): local values, the parent chain and the children.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component, IEnumerable
    {
        internal Vector3 m_localPosition;
        internal Quaternion m_localRotation = Quaternion.identity;
        internal Vector3 m_localScale = Vector3.one;
        internal Transform m_parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition
        {
            get { return m_localPosition; }
            set { m_localPosition = value; }
        }

        public Vector3 localScale
        {
            get { return m_localScale; }
            set { m_localScale = value; }
        }

        /// <summary>The parent's position plus the parent's rotation applied to the local position scaled by the parent's scale.</summary>
        public Vector3 position
        {
            get
            {
                if (m_parent == null)
                    return m_localPosition;
                return m_parent.position + m_parent.rotation * Mul(m_parent.lossyScale, m_localPosition);
            }
            set
            {
                if (m_parent == null)
                    m_localPosition = value;
                else
                    m_localPosition = Div(Quaternion.Inverse(m_parent.rotation) * (value - m_parent.position), m_parent.lossyScale);
            }
        }

        public Quaternion rotation
        {
            get { return m_parent == null ? m_localRotation : m_parent.rotation * m_localRotation; }
            set { m_localRotation = m_parent == null ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }

        public Vector3 eulerAngles
        {
            get { return rotation.eulerAngles; }
            set { rotation = Quaternion.Euler(value); }
        }

        public Vector3 lossyScale
        {
            get { return m_parent == null ? m_localScale : Mul(m_parent.lossyScale, m_localScale); }
        }

        public Transform parent
        {
            get { return m_parent; }
            set { SetParent(value, true); }
        }

        /// <summary>
        /// An index out of range throws the list's ArgumentOutOfRangeException here; Unity throws a
        /// UnityException saying the child is out of bounds.
        /// </summary>
        public Transform GetChild(int index)
        {
            return children[index];
        }

        /// <summary>A child by name; a path such as "a/b" goes down the levels.</summary>
        public Transform Find(string n)
        {
            Transform t = this;
            foreach (string part in n.Split('/'))
            {
                Transform next = null;
                foreach (Transform c in t.children)
                    if (c.name == part)
                    {
                        next = c;
                        break;
                    }
                if (next == null)
                    return null;
                t = next;
            }
            return t;
        }

        public IEnumerator GetEnumerator()
        {
            return children.ToArray().GetEnumerator();
        }

        public bool IsChildOf(Transform other)
        {
            for (Transform t = this; t != null; t = t.m_parent)
                if (t == other)
                    return true;
            return false;
        }

        public void SetParent(Transform p)
        {
            SetParent(p, true);
        }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            SetParentQuiet(p, worldPositionStays);
            FrameLoop.Refresh(gameObject);
        }

        internal void SetParentQuiet(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, m_parent) || (p != null && p.IsChildOf(this)))
                return;
            Vector3 wp = position;
            Quaternion wr = rotation;
            Vector3 ws = lossyScale;
            if (m_parent != null)
                m_parent.children.Remove(this);
            m_parent = p;
            if (p != null)
                p.children.Add(this);
            if (worldPositionStays)
            {
                position = wp;
                rotation = wr;
                m_localScale = p == null ? ws : Div(ws, p.lossyScale);
            }
        }

        // AddComponent<RectTransform>() swaps the plain transform for a RectTransform in the same place
        internal RectTransform BecomeRect()
        {
            RectTransform r = new RectTransform();
            r.m_localPosition = m_localPosition;
            r.m_localRotation = m_localRotation;
            r.m_localScale = m_localScale;
            r.m_parent = m_parent;
            if (m_parent != null)
                m_parent.children[m_parent.children.IndexOf(this)] = r;
            foreach (Transform c in children)
            {
                c.m_parent = r;
                r.children.Add(c);
            }
            children.Clear();
            m_parent = null;
            gameObject.ReplaceTransform(r);
            m_destroyed = true;
            return r;
        }

        private static Vector3 Mul(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
        }

        private static Vector3 Div(Vector3 a, Vector3 b)
        {
            return new Vector3(b.x == 0f ? 0f : a.x / b.x, b.y == 0f ? 0f : a.y / b.y, b.z == 0f ? 0f : a.z / b.z);
        }
    }
}

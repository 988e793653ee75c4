// Stands in for the engine's GameObject (plain stand-in, engine): components, active state, the scene list.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Only part of the engine GameObject is here; tags, layers, Find and GetComponents, for
    /// instance, are absent.
    /// </summary>
    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool m_activeSelf = true;
        internal bool m_asset;

        public GameObject(string name) : this(name, false, false)
        {
        }

        internal GameObject(string name, bool rect, bool asset)
        {
            this.name = name;
            m_asset = asset;
            Attach(rect ? new RectTransform() : new Transform());
            FrameLoop.objects.Add(this);
        }

        // stand-in only: a prefab, as the engine keeps it among the assets: out of the scene, its components get no
        // messages and no search finds it; Instantiate copies it into the scene. Parent its children to it before
        // adding their components (they would start in the scene otherwise).
        public static GameObject CreatePrefab(string name, params Type[] components)
        {
            GameObject go = new GameObject(name, false, true);
            foreach (Type t in components)
                go.AddComponent(t);
            return go;
        }

        public Transform transform
        {
            get { return (Transform)components[0]; }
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
                GameObject go = this;
                while (true)
                {
                    if (!go.m_activeSelf || go.m_destroyed)
                        return false;
                    Transform p = go.transform.m_parent;
                    if (p == null)
                        return !go.m_asset;
                    go = p.gameObject;
                }
            }
        }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value)
                return;
            m_activeSelf = value;
            FrameLoop.Refresh(this);
        }

        internal void Attach(Component c)
        {
            c.m_gameObject = this;
            components.Add(c);
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            // Asking for a Transform gives back the existing one here, made a RectTransform if
            // that was asked; the engine refuses a second plain Transform, logs an error and
            // returns null.
            if (typeof(Transform).IsAssignableFrom(type))
            {
                if (type == typeof(RectTransform) && !(transform is RectTransform))
                    transform.BecomeRect();
                return transform;
            }
            // RequireComponent is not honored here, so no required component is added alongside,
            // while the engine adds the required components first.
            Component c = (Component)Activator.CreateInstance(type, true);
            FillSerializedFields(c);
            Attach(c);
            FrameLoop.Reconcile(c);
            return c;
        }

        // The engine's serializer gives a new component empty events, lists and arrays and new serializable classes
        // in its saved fields (public or [SerializeField]) that its code leaves null.
        private static void FillSerializedFields(Component c)
        {
            // The filling only walks types declared in this stub's own assembly and stops at the
            // first one outside it, so a component class from another assembly keeps these fields
            // null, unlike under the engine's serializer.
            for (Type type = c.GetType(); type != null && type.Assembly == typeof(Object).Assembly; type = type.BaseType)
            {
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.GetValue(c) != null || f.IsDefined(typeof(NonSerializedAttribute), false) || !(f.IsPublic || f.IsDefined(typeof(SerializeField), false)))
                        continue;
                    Type t = f.FieldType;
                    if (t.IsArray)
                        f.SetValue(c, Array.CreateInstance(t.GetElementType(), 0));
                    else if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
                        f.SetValue(c, Activator.CreateInstance(t));
                    else if (t.IsClass && !t.IsAbstract && !typeof(Object).IsAssignableFrom(t) && t.IsDefined(typeof(SerializableAttribute), false) && t.GetConstructor(Type.EmptyTypes) != null)
                        f.SetValue(c, Activator.CreateInstance(t));
                }
            }
        }

        internal void ReplaceTransform(Transform t)
        {
            t.m_gameObject = this;
            components[0] = t;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T)
                    return (T)(object)c;
            return default(T);
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentInChildren<T>(false);
        }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(this, includeInactive, list, true);
            return list.Count > 0 ? list[0] : default(T);
        }

        public T[] GetComponentsInChildren<T>()
        {
            return GetComponentsInChildren<T>(false);
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> list = new List<T>();
            Collect(this, includeInactive, list, true);
            return list.ToArray();
        }

        public void GetComponentsInChildren<T>(bool includeInactive, List<T> result)
        {
            result.Clear();
            Collect(this, includeInactive, result, true);
        }

        private static void Collect<T>(GameObject go, bool includeInactive, List<T> list, bool top)
        {
            if (!includeInactive)
                for (Transform t = go.transform; t != null; t = top ? t.m_parent : null)
                    if (!t.gameObject.m_activeSelf)
                        return;
            foreach (Component c in go.components)
                if (c is T)
                    list.Add((T)(object)c);
            foreach (Transform child in go.transform.children)
                Collect(child.gameObject, includeInactive, list, false);
        }
    }
}

// Stands in for the engine's object base (plain stand-in, engine): names, null-on-destroy, Destroy at the end of
// the frame, Instantiate (copies a hierarchy and points its inside references at the copies), FindObjectOfType.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
    public class Object
    {
        private static int nextId;
        private readonly int instanceId = ++nextId;
        private string m_name = "";
        internal bool m_destroyed;

        public virtual string name
        {
            get { return m_name; }
            set { m_name = value; }
        }

        public override string ToString()
        {
            return name + " (" + GetType().FullName + ")";
        }

        public override bool Equals(object other)
        {
            Object o = other as Object;
            if ((object)o == null && other != null)
                return false;
            return this == o;
        }

        public override int GetHashCode()
        {
            return instanceId;
        }

        private static bool IsNull(Object o)
        {
            return (object)o == null || o.m_destroyed;
        }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            if (an || bn)
                return an && bn;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b)
        {
            return !(a == b);
        }

        public static implicit operator bool(Object o)
        {
            return !IsNull(o);
        }

        /// <summary>Takes effect at the end of the frame: a GameObject goes with its children and components.</summary>
        public static void Destroy(Object obj)
        {
            if (IsNull(obj))
                return;
            FrameLoop.QueueDestroy(obj);
        }

        public static T Instantiate<T>(T original) where T : Object
        {
            return Copy(original, null, false, false, default(Vector3), default(Quaternion));
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            return Copy(original, parent, false, false, default(Vector3), default(Quaternion));
        }

        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation, Transform parent) where T : Object
        {
            return Copy(original, parent, false, true, position, rotation);
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            T[] all = FindObjectsOfType<T>();
            return all.Length > 0 ? all[0] : null;
        }

        /// <summary>Components (or GameObjects) of active objects in the scene; prefabs and inactive objects are left out.</summary>
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            List<T> found = new List<T>();
            foreach (GameObject go in FrameLoop.ActiveObjects())
            {
                if (go is T)
                    found.Add(go as T);
                foreach (Component c in go.components)
                    if (c is T)
                        found.Add(c as T);
            }
            return found.ToArray();
        }

        // ---- Instantiate ----

        private static T Copy<T>(T original, Transform parent, bool worldStays, bool placed, Vector3 position, Quaternion rotation) where T : Object
        {
            if (IsNull(original))
                throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject source = original as GameObject;
            Component asComponent = original as Component;
            if (source == null && asComponent != null)
                source = asComponent.gameObject;
            if (source == null)
            {
                // MemberwiseClone copies every field as it stands, the readonly instanceId
                // included. The clone therefore has the original's hash code, and its reference
                // fields point at the same objects. Unity gives the copy a new instance ID and
                // copies serialized fields through serialization.
                Object plain = (Object)original.MemberwiseClone();
                plain.m_name = original.name + "(Clone)";
                return (T)plain;
            }

            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject root = CloneTree(source, map);
            root.name = source.name + "(Clone)";
            foreach (KeyValuePair<object, object> pair in new List<KeyValuePair<object, object>>(map))
            {
                Component from = pair.Key as Component;
                if (from != null)
                    CopyComponent(from, (Component)pair.Value, map);
            }

            Transform t = root.transform;
            Transform st = source.transform;
            if (parent == null && !placed)
            {
                t.m_localPosition = st.position;
                t.m_localRotation = st.rotation;
            }
            root.m_asset = false;
            if (parent != null)
                t.SetParentQuiet(parent, worldStays);
            if (placed)
            {
                t.position = position;
                t.rotation = rotation;
            }
            FrameLoop.Refresh(root);
            object result;
            map.TryGetValue(original, out result);
            return (T)result;
        }

        private static GameObject CloneTree(GameObject source, Dictionary<object, object> map)
        {
            GameObject copy = new GameObject(source.name, source.transform is RectTransform, true);
            copy.m_activeSelf = source.m_activeSelf;
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (Component c in source.components)
            {
                if (c is Transform)
                    continue;
                Component cc = (Component)Activator.CreateInstance(c.GetType(), true);
                copy.Attach(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject cg = CloneTree(child.gameObject, map);
                cg.m_asset = false;
                cg.transform.SetParentQuiet(copy.transform, false);
            }
            return copy;
        }

        private static void CopyComponent(Component from, Component to, Dictionary<object, object> map)
        {
            Transform ft = from as Transform;
            if (ft != null)
            {
                Transform tt = (Transform)to;
                tt.m_localPosition = ft.m_localPosition;
                tt.m_localRotation = ft.m_localRotation;
                tt.m_localScale = ft.m_localScale;
                RectTransform fr = ft as RectTransform;
                if (fr != null)
                    ((RectTransform)tt).sizeDelta = fr.sizeDelta;
                return;
            }
            Behaviour fb = from as Behaviour;
            if (fb != null)
                ((Behaviour)to).m_enabled = fb.m_enabled;
            // Every instance field declared below the engine base types is copied, private and
            // unserialized ones included, so a plain int or float field keeps the original's
            // current value. Unity copies only serialized fields and leaves the rest at the values
            // a new component starts with.
            for (Type type = from.GetType(); type != null && !IsBaseType(type); type = type.BaseType)
            {
                foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    object value = f.GetValue(from);
                    object fresh = f.GetValue(to);
                    f.SetValue(to, CloneValue(value, fresh, map, 0));
                }
            }
        }

        private static bool IsBaseType(Type t)
        {
            return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour)
                || t == typeof(Transform) || t == typeof(RectTransform);
        }

        // Objects inside the copy are swapped for their copies; arrays and lists are new; serializable classes and events
        // are copied deep; any other reference keeps the new component's own initial value when it has one (as the
        // engine leaves fields it does not serialize), else is shared.
        private static object CloneValue(object value, object fresh, Dictionary<object, object> map, int depth)
        {
            if (value == null)
                return null;
            Type t = value.GetType();
            if (t.IsPrimitive || t.IsEnum || value is string)
                return value;
            object mapped;
            if (map.TryGetValue(value, out mapped))
                return mapped;
            if (value is Object)
                return value;
            if (t.IsValueType)
                return value;
            if (depth > 8)
                return value;
            Array array = value as Array;
            if (array != null)
            {
                Array a = (Array)array.Clone();
                for (int i = 0; i < a.Length; i++)
                    a.SetValue(CloneValue(a.GetValue(i), null, map, depth + 1), i);
                return a;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList list = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)value)
                    list.Add(CloneValue(item, null, map, depth + 1));
                return list;
            }
            Delegate d = value as Delegate;
            if (d != null)
            {
                // A delegate field that the new component leaves null is copied here, with
                // listeners on objects of the copy moved to their copies. Unity does not serialize
                // delegates, so its clone keeps the field's initial value.
                if (fresh != null)
                    return fresh;
                Delegate result = null;
                foreach (Delegate one in d.GetInvocationList())
                {
                    // a listener on an object of the copy, or a closure or delegate over one, calls the copy
                    object target = one.Target == null ? null : CloneValue(one.Target, null, map, depth + 1);
                    if (target != null && !ReferenceEquals(target, one.Target))
                        result = Delegate.Combine(result, Delegate.CreateDelegate(one.GetType(), target, one.Method));
                    else
                        result = Delegate.Combine(result, one);
                }
                return result;
            }
            if (IsDeepCopied(t))
            {
                object copy = RuntimeHelpers.GetUninitializedObject(t);
                map[value] = copy;
                for (Type type = t; type != null && type != typeof(object); type = type.BaseType)
                    foreach (FieldInfo f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(copy, CloneValue(f.GetValue(value), null, map, depth + 1));
                return copy;
            }
            // A field whose initial value on the new component is null, a dictionary for instance,
            // shares the original's object here. Unity does not serialize such a field, so it
            // leaves it null.
            return fresh ?? value;
        }

        private static bool IsDeepCopied(Type t)
        {
            // a closure the host wrote for a listener with an argument (the engine's persistent call) goes with its copy
            if (t.IsDefined(typeof(CompilerGeneratedAttribute), false))
                return true;
            // A [Serializable] class from any other assembly is not copied deep here, while Unity
            // copies serializable classes in serialized fields whatever user assembly declares
            // them.
            if (t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly == typeof(Object).Assembly)
                return true;
            for (; t != null; t = t.BaseType)
                if (t.Namespace == "UnityEngine.Events")
                    return true;
            return false;
        }
    }
}

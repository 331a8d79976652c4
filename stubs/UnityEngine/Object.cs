// Stands in for the Unity engine: the base of scene objects and assets, with Unity's null for destroyed objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static bool operator ==(Object x, Object y)
        {
            return x is null || x.destroyed ? y is null || y.destroyed : (object)x == y;
        }

        public static bool operator !=(Object x, Object y)
        {
            return !(x == y);
        }

        public static implicit operator bool(Object exists)
        {
            return exists != null;
        }

        // Copies the whole GameObject tree; references inside it point at the copies, others stay.
        public static Object Instantiate(Object original)
        {
            GameObject go = original as GameObject ?? ((Component)original).gameObject;
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var list = new List<Component>();
            GameObject copy = go.Clone(null, map, list);
            foreach (Component c in list)
            {
                CopyFields(c, map[c], map);
            }
            copy.name = go.name + "(Clone)";
            if (copy.live)
            {
                copy.Propagate(true);
            }
            return (Object)map[original];
        }

        static void CopyFields(object from, object to, Dictionary<object, object> map)
        {
            for (Type t = from.GetType(); t != null; t = t.BaseType)
            {
                if (t != typeof(MonoBehaviour) && t != typeof(Component) && t != typeof(Object))
                {
                    // Every field of a kept type is copied here, private or public, while Unity's
                    // Instantiate copies only public fields and those marked SerializeField, and
                    // skips NonSerialized ones.
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    {
                        if (Kept(f.FieldType))
                        {
                            f.SetValue(to, Copy(f.GetValue(from), map));
                        }
                    }
                }
            }
        }

        // What Unity's serializer copies: values, strings, Objects, NGUI's data (EventDelegate), arrays and lists of
        // these. Other fields keep the value the new component's constructor gave them.
        static bool Kept(Type t)
        {
            Type[] g = t.IsGenericType ? t.GetGenericArguments() : null;
            return t.IsArray ? Kept(t.GetElementType()) : g?.Length == 1 && t.GetMethod("Add", g) != null ? Kept(g[0])
                : t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.Assembly == typeof(Object).Assembly && !typeof(Delegate).IsAssignableFrom(t);
        }

        static object Copy(object v, Dictionary<object, object> map)
        {
            if (v == null || v is string || v.GetType().IsValueType)
            {
                return v;
            }
            if (map.TryGetValue(v, out object c) || v is Object)
            {
                return c ?? v;
            }
            Type t = v.GetType();
            Array a = v as Array;
            object n = a != null ? a.Clone() : t.IsGenericType ? Activator.CreateInstance(t) : MemberwiseCopy.Invoke(v, null);
            map[v] = n;
            if (a != null)
            {
                for (int i = 0; i < a.Length; i++)
                {
                    ((Array)n).SetValue(Copy(a.GetValue(i), map), i);
                }
            }
            else if (t.IsGenericType)
            {
                foreach (object x in (IEnumerable)v)
                {
                    t.GetMethod("Add", t.GetGenericArguments()).Invoke(n, new[] { Copy(x, map) });
                }
            }
            else
            {
                CopyFields(v, n, map);
            }
            return n;
        }

        static readonly MethodInfo MemberwiseCopy = typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance);

        public static void Destroy(Object obj)
        {
            Player.doomed.Add(obj);
        }

        public static void DestroyImmediate(Object obj)
        {
            if (obj == null)
            {
                return;
            }
            if (obj is GameObject go)
            {
                if (go.live)
                {
                    go.Propagate(false);
                }
                go.transform.Link(null);
                Player.roots.Remove(go);
                go.Wipe();
            }
            else if (obj is Component c)
            {
                if (c is MonoBehaviour m)
                {
                    if (c.gameObject.live)
                    {
                        m.Activate(false);
                    }
                    m.Gone();
                }
                c.gameObject.comps.Remove(c);
            }
            obj.destroyed = true;
        }

        // The first one on an active object (used by CenterServerMsgProcess, not by the first commit).
        public static T FindObjectOfType<T>() where T : Object
        {
            return Player.Active().SelectMany(x => x.g.comps).OfType<T>().FirstOrDefault();
        }

        // There are no scene loads here, so every object already lives until destroyed.
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }
}

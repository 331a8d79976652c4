// Stands in for the Unity engine: a scene object holding components, with a Transform in the hierarchy.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal readonly List<Component> comps = new List<Component>();
        // Assets (views loaded by Resources or AssetBundle) are not in the scene: no lifecycle calls.
        internal bool asset;

        public GameObject(string name) : this(name, false)
        {
        }

        internal GameObject(string name, bool asset)
        {
            this.name = name;
            this.asset = asset;
            transform = new Transform { gameObject = this };
            comps.Add(transform);
            if (!asset)
            {
                Player.roots.Add(this);
            }
        }

        public GameObject gameObject { get { return this; } }

        public Transform transform { get; }

        public int layer { get; set; }

        public bool activeSelf { get; internal set; } = true;

        internal bool live
        {
            get { return !destroyed && activeSelf && (transform.parent is null ? !asset : transform.parent.gameObject.live); }
        }

        public void SetActive(bool value)
        {
            bool was = live;
            activeSelf = value;
            if (live != was)
            {
                Propagate(!was);
            }
        }

        // Awake/OnEnable or OnDisable down the part of the tree whose activeInHierarchy changed.
        internal void Propagate(bool on)
        {
            foreach (Component c in comps.ToArray())
            {
                if (c is MonoBehaviour m)
                {
                    m.Activate(on);
                }
            }
            foreach (Transform t in transform.children.ToArray())
            {
                if (t.gameObject.activeSelf)
                {
                    t.gameObject.Propagate(on);
                }
            }
        }

        internal void Wipe()
        {
            destroyed = true;
            foreach (Component c in comps.ToArray())
            {
                (c as MonoBehaviour)?.Gone();
                c.destroyed = true;
            }
            foreach (Transform t in transform.children.ToArray())
            {
                t.gameObject.Wipe();
            }
        }

        internal GameObject Clone(Transform parent, Dictionary<object, object> map, List<Component> list)
        {
            var g = new GameObject(name) { activeSelf = activeSelf, layer = layer };
            Transform t = g.transform;
            t.Link(parent);
            t.localPosition = parent is null ? transform.position : transform.localPosition;
            t.localEulerAngles = transform.localEulerAngles;
            t.localScale = transform.localScale;
            map[this] = g;
            map[transform] = t;
            foreach (Component c in comps)
            {
                if (!(c is Transform))
                {
                    var n = (Component)Activator.CreateInstance(c.GetType(), true);
                    n.gameObject = g;
                    g.comps.Add(n);
                    map[c] = n;
                    list.Add(c);
                }
            }
            foreach (Transform child in transform.children)
            {
                child.gameObject.Clone(t, map, list);
            }
            return g;
        }

        public T AddComponent<T>() where T : Component
        {
            return (T)AddComponent(typeof(T));
        }

        // Unity's AddComponent(Type): Awake and OnEnable run at once when the object is active.
        public Component AddComponent(Type componentType)
        {
            if (componentType == typeof(MonoBehaviour))
            {
                Debug.LogError("AddComponent: MonoBehaviour itself can't be added, only a class derived from it");
                return null;
            }
            var c = (Component)Activator.CreateInstance(componentType, true);
            c.gameObject = this;
            comps.Add(c);
            if (live && c is MonoBehaviour m)
            {
                m.Activate(true);
            }
            return c;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in comps)
            {
                if (c is T t)
                {
                    return t;
                }
            }
            return default;
        }

        public Component GetComponent(string type)
        {
            return comps.Find(c => c.GetType().Name == type);
        }

        internal Component Get(Type type)
        {
            return comps.Find(type.IsInstanceOfType);
        }

        // Calls the one-parameter method by name on every component (used by QHUI_Item).
        public void SendMessage(string methodName, object value)
        {
            foreach (Component c in comps.ToArray())
            {
                Player.Call(c, methodName, value);
            }
        }

        /// <summary>
        /// Only each object's own activeSelf is checked. Searching from an active object under an
        /// inactive parent still finds its components, unlike Unity's GetComponentInChildren, which
        /// returns a component only from an object active in the hierarchy.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            if (activeSelf)
            {
                T r = GetComponent<T>();
                if (r != null)
                {
                    return r;
                }
                foreach (Transform t in transform.children)
                {
                    if ((r = t.gameObject.GetComponentInChildren<T>()) != null)
                    {
                        return r;
                    }
                }
            }
            return default;
        }
    }
}

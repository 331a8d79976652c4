// Stands in for the Unity engine: Resources, TextAsset, Texture and AssetBundle. Assets come from the Resources folder
// next to the program: a view (prefab) is Resources/<path>.json, a GameObject tree
// {"name","active","components":[{"type","fields"}],"children"}; any other file is a TextAsset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace UnityEngine
{
    public static class Resources
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        public static Object Load(string path, Type systemTypeInstance)
        {
            string full = Path.Combine(AppContext.BaseDirectory, "Resources", path);
            string dir = Path.GetDirectoryName(full), name = Path.GetFileName(full);
            string file = Directory.Exists(dir) ? Directory.GetFiles(dir, name + ".*").Where(f => Path.GetFileNameWithoutExtension(f) == name).OrderBy(f => !f.EndsWith(".json")).FirstOrDefault() : null;
            return file == null ? null : Asset(File.ReadAllBytes(file), file.EndsWith(".json"), systemTypeInstance);
        }

        public static T Load<T>(string path) where T : Object
        {
            return Load(path, typeof(T)) as T;
        }

        public static ResourceRequest LoadAsync(string path)
        {
            return LoadAsync(path, typeof(Object));
        }

        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // Loads at once, so the request is already finished when returned; Unity loads in the
            // background and completes on a later frame.
            return new ResourceRequest { asset = Load(path, type) };
        }

        // Assets are not cached, so there is nothing to free.
        public static AsyncOperation UnloadUnusedAssets()
        {
            return new AsyncOperation();
        }

        /// <summary>
        /// Does nothing here; Unity unloads the asset from memory.
        /// </summary>
        public static void UnloadAsset(Object assetToUnload)
        {
        }

        // The asset of the given type from a file's bytes, or null when it is not of that type.
        internal static Object Asset(byte[] bytes, bool view, Type type)
        {
            Object o = view && type != typeof(TextAsset) ? View(TextAsset.Decode(bytes)) : new TextAsset { bytes = bytes };
            if (o is GameObject g && typeof(Component).IsAssignableFrom(type))
            {
                o = g.Get(type);
            }
            return type.IsInstanceOfType(o) ? o : null;
        }

        static GameObject View(string json)
        {
            var fields = new List<(Component, JsonElement)>();
            GameObject root = Node(JsonDocument.Parse(json).RootElement, null, fields);
            foreach (var (c, f) in fields)
            {
                foreach (JsonProperty p in f.EnumerateObject())
                {
                    const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
                    FieldInfo fi = c.GetType().GetField(p.Name, all);
                    PropertyInfo pi = fi == null ? c.GetType().GetProperty(p.Name, all) ?? throw new MissingMemberException(c.GetType().Name, p.Name) : null;
                    if (fi != null)
                    {
                        fi.SetValue(c, Value(p.Value, fi.FieldType, root));
                    }
                    else
                    {
                        pi.SetValue(c, Value(p.Value, pi.PropertyType, root));
                    }
                }
            }
            return root;
        }

        static GameObject Node(JsonElement e, Transform parent, List<(Component, JsonElement)> fields)
        {
            var g = new GameObject(e.GetProperty("name").GetString(), true);
            g.transform.Link(parent);
            if (e.TryGetProperty("active", out JsonElement a))
            {
                g.activeSelf = a.GetBoolean();
            }
            if (e.TryGetProperty("components", out JsonElement cs))
            {
                foreach (JsonElement c in cs.EnumerateArray())
                {
                    Component comp = g.AddComponent(FindType(c.GetProperty("type").GetString()));
                    if (c.TryGetProperty("fields", out JsonElement f))
                    {
                        fields.Add((comp, f));
                    }
                }
            }
            if (e.TryGetProperty("children", out JsonElement ch))
            {
                foreach (JsonElement c in ch.EnumerateArray())
                {
                    Node(c, g.transform, fields);
                }
            }
            return g;
        }

        // A string for an Object is a path from the view root ("" = the root).
        static object Value(JsonElement e, Type t, GameObject root)
        {
            if (typeof(Object).IsAssignableFrom(t) && e.ValueKind == JsonValueKind.String)
            {
                GameObject g = root;
                foreach (string n in e.GetString().Split('/', StringSplitOptions.RemoveEmptyEntries))
                {
                    g = g.transform.children.Find(c => c.gameObject.name == n)?.gameObject ?? throw new InvalidDataException(root.name + ": no " + e.GetString());
                }
                return t == typeof(GameObject) ? g : g.Get(t);
            }
            if (e.ValueKind == JsonValueKind.Array && (t.IsArray || t.IsGenericType))
            {
                Type et = t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0];
                object[] items = e.EnumerateArray().Select(x => Value(x, et, root)).ToArray();
                if (t.IsArray)
                {
                    Array arr = Array.CreateInstance(et, items.Length);
                    items.CopyTo(arr, 0);
                    return arr;
                }
                object list = Activator.CreateInstance(t);
                foreach (object x in items)
                {
                    t.GetMethod("Add", new[] { et }).Invoke(list, new[] { x });
                }
                return list;
            }
            if (t.IsEnum)
            {
                return e.ValueKind == JsonValueKind.String ? Enum.Parse(t, e.GetString()) : Enum.ToObject(t, e.GetInt64());
            }
            if (t == typeof(Vector3) || t == typeof(Color))
            {
                float[] v = e.Deserialize<float[]>();
                return t == typeof(Vector3) ? new Vector3(v[0], v[1], v[2]) : new Color(v[0], v[1], v[2]) { a = v.Length > 3 ? v[3] : 1 };
            }
            return e.Deserialize(t);
        }

        // A component type by class name, global or namespace-qualified (UnityEngine's may omit the namespace).
        internal static Type FindType(string name)
        {
            if (!types.TryGetValue(name, out Type t))
            {
                t = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(name) ?? a.GetType("UnityEngine." + name)).FirstOrDefault(x => x != null) ?? throw new TypeLoadException(name);
                types[name] = t;
            }
            return t;
        }
    }

    public class TextAsset : Object
    {
        public byte[] bytes { get; internal set; }

        public string text { get { return Decode(bytes); } }

        internal static string Decode(byte[] b)
        {
            return Encoding.UTF8.GetString(b).TrimStart('\uFEFF');
        }
    }

    public class Texture : Object
    {
    }

    // A bundle is a zip archive whose entries are views (<name>.json) and text assets, found by name.
    public class AssetBundle : Object
    {
        System.IO.Compression.ZipArchive zip;

        public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
        {
            try
            {
                return new AssetBundle { zip = new System.IO.Compression.ZipArchive(new MemoryStream(binary)) };
            }
            catch (InvalidDataException)
            {
                return null;
            }
        }

        public Object Load(string name, Type type)
        {
            var e = zip.Entries.FirstOrDefault(x => Path.GetFileNameWithoutExtension(x.Name) == name);
            if (e == null)
            {
                return null;
            }
            var m = new MemoryStream();
            using (Stream s = e.Open())
            {
                s.CopyTo(m);
            }
            return Resources.Asset(m.ToArray(), e.Name.EndsWith(".json"), type);
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            // The argument is ignored and objects already loaded stay, while Unity destroys them
            // when it is true.
            zip.Dispose();
            destroyed = true;
        }
    }
}

// Stands in for the Unity player loop (the host's part of Unity): frames at about 60 a second, lifecycle calls by
// name, invokes, coroutines, end-of-frame destroys, and the typed commands click/key/wait/dump/quit.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;

namespace UnityEngine
{
    public static class Player
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<(MonoBehaviour b, string name, float at)> invokes = new List<(MonoBehaviour, string, float)>();
        internal static readonly List<Object> doomed = new List<Object>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static bool quitting;
        static int frames;
        static float start;

        // Calls a method by name, public or private; an exception is logged, as Unity does.
        internal static void Call(object target, string method, params object[] args)
        {
            Type t = target.GetType();
            if (!methods.TryGetValue((t, method), out MethodInfo m))
            {
                for (Type b = t; m == null && b != null; b = b.BaseType)
                {
                    m = b.GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    m = m?.GetParameters().Length == args.Length ? m : null;
                }
                methods[(t, method)] = m;
            }
            if (m != null)
            {
                Try(() => m.Invoke(target, args));
            }
        }

        static void Try(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                Debug.LogError(e is TargetInvocationException ? e.InnerException : e);
            }
        }

        public static void Frame()
        {
            float now = Time.realtimeSinceStartup - start;
            // deltaTime is not capped here, while Unity limits it to Time.maximumDeltaTime, a
            // third of a second by default.
            Time.deltaTime = now - Time.time;
            Time.time = now;
            (Input.down, Input.pressed) = (Input.pressed, Input.down);
            Input.pressed.Clear();
            List<MonoBehaviour> live = Live();
            foreach (MonoBehaviour b in live)
            {
                if (!b.started && Alive(b))
                {
                    b.started = true;
                    Call(b, "Start");
                }
            }
            // Only Start and Update run each frame here; Unity also calls FixedUpdate and
            // LateUpdate, which this loop never calls.
            foreach (MonoBehaviour b in live)
            {
                if (b.started && Alive(b))
                {
                    Call(b, "Update");
                }
            }
            // OnApplicationFocus(true) is sent once, after the first frame's Updates, and false is
            // never sent; Unity sends it whenever the application gains or loses focus.
            if (frames++ == 0)
            {
                live.ForEach(b => Call(b, "OnApplicationFocus", true));
            }
            foreach (var i in invokes.ToArray())
            {
                if (i.at <= now && invokes.Remove(i) && i.b != null)
                {
                    Call(i.b, i.name);
                }
            }
            Resume(false);
            Resume(true);
            coroutines.RemoveAll(c => c.done);
            int n = doomed.Count;
            for (int i = 0; i < n; i++)
            {
                Object.DestroyImmediate(doomed[i]);
            }
            doomed.RemoveRange(0, n);
            Input.down.Clear();
        }

        static bool Alive(MonoBehaviour b)
        {
            return !b.destroyed && b.enabled && b.gameObject.live;
        }

        static List<MonoBehaviour> Live()
        {
            return Active().SelectMany(x => x.g.comps.OfType<MonoBehaviour>().Where(b => b.enabled)).ToList();
        }

        // Active objects in hierarchy order, with their depth and path from the scene root.
        internal static List<(int d, string path, GameObject g)> Active()
        {
            var list = new List<(int, string, GameObject)>();
            void Walk(GameObject g, int d, string path)
            {
                if (g.activeSelf)
                {
                    list.Add((d, path += g.name, g));
                    foreach (Transform t in g.transform.children)
                    {
                        Walk(t.gameObject, d + 1, path + "/");
                    }
                }
            }
            foreach (GameObject g in roots)
            {
                Walk(g, 0, "");
            }
            return list;
        }

        static void Resume(bool endOfFrame)
        {
            foreach (Coroutine c in coroutines.ToArray())
            {
                if (!c.done && (c.owner == null || c.owner.gameObject?.live != true))
                {
                    c.done = true;
                }
                else if (!c.done && (endOfFrame ? c.wait is WaitForEndOfFrame : Ready(c)))
                {
                    Step(c);
                }
            }
        }

        static bool Ready(Coroutine c)
        {
            switch (c.wait)
            {
                case WaitForEndOfFrame _: return false;
                case WaitForSeconds _: return Time.time >= c.until;
                case Coroutine k: return k.done;
                case WWW w: return w.isDone;
                default: return true;
            }
        }

        internal static void Step(Coroutine c)
        {
            try
            {
                c.done = !c.routine.MoveNext();
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                c.done = true;
            }
            if (!c.done)
            {
                object w = c.routine.Current;
                if (w is IEnumerator nested)
                {
                    w = c.owner.StartCoroutine(nested);
                }
                if (w is WaitForSeconds s)
                {
                    c.until = Time.time + s.seconds;
                }
                c.wait = w;
            }
        }

        // One frame, then a sleep to keep about 60 frames a second.
        static void Tick()
        {
            long t = System.Diagnostics.Stopwatch.GetTimestamp();
            Frame();
            int ms = 16 - (int)System.Diagnostics.Stopwatch.GetElapsedTime(t).TotalMilliseconds;
            if (ms > 0)
            {
                Thread.Sleep(ms);
            }
        }

        public static void RunFor(float seconds)
        {
            float end = Time.realtimeSinceStartup + seconds;
            do
            {
                Tick();
            }
            while (Time.realtimeSinceStartup < end && !quitting);
        }

        public static bool RunUntil(Func<bool> cond, float timeoutSeconds)
        {
            float end = Time.realtimeSinceStartup + timeoutSeconds;
            while (!cond())
            {
                if (Time.realtimeSinceStartup >= end)
                {
                    return false;
                }
                Tick();
            }
            return true;
        }

        internal static void Quit()
        {
            if (!quitting)
            {
                quitting = true;
                Live().ForEach(b => Call(b, "OnApplicationQuit"));
            }
        }

        public static string Execute(string commandLine)
        {
            string[] a = commandLine.Trim().Split(' ', 2);
            string arg = a.Length > 1 ? a[1].Trim() : "";
            switch (a[0])
            {
                case "click": return Click(arg);
                case "key": Input.pressed.Add(Enum.Parse<KeyCode>(arg)); return "";
                case "wait": RunFor(float.Parse(arg, CultureInfo.InvariantCulture)); return "";
                case "dump": return Dump();
                case "quit": Quit(); return "";
                case "": return "";
                default: return "unknown command: " + commandLine;
            }
        }

        // What NGUI does for a touch: the button's onClick, the toggle turned on, and OnClick sent to the object.
        static string Click(string path)
        {
            List<(int d, string path, GameObject g)> all = Active();
            GameObject g = all.FirstOrDefault(x => x.path == path).g ?? all.FirstOrDefault(x => x.path.EndsWith("/" + path)).g;
            if (g is null)
            {
                return "no active object " + path;
            }
            foreach (Component c in g.comps.ToArray())
            {
                if (c is UIButton b)
                {
                    Try(() => EventDelegate.Execute(b.onClick));
                }
                if (c is UIToggle t)
                {
                    Try(() => t.value = true);
                }
            }
            g.transform.SendMessage("OnClick");
            return "";
        }

        // One line per active object, indented by depth, with label texts and sprite names.
        public static string Dump()
        {
            var s = new StringBuilder();
            foreach (var (d, path, g) in Active())
            {
                s.Append(' ', d * 2).Append(g.name);
                foreach (Component c in g.comps)
                {
                    if (c is UILabel l)
                    {
                        s.Append(" [label: ").Append(l.text?.Replace("\n", "\\n")).Append(']');
                    }
                    else if (c is UISprite sp)
                    {
                        s.Append(" [sprite: ").Append(sp.spriteName).Append(']');
                    }
                }
                s.Append('\n');
            }
            return s.ToString().TrimEnd('\n');
        }

        // The main loop: frames, and between them the commands read from input, until quit.
        public static void Run(TextReader input)
        {
            var lines = new ConcurrentQueue<string>();
            new Thread(() =>
            {
                for (string l; (l = input.ReadLine()) != null;)
                {
                    lines.Enqueue(l);
                }
            }) { IsBackground = true }.Start();
            while (!quitting)
            {
                Tick();
                while (!quitting && lines.TryDequeue(out string l))
                {
                    string r;
                    try
                    {
                        r = Execute(l);
                    }
                    catch (Exception e)
                    {
                        r = e.Message;
                    }
                    if (r != "")
                    {
                        Console.WriteLine(r);
                    }
                }
            }
            Reset();
        }

        // Destroys every object and clears the engine's state (for tests).
        public static void Reset()
        {
            foreach (GameObject g in roots.ToArray())
            {
                Object.DestroyImmediate(g);
            }
            coroutines.Clear();
            invokes.Clear();
            doomed.Clear();
            Input.pressed.Clear();
            Input.down.Clear();
            PlayerPrefs.prefs = null;
            quitting = false;
            frames = 0;
            start = Time.realtimeSinceStartup;
            Time.time = Time.deltaTime = 0;
        }
    }
}

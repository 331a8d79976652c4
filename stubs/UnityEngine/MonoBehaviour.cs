// Stands in for the Unity engine: script components, with Invoke and coroutines run by the player loop (Player).
using System.Collections;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        internal void Activate(bool on)
        {
            if (on && !awoken)
            {
                awoken = true;
                Player.Call(this, "Awake");
            }
            if (enabled)
            {
                Player.Call(this, on ? "OnEnable" : "OnDisable");
            }
        }

        internal void Gone()
        {
            if (awoken)
            {
                Player.Call(this, "OnDestroy");
            }
        }

        public void Invoke(string methodName, float time)
        {
            Player.invokes.Add((this, methodName, Time.time + time));
        }

        // Runs the routine up to its first yield at once, as Unity does.
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var c = new Coroutine { owner = this, routine = routine };
            Player.coroutines.Add(c);
            Player.Step(c);
            return c;
        }

        public void StopAllCoroutines()
        {
            foreach (Coroutine c in Player.coroutines)
            {
                c.done |= c.owner == this;
            }
        }
    }
}

// Stands in for the Unity engine: what a coroutine may yield; the player loop (Player) resumes it when done.
using System.Collections;

namespace UnityEngine
{
    public class YieldInstruction
    {
    }

    public class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal object wait;
        internal float until;
        internal bool done;
    }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }

    public class WaitForEndOfFrame : YieldInstruction
    {
    }

    // Loads here finish when they are asked for, so an operation is always complete.
    public class AsyncOperation : YieldInstruction
    {
        public float progress { get { return 1; } }
    }

    public class ResourceRequest : AsyncOperation
    {
        public Object asset { get; internal set; }
    }
}

// Stands in for the Unity engine: the hierarchy of scene objects; a world position is the sum of local positions.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        Transform p;
        internal readonly List<Transform> children = new List<Transform>();

        internal Transform()
        {
        }

        public Vector3 localPosition { get; set; }

        public Vector3 localEulerAngles { get; set; }

        public Vector3 localScale { get; set; } = new Vector3(1, 1, 1);

        public Vector3 position
        {
            get
            {
                Vector3 l = localPosition;
                return p is null ? l : new Vector3(p.position.x + l.x, p.position.y + l.y, p.position.z + l.z);
            }
            set
            {
                Vector3 o = p is null ? Vector3.zero : p.position;
                localPosition = new Vector3(value.x - o.x, value.y - o.y, value.z - o.z);
            }
        }

        // As in Unity, setting the parent keeps the world position.
        public Transform parent
        {
            get { return p; }
            set
            {
                bool was = gameObject.live;
                Vector3 w = position;
                Link(value);
                // Only the world position is carried over; Unity's parent setter also keeps world
                // rotation and scale, which this stub leaves unchanged as local values.
                position = w;
                if (gameObject.live != was)
                {
                    gameObject.Propagate(!was);
                }
            }
        }

        internal void Link(Transform to)
        {
            if (p is null)
            {
                Player.roots.Remove(gameObject);
            }
            else
            {
                p.children.Remove(this);
            }
            p = to;
            if (to is not null)
            {
                to.children.Add(this);
            }
            else if (!gameObject.asset)
            {
                Player.roots.Add(gameObject);
            }
        }

        public int childCount { get { return children.Count; } }

        public Transform GetChild(int index)
        {
            return children[index];
        }
    }
}

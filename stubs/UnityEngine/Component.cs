// Stands in for the Unity engine: components and the built-in ones the client uses (Camera, colliders).
namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public override string name
        {
            get { return gameObject.name; }
            set { gameObject.name = value; }
        }

        public Transform transform { get { return gameObject.transform; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        // Calls the method by name on every component of the object.
        public void SendMessage(string methodName)
        {
            foreach (Component c in gameObject.comps.ToArray())
            {
                Player.Call(c, methodName);
            }
        }
    }

    public class Behaviour : Component
    {
        bool on = true;

        public bool enabled
        {
            get { return on; }
            set
            {
                if (on != value)
                {
                    on = value;
                    if (gameObject is not null && gameObject.live)
                    {
                        Player.Call(this, value ? "OnEnable" : "OnDisable");
                    }
                }
            }
        }
    }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class BoxCollider : Collider
    {
    }

    public class Camera : Behaviour
    {
        // Plain orthographic view of height 2 (NGUI's UI camera) centred on the camera.
        public Vector3 WorldToViewportPoint(Vector3 position)
        {
            Vector3 c = transform.position;
            return new Vector3((position.x - c.x) * Screen.height / Screen.width / 2 + 0.5f, (position.y - c.y) / 2 + 0.5f, position.z - c.z);
        }
    }
}

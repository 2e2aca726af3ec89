// Stand-in for the Unity engine: the members that the scripts and the start call.
namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;
    }

    public class GameObject
    {
        static List<GameObject> made = [];
        public string name;
        public Transform transform = new Transform();

        public GameObject(string name)
        {
            this.name = name;
            made.Add(this);
        }

        public static GameObject Find(string name)
        {
            return made.Find(gameObject => gameObject.name == name);
        }

        /// <summary>
        /// Unlike Unity, which calls Awake on the new component at once, this stub only sets
        /// gameObject.
        /// </summary>
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T script = new T();
            script.gameObject = this;
            return script;
        }
    }

    public class Transform
    {
        public Vector3 position;
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z = 0)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        /// <summary>
        /// t is not clamped here, unlike Unity, which clamps it to 0..1.
        /// </summary>
        public static Vector3 Lerp(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
        }
    }

    public enum KeyCode { W, A, S, D }

    public static class Input
    {
        static HashSet<KeyCode> held = [], last = [];

        public static void SetKeys(params IEnumerable<KeyCode> keys)
        {
            last = held;
            held = [.. keys];
        }

        public static bool anyKey => held.Count > 0;

        public static bool GetKey(KeyCode key)
        {
            return held.Contains(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return held.Contains(key) && !last.Contains(key);
        }

        public static bool GetKeyUp(KeyCode key)
        {
            return last.Contains(key) && !held.Contains(key);
        }
    }
}

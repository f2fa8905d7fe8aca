// Stand-in for the Unity engine, which is not served here: only the members the scripts call,
// behaving as Unity does where they rest on it. Not the engine: no scenes, frames or rendering.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public GameObject gameObject;

        public static T FindObjectOfType<T>() where T : MonoBehaviour
        {
            return GameObject.all.SelectMany(o => o.components).OfType<T>().FirstOrDefault();
        }

        public static void DontDestroyOnLoad(MonoBehaviour target)
        {
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        /// <summary>
        /// Ignores time and runs the method at once; Unity calls it after time seconds.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            Call(methodName, null);
        }

        // Calls the named method, private or not, with the value where it takes one.
        internal void Call(string methodName, object value)
        {
            var method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            method?.Invoke(this, method.GetParameters().Length == 0 ? null : new[] { value });
        }
    }

    public class GameObject
    {
        internal static readonly List<GameObject> all = new List<GameObject>();
        internal readonly List<MonoBehaviour> components = new List<MonoBehaviour>();
        public string name;

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public static GameObject Find(string name)
        {
            return all.Find(o => o.name == name);
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            component.Call("Awake", null);
            // Start runs here at once; Unity calls it just before the first frame update.
            component.Call("Start", null);
            return component;
        }

        /// <summary>
        /// A method that no component has is skipped silently; Unity logs an error by default.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components)
            {
                component.Call(methodName, value);
            }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            System.Console.WriteLine(message);
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static int GetInt(string key)
        {
            return ints.GetValueOrDefault(key);
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);
}

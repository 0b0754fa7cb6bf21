// Stand-in for the Unity engine (UnityEngine), which is not served here and is not rebuilt: only the
// members that the scripts in src/ call, plus EngineLoop, SceneManager.Register and Input.Press, with
// which the start (example/) plays the engine's part.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using UnityEngine.Events;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Copies the whole tree under the original. References to objects inside the tree, Button
        /// listeners bound to components inside it included, point at the copies; others stay.
        /// </summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? ((Component)(Object)original).gameObject;
            var copies = new Dictionary<Object, Object>();
            GameObject copy = CopyTree(source, copies);
            foreach (KeyValuePair<Object, Object> pair in copies)
            {
                if (pair.Key is not Component || pair.Key is Transform) continue;
                for (Type type = pair.Key.GetType(); type != typeof(Component); type = type.BaseType)
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        field.SetValue(pair.Value, Map(field.GetValue(pair.Key), copies));
            }
            copy.name = source.name + "(Clone)";
            // The copy is always switched on here and the rotation is ignored; Unity keeps the
            // original's active state and applies the rotation.
            copy.SetActive(true);
            copy.transform.position = position;
            return (T)copies[original];
        }

        public static void Destroy(GameObject obj)
        {
            foreach (Transform child in obj.transform.children.ToArray()) Destroy(child.gameObject);
            obj.transform.SetParent(null);
            // Removal is immediate here; Unity defers destruction to the end of the frame and
            // calls OnDestroy.
            GameObject.scene.Remove(obj);
        }

        private static GameObject CopyTree(GameObject source, Dictionary<Object, Object> copies)
        {
            var copy = new GameObject(source.name);
            copy.SetActive(source.activeSelf);
            copies[source] = copy;
            copies[source.transform] = copy.transform;
            foreach (Component component in source.components.Skip(1))
                copies[component] = copy.AddComponent(component.GetType());
            foreach (Transform child in source.transform.children)
                CopyTree(child.gameObject, copies).transform.SetParent(copy.transform);
            return copy;
        }

        private static object Map(object value, Dictionary<Object, Object> copies)
        {
            switch (value)
            {
                case Object original:
                    return copies.TryGetValue(original, out Object copy) ? copy : original;
                case Array array:
                    var copiedArray = (Array)array.Clone();
                    for (int i = 0; i < array.Length; i++) copiedArray.SetValue(Map(array.GetValue(i), copies), i);
                    return copiedArray;
                case UnityEventBase unityEvent:
                    var copiedEvent = (UnityEventBase)Activator.CreateInstance(unityEvent.GetType());
                    copiedEvent.calls = unityEvent.calls.ConvertAll(call => call.Target is Object target && copies.TryGetValue(target, out Object to)
                        ? Delegate.CreateDelegate(call.GetType(), to, call.Method) : call);
                    return copiedEvent;
                default:
                    return value;
            }
        }
    }

    public class Component : Object
    {
        internal bool awoken, started;
        public GameObject gameObject { get; internal set; }
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component
    {
    }

    public class Transform : Component
    {
        internal Transform parent;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 position;

        public void SetParent(Transform parent)
        {
            this.parent?.children.Remove(this);
            this.parent = parent;
            parent?.children.Add(this);
        }
    }

    public class GameObject : Object
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            AddComponent<Transform>();
            scene.Add(this);
        }

        public bool activeSelf { get; private set; } = true;
        public bool activeInHierarchy => activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
        public Transform transform => (Transform)components[0];
        public GameObject gameObject => this;

        public static GameObject Find(string name) => scene.FirstOrDefault(o => o.name == name && o.activeInHierarchy);

        /// <summary>
        /// Only the flag changes: Awake and Start wait for the next RunFrame, whereas Unity runs
        /// Awake and OnEnable as soon as an object becomes active.
        /// </summary>
        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        internal Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        /// <summary>Calls the named message, public or private, on each component of this object.</summary>
        public void SendMessage(string methodName)
        {
            // A name that no component has does nothing here; Unity, by default, logs an error
            // that the message had no receiver.
            foreach (Component component in components.ToArray()) EngineLoop.Call(component, methodName);
        }
    }

    /// <summary>
    /// Stand-in only: the engine's frame. Each component of an active object gets Awake once, then
    /// Start once, then Update every frame; the keys pressed for the frame are then released.
    /// </summary>
    public static class EngineLoop
    {
        public static IReadOnlyList<GameObject> Objects => GameObject.scene;

        public static void RunFrame()
        {
            SceneManagement.SceneManager.LoadPending();
            Component[] live = GameObject.scene.Where(o => o.activeInHierarchy).SelectMany(o => o.components).ToArray();
            foreach (Component component in live.Where(c => !c.awoken && Live(c)))
            {
                component.awoken = true;
                Call(component, "Awake");
            }
            foreach (Component component in live.Where(c => c.awoken && !c.started && Live(c)))
            {
                component.started = true;
                Call(component, "Start");
            }
            foreach (Component component in live.Where(c => c.started && Live(c))) Call(component, "Update");
            Input.Release();
        }

        private static bool Live(Component component) => component.gameObject.activeInHierarchy && GameObject.scene.Contains(component.gameObject);

        internal static void Call(Component component, string methodName)
        {
            for (Type type = component.GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method == null) continue;
                try
                {
                    method.Invoke(component, null);
                }
                catch (TargetInvocationException e)
                {
                    ExceptionDispatchInfo.Throw(e.InnerException);
                }
                return;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static implicit operator Vector3(Vector2 v) => new Vector3(v.x, v.y, 0);
    }

    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion
    {
        public static readonly Quaternion identity = new Quaternion();
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color black => new Color(0, 0, 0, 1);
        public static Color green => new Color(0, 1, 0, 1);
        /// <summary>
        /// Unity's yellow is (1, 0.92, 0.016, 1), and its ToString prints three decimals, so
        /// colours shown here read differently.
        /// </summary>
        public static Color yellow => new Color(1, 1, 0, 1);

        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public static class Random
    {
        private static System.Random generator = new System.Random();

        /// <summary>
        /// Same range rule as Unity, but another generator: a seed from InitState gives a different
        /// sequence.
        /// </summary>
        public static void InitState(int seed) => generator = new System.Random(seed);

        /// <summary>The int overload: max is excluded.</summary>
        public static int Range(int minInclusive, int maxExclusive) => generator.Next(minInclusive, maxExclusive);
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        private static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();

        public static bool GetKeyDown(KeyCode key) => down.Contains(key);

        /// <summary>Stand-in only: the key is down for the next frame.</summary>
        public static void Press(KeyCode key) => down.Add(key);

        internal static void Release() => down.Clear();
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static event Action quitting;

        public static void Quit() => quitting?.Invoke();
    }

    /// <summary>A blank placeholder for a sound: only its name.</summary>
    public class AudioClip : Object
    {
    }

    /// <summary>There is no sound device: what it plays or stops is written through Debug.Log.</summary>
    public class AudioSource : Component
    {
        private float level = 1;

        public float volume
        {
            get => level;
            set => level = Math.Clamp(value, 0, 1);
        }

        public void PlayOneShot(AudioClip clip) => Debug.Log("AudioSource: plays " + clip.name);

        public void Stop() => Debug.Log("AudioSource: music stopped");
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal List<Delegate> calls = new List<Delegate>();
    }

    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) => calls.Add(call);

        public void Invoke()
        {
            foreach (UnityAction call in calls.ToArray()) call();
        }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) => calls.Add(call);

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in calls.ToArray()) call(arg0);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : Component
    {
        public UnityEvent onClick = new UnityEvent();
    }

    public class Scrollbar : Component
    {
        private float position;
        public UnityEvent<float> onValueChanged = new UnityEvent<float>();

        public float value
        {
            get => position;
            set
            {
                // Any value is stored and the event fires on every set; Unity clamps a scrollbar's
                // value to 0..1 and raises onValueChanged only when it changes.
                position = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public class Image : Component
    {
        public Color color;
    }

    public class Text : Component
    {
        public string text = "";
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        private static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        private static string pending;

        /// <summary>Stand-in only: what builds the scene of that name, as a scene file would.</summary>
        public static void Register(string sceneName, Action build) => builders[sceneName] = build;

        /// <summary>At the next frame every object is destroyed and the named scene is built again.</summary>
        public static void LoadScene(string sceneName) => pending = sceneName;

        internal static void LoadPending()
        {
            if (pending == null) return;
            string sceneName = pending;
            pending = null;
            // The old objects are only dropped from the list; Unity destroys them, calling
            // OnDestroy. An unregistered name throws KeyNotFoundException here.
            GameObject.scene.Clear();
            builders[sceneName]();
        }
    }
}

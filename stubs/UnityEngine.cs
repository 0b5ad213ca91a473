// Stand-in for the Unity engine (namespace UnityEngine), which can't be had here: only what the
// scripts and the other stand-ins call. Host.Frame plays the part of the engine's frame loop.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object o)
        {
            return o != null && !o.destroyed;
        }

        /// <summary>
        /// Copies the object and all under it; public fields that point into the original point into
        /// the copy. Prefabs are kept inactive so they never run; the copy is activated.
        /// </summary>
        public static GameObject Instantiate(GameObject original)
        {
            Dictionary<Object, Object> map = new Dictionary<Object, Object>();
            GameObject copy = Copy(original, map);
            foreach (KeyValuePair<Object, Object> pair in map)
            {
                foreach (FieldInfo field in pair.Key.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
                {
                    object value = field.GetValue(pair.Key);
                    Object target;
                    field.SetValue(pair.Value, value is Object && map.TryGetValue((Object)value, out target) ? target : value);
                }
            }
            copy.activeSelf = false;
            copy.SetActive(true);
            return copy;
        }

        static GameObject Copy(GameObject original, Dictionary<Object, Object> map)
        {
            // The copy's name is left null, where Unity names a clone after the original with
            // "(Clone)" added.
            GameObject copy = new GameObject();
            copy.activeSelf = original.activeSelf;
            map[original] = copy;
            map[original.transform] = copy.transform;
            foreach (Component component in original.components.Where(c => !(c is Transform)))
            {
                Component added = (Component)Activator.CreateInstance(component.GetType());
                copy.Attach(added);
                map[component] = added;
            }
            foreach (Transform child in original.transform.children)
            {
                Copy(child.gameObject, map).transform.parent = copy.transform;
            }
            return copy;
        }

        /// <summary>
        /// No OnDestroy is called here, unlike Unity; the objects only turn false under the bool
        /// test.
        /// </summary>
        public static void DestroyImmediate(GameObject go)
        {
            if (go.activeInHierarchy)
            {
                go.Propagate(false);
            }
            foreach (GameObject g in go.Tree(false))
            {
                g.destroyed = true;
                g.components.ForEach(c => c.destroyed = true);
            }
            go.transform.parent = null;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name = null)
        {
            this.name = name;
            activeSelf = true;
            transform = new Transform();
            Attach(transform);
        }

        public Transform transform { get; private set; }
        public bool activeSelf { get; internal set; }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public Collider collider
        {
            get { return GetComponent<Collider>(); }
        }

        /// <summary>Awake the first time, then OnEnable, and Start at the next frame; OnDisable when hidden.</summary>
        public void SetActive(bool value)
        {
            bool was = activeInHierarchy;
            activeSelf = value;
            if (was != activeInHierarchy)
            {
                Propagate(value);
            }
        }

        internal void Propagate(bool active)
        {
            foreach (GameObject g in Tree(true))
            {
                foreach (MonoBehaviour behaviour in g.components.OfType<MonoBehaviour>().ToArray())
                {
                    behaviour.Activated(active);
                }
            }
        }

        /// <summary>This object and those under it, read lazily so a parent's Awake can hide a child first.</summary>
        internal IEnumerable<GameObject> Tree(bool activeOnly)
        {
            yield return this;
            foreach (Transform child in transform.children.ToArray())
            {
                if (!activeOnly || child.gameObject.activeSelf)
                {
                    foreach (GameObject g in child.gameObject.Tree(activeOnly))
                    {
                        yield return g;
                    }
                }
            }
        }

        internal void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            Attach(component);
            MonoBehaviour behaviour = component as MonoBehaviour;
            if (behaviour != null && activeInHierarchy)
            {
                behaviour.Activated(true);
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T GetComponentInChildren<T>()
        {
            return GetComponentsInChildren<T>().FirstOrDefault();
        }

        /// <summary>
        /// Inactive objects are searched too, unlike Unity, whose GetComponentsInChildren and
        /// GetComponentInChildren skip them by default.
        /// </summary>
        public T[] GetComponentsInChildren<T>()
        {
            return Tree(false).SelectMany(g => g.components.OfType<T>()).ToArray();
        }

        /// <summary>Calls the method of that name, private ones included, on each script of this object.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            // A method name that no script has is skipped silently, where Unity by default logs an
            // error.
            foreach (MonoBehaviour behaviour in components.OfType<MonoBehaviour>().ToArray())
            {
                behaviour.Call(methodName, value == null ? new object[0] : new[] { value });
            }
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        internal readonly List<Transform> children = new List<Transform>();
        private Transform mParent;

        public Transform parent
        {
            get { return mParent; }
            // Setting the parent keeps localPosition as it was, whereas Unity keeps the world
            // position and recomputes the local one.
            set
            {
                if (mParent != null)
                {
                    mParent.children.Remove(this);
                }
                mParent = value;
                if (value != null)
                {
                    value.children.Add(this);
                }
            }
        }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Component
    {
        public bool enabled = true;
        private bool awoken;
        internal bool started;

        internal void Activated(bool active)
        {
            if (active && !awoken)
            {
                awoken = true;
                Call("Awake");
            }
            if (!enabled)
            {
                return;
            }
            Call(active ? "OnEnable" : "OnDisable");
            if (active && !started && !Host.starting.Contains(this))
            {
                Host.starting.Add(this);
            }
        }

        internal void Call(string methodName, params object[] args)
        {
            for (Type type = GetType(); type != typeof(MonoBehaviour); type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (method != null && method.GetParameters().Length == args.Length)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, args, null);
                    return;
                }
            }
        }

        public void InvokeRepeating(string methodName, float time, float repeatRate)
        {
            Host.invokes.Add(new Host.Invocation { target = this, methodName = methodName, next = Host.time + time, rate = repeatRate });
        }
    }

    /// <summary>The engine's frame loop, which the example and the tests run in its place.</summary>
    public static class Host
    {
        internal class Invocation
        {
            public MonoBehaviour target;
            public string methodName;
            public float next, rate;
        }

        internal static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static float time;

        /// <summary>One frame lasting the given seconds: the pending Starts, then each repeating call that falls due.</summary>
        public static void Frame(float seconds)
        {
            foreach (MonoBehaviour behaviour in starting.ToArray())
            {
                starting.Remove(behaviour);
                if (behaviour && behaviour.enabled && behaviour.gameObject.activeInHierarchy)
                {
                    behaviour.started = true;
                    behaviour.Call("Start");
                }
            }
            float end = time + seconds;
            for (Invocation due; (due = invokes.Where(i => i.next <= end).OrderBy(i => i.next).FirstOrDefault()) != null; due.next += due.rate)
            {
                time = due.next;
                if (due.target)
                {
                    due.target.Call(due.methodName);
                }
                else
                {
                    invokes.Remove(due);
                }
            }
            time = end;
        }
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

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public override string ToString()
        {
            // Prints the floats unrounded, as (1, 2, 3), where Unity formats each with fixed
            // decimals.
            return "(" + x + ", " + y + ", " + z + ")";
        }
    }

    public class Shader : Object
    {
        public static Shader Find(string name)
        {
            // Any name gives a new Shader here, even an unknown one, for which Unity returns null.
            return new Shader { name = name };
        }
    }

    public class Texture : Object
    {
    }

    public class Texture2D : Texture
    {
    }

    public class Material : Object
    {
        public Shader shader;
        public Texture mainTexture;

        public Material(Shader shader)
        {
            this.shader = shader;
        }
    }

    /// <summary>Serves the assets that the host registers under their paths; null for a missing one.</summary>
    public static class Resources
    {
        public static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        public static Object Load(string path)
        {
            Object asset;
            assets.TryGetValue(path, out asset);
            return asset;
        }
    }

    /// <summary>Quit is recorded, not carried out.</summary>
    public static class Application
    {
        public static bool quitRequested;
        public static readonly string persistentDataPath = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "persistentData")).FullName;

        public static void Quit()
        {
            quitRequested = true;
        }
    }

    public class HideInInspector : Attribute
    {
    }
}

// Stand-in for UnityEngine.Object, GameObject, Component and Behaviour (Unity itself cannot be had
// here). Objects live in the engine's scene list; Find makes an object that the scripts name and
// the scene does not hold, and GetComponent adds a missing engine-side component, as the scene
// would have authored it. Left out: tags, layers, asset handling and the rest of their members.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        /// <summary>
        /// Only the bool conversion sees a destroyed object as gone. Unity also overrides == so
        /// that a destroyed object compares equal to null, which this stub does not do.
        /// </summary>
        public static implicit operator bool(Object o) => o is not null && !o.destroyed;

        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation)
        {
            var copy = GameObject.Copy(original, null);
            copy.name = original.name + "(Clone)";
            copy.transform.position = position;
            copy.transform.localRotation = rotation;
            if (!Engine.Loading && copy.activeInHierarchy)
                foreach (var s in copy.ScriptsBelow()) s.Wake();
            return copy;
        }

        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) Engine.Destroy(go);
            else if (obj is Component c) Engine.DestroyComponent(c);
        }

        /// <summary>
        /// A Component passed here throws on the cast. Unity accepts a component and keeps its
        /// GameObject.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
            ((GameObject)target).Root.persistent = true;
        }

        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (var go in Engine.Objects)
                if (go.activeInHierarchy)
                    foreach (var c in go.components)
                        if (c is T found) return found;
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, prefab, persistent;

        public Transform transform { get; }

        public GameObject(string name) : this(name, false)
        {
        }

        /// <summary>A prefab is kept out of the scene: Find does not see it and its scripts do not run.</summary>
        internal GameObject(string name, bool prefab)
        {
            this.name = name;
            this.prefab = prefab;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            if (!prefab) Engine.Objects.Add(this);
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        internal GameObject Root => transform.parent == null ? this : transform.parent.gameObject.Root;

        /// <summary>
        /// When no active object has the name, this creates one. Unity's GameObject.Find returns
        /// null instead.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (var go in Engine.Objects)
                if (go.name == name && go.activeInHierarchy) return go;
            return new GameObject(name);
        }

        public void SetActive(bool value)
        {
            if (active == value) return;
            var scripts = new List<(MonoBehaviour, bool)>();
            foreach (var s in ScriptsBelow()) scripts.Add((s, s.gameObject.activeInHierarchy));
            active = value;
            foreach (var (s, was) in scripts)
            {
                bool now = s.gameObject.activeInHierarchy;
                if (was && !now && s.awoken && s.enabled) Engine.Call(s, "OnDisable");
                else if (!was && now) s.Wake();
            }
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        /// <summary>
        /// For a missing engine-side component type this adds one. Unity's GetComponent returns
        /// null and adds nothing.
        /// </summary>
        public Component GetComponent(Type type)
        {
            foreach (var c in components)
                if (type.IsInstanceOfType(c)) return c;
            bool engineSide = typeof(Component).IsAssignableFrom(type) && !typeof(MonoBehaviour).IsAssignableFrom(type) && !type.IsAbstract;
            return engineSide ? AddComponent(type) : null;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            if (c is MonoBehaviour s && !prefab)
            {
                Engine.Scripts.Add(s);
                if (!Engine.Loading && activeInHierarchy) s.Wake();
            }
            return c;
        }

        /// <summary>Sends the message to every script on the object; with none to take it, logs an error as Unity does.</summary>
        public void SendMessage(string methodName, object value = null)
        {
            bool received = false;
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour s && !s.destroyed) received |= Engine.Call(s, methodName, value);
            if (!received) Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        internal IEnumerable<MonoBehaviour> ScriptsBelow()
        {
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour s && !prefab) yield return s;
            foreach (var child in transform.children.ToArray())
                foreach (var s in child.gameObject.ScriptsBelow()) yield return s;
        }

        /// <summary>A copy with its children and components (script fields copied), in the scene.</summary>
        internal static GameObject Copy(GameObject source, Transform parent)
        {
            var go = new GameObject(source.name) { active = source.active };
            go.transform.localPosition = source.transform.localPosition;
            go.transform.localScale = source.transform.localScale;
            go.transform.localEulerAngles = source.transform.localEulerAngles;
            go.transform.parent = parent;
            foreach (var c in source.components)
            {
                if (c is Transform) continue;
                var copy = (Component)c.MemberwiseCopy();
                copy.gameObject = go;
                go.components.Add(copy);
                if (copy is MonoBehaviour s)
                {
                    s.awoken = s.started = false;
                    Engine.Scripts.Add(s);
                }
            }
            foreach (var child in source.transform.children) Copy(child.gameObject, go.transform);
            return go;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public Transform transform => gameObject.transform;

        public override string name { get => gameObject.name; set => gameObject.name = value; }

        public T GetComponent<T>() => gameObject.GetComponent<T>();

        internal object MemberwiseCopy() => MemberwiseClone();
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour s && s.awoken && gameObject.activeInHierarchy && !destroyed)
                    Engine.Call(s, value ? "OnEnable" : "OnDisable");
            }
        }
    }
}

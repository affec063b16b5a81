// Stand-in for the Unity engine (UnityEngine): Object, GameObject, Component, Behaviour,
// MonoBehaviour and the built-in components the game's scripts use. Not Unity: only the members
// the scripts call, with Unity's behaviour where the game depends on it. The frame loop that calls
// Awake, Start, Update and OnGUI is StandIn.Engine.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using StandIn;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        internal virtual bool IsGone { get { return destroyed; } }

        static bool Gone(Object o) { return ReferenceEquals(o, null) || o.IsGone; }

        public static implicit operator bool(Object o) { return !Gone(o); }
        public static bool operator ==(Object a, Object b)
        {
            if (Gone(a) || Gone(b)) return Gone(a) && Gone(b);
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public override bool Equals(object other) { return other is Object o ? this == o : Gone(this) && other == null; }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name; }

        /// <summary>
        /// Destroys at once, unlike Unity, which removes the object only after the current Update
        /// loop.
        /// </summary>
        public static void Destroy(Object obj)
        {
            if (obj is GameObject go) go.DestroyTree();
            else if (obj is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
            else if (!ReferenceEquals(obj, null)) obj.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            // On a child object this keeps its root, unlike Unity, which keeps only root objects
            // and warns for a child.
            if (go != null) go.transform.Root.gameObject.keptOnLoad = true;
        }

        /// <summary>Copies the object with its components and children into the scene. As in Unity, the
        /// copies' public fields that held an object of the copied tree, alone or in an array, hold its copy.</summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            Dictionary<Object, Object> copies = new Dictionary<Object, Object>();
            GameObject copy = ((GameObject)original).CloneTree(null, copies);
            foreach (Component c in copies.Values.OfType<Component>()) c.PointAtCopies(copies);
            copy.transform.position = position;
            copy.transform.rotation = rotation;
            copy.AwakeTree();
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keptOnLoad;
        bool active = true;

        public string tag = "Untagged";
        public Transform transform { get; private set; }

        public GameObject(string name) : this(name, true) { }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            if (inScene) Engine.objects.Add(this);
        }

        public bool activeSelf { get { return active; } }
        public bool activeInHierarchy
        {
            get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }
        internal bool InScene { get { return Engine.objects.Contains(this); } }

        /// <summary>
        /// No OnEnable or OnDisable is called here, unlike Unity, which calls them as the object
        /// turns on or off.
        /// </summary>
        public void SetActive(bool value)
        {
            active = value;
            if (value) AwakeTree();
        }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            return components.FirstOrDefault(c => type.IsInstanceOfType(c));
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T();
            SerializedDefaults(component);
            Attach(component);
            if (activeInHierarchy && InScene) (component as MonoBehaviour)?.CallAwake();
            return component;
        }

        /// <summary>As a scene loads them, public string and array fields never left set hold "" and empty arrays.</summary>
        static void SerializedDefaults(Component component)
        {
            foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                if (field.GetValue(component) != null) continue;
                if (field.FieldType == typeof(string)) field.SetValue(component, "");
                else if (field.FieldType.IsArray) field.SetValue(component, Array.CreateInstance(field.FieldType.GetElementType(), 0));
            }
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        /// <summary>Calls the named method, private ones too, on every script of an active object.</summary>
        public void SendMessage(string methodName, object value)
        {
            // Where no script has the method, this does nothing, unlike Unity, whose default
            // SendMessage logs an error.
            if (!activeInHierarchy) return;
            foreach (MonoBehaviour script in components.OfType<MonoBehaviour>().ToList())
                script.Call(methodName, value);
        }

        public static GameObject Find(string name)
        {
            return Engine.objects.FirstOrDefault(o => o.name == name && o.activeInHierarchy);
        }

        internal IEnumerable<GameObject> Tree()
        {
            yield return this;
            foreach (Transform child in transform.children.ToList())
                foreach (GameObject o in child.gameObject.Tree()) yield return o;
        }

        internal void AwakeTree()
        {
            if (!activeInHierarchy || !InScene) return;
            foreach (GameObject o in Tree().Where(o => o.activeInHierarchy))
                foreach (MonoBehaviour script in o.components.OfType<MonoBehaviour>().ToList())
                    script.CallAwake();
        }

        internal void DestroyTree()
        {
            foreach (GameObject o in Tree().ToList())
            {
                o.destroyed = true;
                Engine.objects.Remove(o);
            }
        }

        internal GameObject CloneTree(Transform parent, Dictionary<Object, Object> copies)
        {
            GameObject copy = new GameObject(name + (parent == null ? "(Clone)" : ""));
            copies[this] = copy;
            copies[transform] = copy.transform;
            copy.tag = tag;
            copy.active = active;
            copy.transform.position = transform.position;
            copy.transform.rotation = transform.rotation;
            copy.transform.parent = parent;
            foreach (Component c in components.Where(c => !(c is Transform)))
            {
                Component clone = c.Clone();
                copy.Attach(clone);
                copies[c] = clone;
            }
            foreach (Transform child in transform.children.ToList())
                child.gameObject.CloneTree(copy.transform, copies);
            return copy;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public string tag { get { return gameObject.tag; } }

        internal override bool IsGone { get { return destroyed || gameObject == null || gameObject.destroyed; } }

        public T GetComponent<T>() { return gameObject.GetComponent<T>(); }

        internal virtual Component Clone()
        {
            // A shallow copy: reference fields other than Objects and Object arrays, such as
            // lists, stay shared with the original, unlike Unity, which copies serialized fields.
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = null;
            return copy;
        }

        internal void PointAtCopies(Dictionary<Object, Object> copies)
        {
            foreach (FieldInfo field in GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                object value = field.GetValue(this);
                if (value is Object o && copies.TryGetValue(o, out Object copy)) field.SetValue(this, copy);
                else if (value is Object[] array)
                {
                    Object[] mapped = (Object[])array.Clone();
                    for (int i = 0; i < array.Length; i++)
                        if (!ReferenceEquals(array[i], null) && copies.TryGetValue(array[i], out copy)) mapped[i] = copy;
                    field.SetValue(this, mapped);
                }
            }
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine coroutine = new Coroutine(this, routine);
            if (coroutine.Advance()) Engine.coroutines.Add(coroutine);
            return coroutine;
        }

        public void StopAllCoroutines() { Engine.coroutines.RemoveAll(c => c.owner == this); }

        internal override Component Clone()
        {
            MonoBehaviour copy = (MonoBehaviour)base.Clone();
            copy.awoken = copy.started = false;
            return copy;
        }

        internal void CallAwake()
        {
            if (awoken) return;
            awoken = true;
            Call("Awake", null);
        }

        internal bool Call(string methodName, object value)
        {
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (method.Name != methodName) continue;
                    ParameterInfo[] parameters = method.GetParameters();
                    object[] args;
                    if (parameters.Length == 0) args = new object[0];
                    else if (parameters.Length == 1 && (value == null || parameters[0].ParameterType.IsInstanceOfType(value))) args = new[] { value };
                    else continue;
                    try
                    {
                        object result = method.Invoke(this, args);
                        if (result is IEnumerator routine) StartCoroutine(routine);
                    }
                    catch (TargetInvocationException e)
                    {
                        // An exception from a script method goes on to the host, unlike Unity,
                        // which logs it and keeps running the frame.
                        System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                    }
                    return true;
                }
            }
            return false;
        }
    }

    public class Transform : Component
    {
        internal readonly List<Transform> children = new List<Transform>();
        Transform parentTransform;

        /// <summary>
        /// A plain field: moving a parent does not move its children, unlike Unity, where a child's
        /// position follows its parent.
        /// </summary>
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;

        public Transform parent
        {
            get { return parentTransform; }
            set
            {
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
            }
        }

        internal Transform Root { get { return parentTransform == null ? this : parentTransform.Root; } }
    }

    public class RectTransform : Transform { }

    public class Collider : Component { }

    public class Renderer : Component
    {
        public bool enabled = true;
    }

    public class MeshRenderer : Renderer { }

    public class Animation : Behaviour
    {
        readonly List<string> played = new List<string>();

        public bool Play(string animation)
        {
            played.Add(animation);
            return true;
        }

        /// <summary>The stand-in has no clips that end, so a clip played once stays playing.</summary>
        public bool IsPlaying(string name) { return played.Contains(name); }
    }

    public class Texture : Object { }

    public class Texture2D : Texture
    {
        /// <summary>
        /// The size is ignored and no pixels exist, unlike Unity, which makes a texture of that
        /// size.
        /// </summary>
        public Texture2D(int width, int height) { }
    }
}

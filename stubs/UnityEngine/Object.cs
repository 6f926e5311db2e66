// Stand-in for the Unity engine's object model (Object, GameObject, Component, Transform,
// Behaviour, MonoBehaviour): plain in-memory objects that the host (Host.cs) creates and drives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;

        public virtual string name { get; set; }

        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null) && !o.destroyed;
        }

        public static void Destroy(Object obj)
        {
            if (obj) Host.destroyQueue.Add(obj);
        }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.Root().gameObject.keep = true;
        }

        /// <summary>
        /// In this stub the rotation argument is ignored and the copy keeps the original's name,
        /// unlike Unity, which applies the rotation and adds "(Clone)" to the name.
        /// </summary>
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            GameObject go = original as GameObject ?? (original as Component)?.gameObject;
            GameObject copy = go.Copy(null);
            copy.transform.position = position;
            if (Host.ActiveInHierarchy(copy)) copy.Awaken();
            return copy;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelf = true;
        internal bool keep;
        internal bool awake;

        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public Transform transform { get; private set; }
        public GameObject gameObject { get { return this; } }

        internal GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            Host.objects.Add(this);
        }

        public static GameObject Find(string name)
        {
            foreach (GameObject go in Host.objects)
                if (go.name == name && !go.destroyed && Host.ActiveInHierarchy(go)) return go;
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject go in Host.objects)
                if (go.tag == tag && !go.destroyed && Host.ActiveInHierarchy(go)) return go;
            return null;
        }

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            activeSelf = value;
            if (!Host.loading && Host.ActiveInHierarchy(this))
                Awaken();
            else if (!value)
                foreach (Transform t in transform.Subtree())
                    foreach (Component c in t.gameObject.components)
                        (c as MonoBehaviour)?.routines.Clear();
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
                if (c is T t) return t;
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            components.Add(c);
            if (awake && Host.ActiveInHierarchy(this)) c.Awaken();
            return c;
        }

        /// <summary>Awake for this object and its active children on their first activation.</summary>
        internal void Awaken()
        {
            foreach (Transform t in transform.Subtree())
            {
                GameObject go = t.gameObject;
                if (go.awake || !Host.ActiveInHierarchy(go)) continue;
                go.awake = true;
                foreach (Component c in go.components.ToArray()) c.Awaken();
            }
        }

        internal GameObject Copy(Transform parent)
        {
            GameObject copy = new GameObject(name) { tag = tag, layer = layer, activeSelf = activeSelf };
            copy.transform.parent = parent;
            copy.transform.localPosition = transform.localPosition;
            copy.transform.localScale = transform.localScale;
            copy.transform.eulerAngles = transform.eulerAngles;
            foreach (Component c in components)
            {
                if (c is Transform) continue;
                Component cc = (Component)c.MemberwiseCopy();
                cc.gameObject = copy;
                cc.started = false;
                if (cc is MonoBehaviour mb) mb.routines = new List<Routine>();
                copy.components.Add(cc);
            }
            foreach (Transform child in transform.children.ToArray()) child.gameObject.Copy(copy.transform);
            return copy;
        }
    }

    public class Component : Object
    {
        internal bool started;

        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public override string name { get { return gameObject.name; } set { gameObject.name = value; } }
        public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = transform; t != null; t = t.parent)
            {
                T c = t.gameObject.GetComponent<T>();
                if (c != null) return c;
            }
            return default(T);
        }

        internal object MemberwiseCopy()
        {
            return MemberwiseClone();
        }

        internal virtual void Awaken()
        {
            Host.Send(this, "Awake");
        }
    }

    public class Transform : Component
    {
        private Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Vector3 localScale { get; set; } = Vector3.one;
        public Vector3 eulerAngles { get; set; }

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

        public Vector3 position
        {
            // World position here is the sum of the local positions up the chain, ignoring the
            // parents' rotation and scale, unlike Unity, which applies the whole parent transform.
            get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
            set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
        }

        public Transform GetChild(int index)
        {
            return children[index];
        }

        public Transform FindChild(string n)
        {
            foreach (Transform t in children)
                if (t.gameObject.name == n) return t;
            return null;
        }

        internal Transform Root()
        {
            return parentTransform == null ? this : parentTransform.Root();
        }

        internal IEnumerable<Transform> Subtree()
        {
            yield return this;
            foreach (Transform c in children.ToArray())
                foreach (Transform t in c.Subtree()) yield return t;
        }
    }

    public class Behaviour : Component
    {
        /// <summary>
        /// In this stub enabled is a plain flag, unlike Unity, which calls OnEnable or OnDisable on
        /// a MonoBehaviour when it changes.
        /// </summary>
        public bool enabled { get; set; } = true;
    }

    public class Coroutine
    {
        internal Routine routine;
    }

    /// <summary>One running coroutine: a stack of nested enumerators and what the top one waits for.</summary>
    internal class Routine
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal string methodName;
        internal object wait;
        internal int since;
        internal float resumeAt;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal List<Routine> routines = new List<Routine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Begin(routine, null);
        }

        public Coroutine StartCoroutine(string methodName)
        {
            return StartCoroutine(methodName, null);
        }

        public Coroutine StartCoroutine(string methodName, object value)
        {
            MethodInfo m = Host.FindMethod(GetType(), methodName);
            if (m == null)
            {
                Debug.LogError("Coroutine '" + methodName + "' couldn't be started!");
                return null;
            }
            object[] args = m.GetParameters().Length == 0 ? null : new[] { value };
            return Begin((IEnumerator)m.Invoke(this, args), methodName);
        }

        public void StopCoroutine(string methodName)
        {
            foreach (Routine r in routines)
                if (r.methodName == methodName) r.done = true;
            routines.RemoveAll(r => r.done);
        }

        public static void print(object message)
        {
            Debug.Log(message);
        }

        private Coroutine Begin(IEnumerator body, string methodName)
        {
            if (!Host.ActiveInHierarchy(gameObject))
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + gameObject.name + "' is inactive!");
                return null;
            }
            Routine r = new Routine { methodName = methodName };
            r.stack.Push(body);
            routines.Add(r);
            Host.Step(this, r);
            return new Coroutine { routine = r };
        }
    }
}

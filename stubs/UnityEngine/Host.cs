// Stand-in for the Unity engine's player loop: the host's side of the engine (scene loading, frames,
// input, physics contacts) that the example and the tests use in place of Unity itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public enum ContactKind { CollisionEnter, CollisionExit, TriggerEnter, TriggerStay, TriggerExit }

    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> destroyQueue = new List<Object>();
        internal static readonly HashSet<KeyCode> keysDown = new HashSet<KeyCode>();
        private static readonly HashSet<KeyCode> keysPressed = new HashSet<KeyCode>();
        internal static bool loading;
        internal static int frameCount;
        private static bool reloadPending;
        private static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        public static Action SceneBuilder { get; private set; }
        public static List<string> Errors { get; } = new List<string>();
        public static List<string> Played { get; } = new List<string>();
        public static bool QuitRequested { get; set; }
        public static RuntimePlatform Platform { get; set; } = RuntimePlatform.Android;
        public static IEnumerable<GameObject> Objects { get { return objects.Where(o => !o.destroyed).ToArray(); } }

        public static GameObject Create(string name, GameObject parent = null, string tag = "Untagged", bool active = true)
        {
            GameObject go = new GameObject(name) { tag = tag };
            go.activeSelf = active;
            go.transform.parent = parent?.transform;
            if (!loading && ActiveInHierarchy(go)) go.awake = true;
            return go;
        }

        public static GameObject FindAny(string name)
        {
            return objects.FirstOrDefault(o => o.name == name && !o.destroyed);
        }

        public static bool ActiveInHierarchy(GameObject go)
        {
            for (Transform t = go.transform; t != null; t = t.parent)
                if (!t.gameObject.activeSelf) return false;
            return true;
        }

        public static void Load(Action build)
        {
            SceneBuilder = build;
            foreach (GameObject go in objects.ToArray())
                if (!go.transform.Root().gameObject.keep) Remove(go);
            loading = true;
            try { build(); }
            finally { loading = false; }
            foreach (GameObject go in objects.ToArray())
                if (go.transform.parent == null) go.Awaken();
        }

        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) Remove(go);
            destroyQueue.Clear();
            keysDown.Clear();
            keysPressed.Clear();
            Errors.Clear();
            Played.Clear();
            QuitRequested = false;
            reloadPending = false;
            Platform = RuntimePlatform.Android;
            Time.timeScale = 1f;
            Time.time = 0f;
        }

        /// <summary>Reads the preferences saved by SavePrefs, as Unity reads them from the device at launch;
        /// a missing file leaves them as they are.</summary>
        public static void LoadPrefs(string path)
        {
            if (!File.Exists(path)) return;
            foreach (string[] f in File.ReadAllLines(path).Select(l => l.Split('\t', 3)))
                PlayerPrefs.values[f[0]] = f[1] == "i" ? int.Parse(f[2]) : f[2];
        }

        /// <summary>Writes the preferences, one a line: key, i (int) or s (string), value, tab-separated.</summary>
        public static void SavePrefs(string path)
        {
            File.WriteAllLines(path, PlayerPrefs.values.Select(p => p.Key + "\t" + (p.Value is int ? "i" : "s") + "\t" + p.Value));
        }

        public static void PressKey(KeyCode key)
        {
            keysPressed.Add(key);
        }

        public static void Run(float seconds)
        {
            // The clock always advances in fixed 0.02 s frames, so Run(1f) gives 50 frames and
            // stops early once QuitRequested is set. In Unity the length of a frame varies with
            // the device.
            for (float t = 0f; t < seconds - 0.0001f && !QuitRequested; t += 0.02f) Frame(0.02f);
        }

        public static void Frame(float seconds)
        {
            keysDown.Clear();
            keysDown.UnionWith(keysPressed);
            keysPressed.Clear();
            frameCount++;
            Time.unscaledDeltaTime = seconds;
            Time.deltaTime = seconds * Time.timeScale;
            Time.time += Time.deltaTime;

            foreach (MonoBehaviour mb in Behaviours())
            {
                if (mb.started || !Live(mb)) continue;
                mb.started = true;
                Send(mb, "Start");
            }
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.started && Live(mb)) Send(mb, "Update");
            foreach (MonoBehaviour mb in Behaviours())
                foreach (Routine r in mb.routines.ToArray())
                    if (!(r.wait is WaitForEndOfFrame) && Ready(r) && Running(mb)) Step(mb, r);
            foreach (MonoBehaviour mb in Behaviours())
                foreach (Routine r in mb.routines.ToArray())
                    if (r.wait is WaitForEndOfFrame && !r.done && Running(mb)) Step(mb, r);

            foreach (Object o in destroyQueue.ToArray())
            {
                GameObject go = o as GameObject;
                if (go != null) foreach (Transform t in go.transform.Subtree().ToArray()) Remove(t.gameObject);
                else if (o is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
            }
            destroyQueue.Clear();
            if (reloadPending)
            {
                reloadPending = false;
                Load(SceneBuilder);
            }
        }

        public static void Contact(GameObject a, GameObject b, ContactKind kind)
        {
            Deliver(a, b, kind);
            Deliver(b, a, kind);
        }

        internal static void RequestReload()
        {
            reloadPending = true;
        }

        private static void Deliver(GameObject to, GameObject other, ContactKind kind)
        {
            // An object with no Collider2D gets one added here. Unity reports contacts only
            // between objects that already have colliders.
            Collider2D otherCollider = other.GetComponent<Collider2D>() ?? other.AddComponent<Collider2D>();
            bool trigger = kind >= ContactKind.TriggerEnter;
            object arg = trigger ? (object)otherCollider : new Collision2D(otherCollider);
            string message = (trigger ? "OnTrigger" : "OnCollision") + kind.ToString().Replace("Collision", "").Replace("Trigger", "") + "2D";
            foreach (Component c in to.components.ToArray())
                if (c is MonoBehaviour mb && Live(mb)) Send(mb, message, arg);
        }

        private static void Remove(GameObject go)
        {
            go.destroyed = true;
            foreach (Component c in go.components)
            {
                c.destroyed = true;
                (c as MonoBehaviour)?.routines.Clear();
            }
            objects.Remove(go);
        }

        private static IEnumerable<MonoBehaviour> Behaviours()
        {
            return objects.ToArray().SelectMany(o => o.components.OfType<MonoBehaviour>()).ToArray();
        }

        private static bool Live(MonoBehaviour mb)
        {
            return Running(mb) && mb.enabled && mb.gameObject.awake;
        }

        /// <summary>Coroutines go on while their behaviour is disabled, as in Unity.</summary>
        private static bool Running(MonoBehaviour mb)
        {
            return !mb.destroyed && ActiveInHierarchy(mb.gameObject);
        }

        private static bool Ready(Routine r)
        {
            if (r.done || r.since >= frameCount) return false;
            switch (r.wait)
            {
                case WaitForSeconds _: return Time.time >= r.resumeAt - 0.00001f;
                case WWW www: return www.isDone;
                case Coroutine c: return c.routine == null || c.routine.done;
                default: return true;
            }
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (!methods.TryGetValue((type, name), out MethodInfo m))
            {
                for (Type t = type; t != null && m == null; t = t.BaseType)
                    m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).FirstOrDefault(x => x.Name == name);
                methods[(type, name)] = m;
            }
            return m;
        }

        internal static void Send(Component c, string message, object arg = null)
        {
            MethodInfo m = FindMethod(c.GetType(), message);
            if (m == null) return;
            object result = Catch(c, () => m.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { arg }));
            if (result is IEnumerator e && c is MonoBehaviour mb) mb.StartCoroutine(e);
        }

        /// <summary>Runs the coroutine until its next yield; a yielded IEnumerator runs nested at once.</summary>
        internal static void Step(MonoBehaviour mb, Routine r)
        {
            while (!r.done && r.stack.Count > 0)
            {
                IEnumerator top = r.stack.Peek();
                object moved = Catch(mb, () => top.MoveNext());
                if (!(moved is bool more) || !more)
                {
                    r.stack.Pop();
                    if (!(moved is bool)) r.stack.Clear();
                    continue;
                }
                object y = top.Current;
                if (y is IEnumerator nested)
                {
                    r.stack.Push(nested);
                    continue;
                }
                r.wait = y;
                r.since = frameCount;
                if (y is WaitForSeconds w) r.resumeAt = Time.time + w.seconds;
                return;
            }
            r.done = true;
            mb.routines.Remove(r);
        }

        private static object Catch(Component c, Func<object> call)
        {
            try
            {
                return call();
            }
            catch (Exception e)
            {
                Exception inner = e is TargetInvocationException && e.InnerException != null ? e.InnerException : e;
                Errors.Add(c.GetType().Name + " on " + c.gameObject.name + ": " + inner);
                Console.Error.WriteLine(inner.GetType().Name + ": " + inner.Message + " (" + c.GetType().Name + " on " + c.gameObject.name + ")");
                return e;
            }
        }
    }
}

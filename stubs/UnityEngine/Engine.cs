// Stand-in for Unity (not Unity itself): the host's side of the engine. Not Unity API; host/ and tests
// use it to register scenes and resources, load a scene, run frames, press keys and touch objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        /// <summary>
        /// Every frame advances time by exactly 0.02 seconds here, whereas Unity's frame time
        /// varies from frame to frame.
        /// </summary>
        public const float DeltaTime = 0.02f;

        static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static readonly Dictionary<string, Object> resources = new Dictionary<string, Object>();
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        internal static readonly HashSet<KeyCode> keysUp = new HashSet<KeyCode>();
        static readonly HashSet<KeyCode> queuedKeys = new HashSet<KeyCode>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Invocation> invokes = new List<Invocation>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        internal static bool building, assetMode;
        static bool inFrame, inEndOfFrame;

        /// <summary>Every line printed, in order; each also goes to Out.</summary>
        public static readonly List<string> Output = new List<string>();
        public static TextWriter Out = Console.Out;
        public static int FrameCount { get; private set; }
        public static string SceneName { get; private set; }
        public static bool QuitRequested { get; internal set; }
        public static IReadOnlyList<GameObject> Roots { get { return roots; } }

        class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
            public float repeat;
            public int frame;
        }

        public static void Print(string tag, string text)
        {
            string line = "[" + tag + "] " + text;
            Output.Add(line);
            Out?.WriteLine(line);
        }

        public static void RegisterScene(string name, Action build) { scenes[name] = build; }

        public static void RegisterResource(string path, Object asset) { resources[path] = asset; }

        /// <summary>Builds a prefab outside the scene (its scripts do not wake) and registers it for Resources.Load.</summary>
        public static GameObject Prefab(string path, Action<GameObject> build)
        {
            assetMode = building = true;
            try
            {
                var root = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
                build(root);
                resources[path] = root;
                return root;
            }
            finally { assetMode = building = false; }
        }

        /// <summary>Replaces the loaded scene with the registered one and wakes its scripts.</summary>
        public static void LoadScene(string name)
        {
            foreach (GameObject root in new List<GameObject>(roots)) DestroyNow(root);
            SceneName = name;
            Print("scene", name);
            building = true;
            try { scenes[name](); }
            finally { building = false; }
            foreach (GameObject root in new List<GameObject>(roots)) WakeTree(root);
        }

        public static void PressKey(KeyCode key) { queuedKeys.Add(key); }

        /// <summary>Sends OnMouseDown to the object's scripts, as a touch on its collider would.</summary>
        public static void MouseDown(GameObject target)
        {
            foreach (Component c in new List<Component>(target.components))
            {
                if (c is MonoBehaviour mb) Call(mb, "OnMouseDown");
            }
        }

        public static void Run(float seconds)
        {
            int frames = (int)Math.Round(seconds / DeltaTime);
            for (int i = 0; i < frames && !QuitRequested; i++) Frame();
        }

        /// <summary>One frame: Start, Update, Invoke, coroutines, end of frame, deferred Destroy, scene activation.</summary>
        public static void Frame()
        {
            inFrame = true;
            FrameCount++;
            Time.time = FrameCount * DeltaTime;
            foreach (AsyncOperation op in loads)
            {
                if (op.startFrame < FrameCount && op.progress < 0.9f) op.progress = 0.9f;
            }
            keysUp.Clear();
            keysUp.UnionWith(queuedKeys);
            queuedKeys.Clear();

            var scripts = new List<MonoBehaviour>();
            foreach (GameObject root in new List<GameObject>(roots)) scripts.AddRange(root.GetComponentsInChildren<MonoBehaviour>());
            foreach (MonoBehaviour s in scripts)
            {
                if (!s.destroyed && s.awoken && !s.started && s.isActiveAndEnabled)
                {
                    s.started = true;
                    Call(s, "Start");
                }
            }
            // This frame loop calls no LateUpdate or FixedUpdate, which Unity calls on active,
            // enabled scripts.
            foreach (MonoBehaviour s in scripts)
            {
                if (!s.destroyed && s.started && s.isActiveAndEnabled) Call(s, "Update");
            }

            foreach (Invocation inv in new List<Invocation>(invokes))
            {
                if (inv.frame >= FrameCount || Time.time + 1e-4 < inv.due || !invokes.Contains(inv)) continue;
                if (inv.repeat > 0) { inv.due += inv.repeat; inv.frame = FrameCount; }
                else invokes.Remove(inv);
                if (!inv.owner.destroyed) Call(inv.owner, inv.method);
            }
            invokes.RemoveAll(i => i.owner.destroyed);

            foreach (Coroutine c in new List<Coroutine>(coroutines))
            {
                if (!c.done && c.waitFor == null && !c.endOfFrame && c.resumeFrame <= FrameCount && Time.time + 1e-4 >= c.resumeTime) Step(c);
            }
            inEndOfFrame = true;
            foreach (Coroutine c in new List<Coroutine>(coroutines))
            {
                if (!c.done && c.endOfFrame && c.endFrame <= FrameCount) Step(c);
            }
            inEndOfFrame = false;

            foreach (Object o in new List<Object>(pendingDestroy)) DestroyNow(o);
            pendingDestroy.Clear();
            StopInactive();
            coroutines.RemoveAll(c => c.done);

            AsyncOperation ready = loads.Find(op => op.progress >= 0.9f && op.allowSceneActivation);
            if (ready != null)
            {
                loads.Remove(ready);
                ready.progress = 1f;
                ready.isDone = true;
                LoadScene(ready.scene);
            }
            inFrame = false;
        }

        /// <summary>Everything back to nothing, for the next test: scenes, resources, objects, time, keys, output, PlayerPrefs cache.</summary>
        public static void Reset()
        {
            foreach (GameObject root in new List<GameObject>(roots)) DestroyNow(root);
            scenes.Clear();
            resources.Clear();
            pendingDestroy.Clear();
            loads.Clear();
            coroutines.Clear();
            invokes.Clear();
            keysUp.Clear();
            queuedKeys.Clear();
            Output.Clear();
            FrameCount = 0;
            Time.time = 0f;
            SceneName = null;
            QuitRequested = false;
            PlayerPrefs.Unload();
        }

        /// <summary>A PlayerPrefs value as stored (int, float or string), or null when the key is missing.</summary>
        public static object Pref(string key) { return PlayerPrefs.Lookup(key); }

        internal static T FindFirst<T>() where T : Component
        {
            foreach (GameObject root in roots)
            {
                T[] found = root.GetComponentsInChildren<T>();
                if (found.Length > 0) return found[0];
            }
            return null;
        }

        internal static void Wake(MonoBehaviour s)
        {
            if (s.awoken) return;
            s.awoken = true;
            // Only Awake is called here; Unity also calls OnEnable right after Awake on an enabled
            // script.
            Call(s, "Awake");
        }

        internal static void WakeTree(GameObject go)
        {
            if (building || !go.activeInHierarchy) return;
            foreach (MonoBehaviour s in go.GetComponentsInChildren<MonoBehaviour>())
            {
                if (!s.destroyed) Wake(s);
            }
        }

        /// <summary>Coroutines end when their object is deactivated or destroyed.</summary>
        internal static void StopInactive()
        {
            foreach (Coroutine c in coroutines)
            {
                if (c.owner.destroyed || !c.owner.gameObject.activeInHierarchy) c.done = true;
            }
        }

        static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            // Destroying a Transform does nothing here, whereas Unity refuses it with an error
            // message.
            if (o is GameObject go)
            {
                go.transform.Attach(null);
                roots.Remove(go);
                go.MarkDestroyed();
            }
            else if (o is Component c && !(c is Transform))
            {
                c.gameObject.components.Remove(c);
                c.destroyed = true;
            }
        }

        internal static MethodInfo FindMethod(Type type, string name)
        {
            if (methods.TryGetValue((type, name), out MethodInfo found)) return found;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                found = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            }
            methods[(type, name)] = found;
            return found;
        }

        /// <summary>Calls a parameterless method by name; an exception is logged and the frame goes on, as in Unity.</summary>
        internal static void Call(MonoBehaviour target, string name)
        {
            MethodInfo method = FindMethod(target.GetType(), name);
            if (method == null) return;
            try { method.Invoke(target, null); }
            catch (TargetInvocationException e) { LogException(e.InnerException); }
        }

        public static void LogException(Exception e)
        {
            // Only the type name and message are printed here; Unity's console also shows the
            // stack trace.
            Print("log", "Exception: " + e.GetType().Name + ": " + e.Message);
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float time, float repeat)
        {
            invokes.Add(new Invocation { owner = owner, method = method, due = Time.time + time, repeat = repeat, frame = FrameCount });
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string name)
        {
            if (!owner.gameObject.activeInHierarchy)
            {
                Print("log", "Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine { owner = owner, routine = routine, name = name };
            coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, string name)
        {
            foreach (Coroutine c in coroutines)
            {
                if (c.owner == owner && c.name == name) c.done = true;
            }
        }

        static void Step(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception e) { LogException(e); more = false; }
            if (!more || c.done)
            {
                c.done = true;
                foreach (Coroutine waiting in new List<Coroutine>(coroutines))
                {
                    if (waiting.waitFor == c && !waiting.done) { waiting.waitFor = null; Step(waiting); }
                }
                return;
            }
            object yielded = c.routine.Current;
            c.waitFor = null;
            c.endOfFrame = false;
            c.resumeTime = 0;
            // Any other yielded value, such as null or an AsyncOperation, resumes on the next
            // frame here; Unity waits for a yielded AsyncOperation to finish.
            c.resumeFrame = FrameCount + 1;
            if (yielded is WaitForSeconds wait) c.resumeTime = Time.time + wait.seconds;
            else if (yielded is WaitForEndOfFrame)
            {
                c.endOfFrame = true;
                c.endFrame = inFrame && !inEndOfFrame ? FrameCount : FrameCount + 1;
            }
            else if (yielded is Coroutine other && !other.done) c.waitFor = other;
        }
    }
}

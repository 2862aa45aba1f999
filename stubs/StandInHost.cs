// Stand-in for the Unity engine's player loop: not the real engine. The host program registers a
// builder per scene, loads scenes, runs frames with a fixed delta time and delivers input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class StandInHost
    {
        internal static readonly List<GameObject> scene = new List<GameObject>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly Dictionary<string, Action> builders = new Dictionary<string, Action>();
        static readonly HashSet<string> blankScenes = new HashSet<string>();
        static readonly HashSet<KeyCode> pendingKeys = new HashSet<KeyCode>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
        internal static bool loading;
        internal static float levelLoadTime;
        static string pendingScene;
        static bool pointerDown;

        public static readonly List<string> log = new List<string>();
        public static TextWriter logWriter;
        public static string sceneName { get; private set; }
        public static bool blankScene { get { return sceneName != null && blankScenes.Contains(sceneName); } }
        /// <summary>The depth texture format support that SystemInfo reports.</summary>
        public static bool depthTextureSupport = true;
        /// <summary>The object a ray from the pointer hits.</summary>
        public static GameObject pointedObject;
        public static bool quitRequested { get { return Application.quitRequested; } }
        public static IEnumerable<GameObject> objects { get { return scene.ToList(); } }

        public static void RegisterScene(string name, Action builder, bool blank = false)
        {
            builders[name] = builder;
            if (blank) blankScenes.Add(name); else blankScenes.Remove(name);
        }

        /// <summary>A fresh start of the program in the same process (for tests): no quit pending, no
        /// signed-in player or achievements, no product owned.</summary>
        public static void Restart()
        {
            Application.quitRequested = false;
            Social.signOut();
            Purchasing.Store.forgetOwned();
        }

        public static void SetDataPath(string path)
        {
            Directory.CreateDirectory(path);
            Application.persistentDataPath = Path.GetFullPath(path);
        }

        /// <summary>Unloads the current scene and builds the named one at once; objects wake after the
        /// builder has set their fields, as a loaded scene's do.</summary>
        public static void LoadScene(string name)
        {
            if (!builders.TryGetValue(name, out Action builder))
            {
                write("error", "Scene '" + name + "' couldn't be loaded: the host has no such scene");
                return;
            }
            foreach (GameObject go in scene.Where(g => g.transform.parent == null).ToList()) go.destroy();
            scene.Clear();
            coroutines.Clear();
            pointedObject = null;
            sceneName = name;
            levelLoadTime = Time.time;
            loading = true;
            try { builder(); }
            finally { loading = false; }
            foreach (GameObject go in scene.Where(g => g.transform.parent == null).ToList())
                if (go.activeInHierarchy) awakeTree(go);
        }

        internal static void requestScene(string name) { pendingScene = name; }

        public static void SetPointer(Vector2 position, bool down)
        {
            Input.mousePosition = position;
            pointerDown = down;
        }

        /// <summary>Points the pointer at an object: rays hit it, and the pointer moves to where the main
        /// camera shows it.</summary>
        public static void PointAt(GameObject target)
        {
            pointedObject = target;
            Camera camera = Camera.main;
            if (target && camera != null) Input.mousePosition = camera.WorldToScreenPoint(target.transform.position);
        }

        public static void PressKey(KeyCode key) { pendingKeys.Add(key); }

        public static void Frame(float deltaTime = 1f / 30f)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            Input.buttonBefore = Input.button;
            Input.button = pointerDown;
            Input.keysDown.Clear();
            Input.keysDown.UnionWith(pendingKeys);
            pendingKeys.Clear();

            List<MonoBehaviour> behaviours = scene.SelectMany(g => g.components.OfType<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour b in behaviours)
            {
                if (b.awoken && !b.started && b && b.isActiveAndEnabled)
                {
                    b.started = true;
                    send(b, "Start");
                }
            }
            // Only Start and Update are sent each frame, while Unity's loop also calls FixedUpdate
            // and LateUpdate, which behaviours never get here.
            foreach (MonoBehaviour b in behaviours)
                if (b.started && b && b.isActiveAndEnabled) send(b, "Update");
            foreach (Coroutine c in coroutines.ToList())
            {
                try { c.step(); }
                catch (Exception e) { c.done = true; write("exception", e); }
            }
            coroutines.RemoveAll(c => c.done);
            Input.keysDown.Clear();

            if (pendingScene != null)
            {
                string name = pendingScene;
                pendingScene = null;
                LoadScene(name);
            }
        }

        internal static void awake(Component component)
        {
            MonoBehaviour b = component as MonoBehaviour;
            if (b == null || b.awoken) return;
            b.awoken = true;
            send(b, "Awake");
            if (b.enabled) send(b, "OnEnable");
        }

        /// <summary>Wakes the components of an object that has become active, or sends OnEnable to
        /// those already awake.</summary>
        internal static void awakeTree(GameObject go)
        {
            foreach (Component c in go.GetComponentsInChildren<Component>())
            {
                if (c is MonoBehaviour b && b.awoken) { if (b.enabled) send(b, "OnEnable"); }
                else awake(c);
            }
        }

        internal static void destroyed(Component component)
        {
            // Only OnDestroy is sent here, while Unity first sends OnDisable to an enabled
            // behaviour on an active object.
            if (component is MonoBehaviour b && b.awoken && !b.destroyed) send(b, "OnDestroy");
        }

        internal static GameObject blank(string name, Transform parent)
        {
            GameObject go = new GameObject(name);
            go.AddComponent<BoxCollider>();
            if (parent != null) go.transform.setParentLocal(parent);
            return go;
        }

        static void send(MonoBehaviour b, string message)
        {
            Type type = b.GetType();
            if (!messages.TryGetValue((type, message), out MethodInfo method))
            {
                for (Type t = type; t != null && method == null; t = t.BaseType)
                    method = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[(type, message)] = method;
            }
            if (method == null) return;
            try { method.Invoke(b, null); }
            catch (TargetInvocationException e) { write("exception", e.InnerException); }
        }

        internal static void write(string kind, object message)
        {
            string line = "[" + kind + "] " + message;
            log.Add(line);
            logWriter?.WriteLine(line);
        }
    }
}

// Stand-in for Unity's player, not Unity itself: the host part that ../shared/ENGINE.md sets out
// (scenes, frames, the pointer), which the example and the tests drive in place of the player.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Engine
    {
        internal class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
        }

        internal class Coroutine
        {
            public MonoBehaviour owner;
            public IEnumerator routine;
            public double due;

            // Runs to the next yield; WaitForSeconds waits that long, anything else one frame.
            public void Step()
            {
                if (!routine.MoveNext())
                {
                    coroutines.Remove(this);
                    return;
                }
                var wait = routine.Current as WaitForSeconds;
                due = now + (wait != null ? wait.seconds : 0.0001);
            }
        }

        // Float delays (0.1f) land a hair past the frame that reaches them.
        const double slack = 0.00001;

        internal static double now;
        internal static bool building;
        internal static string sceneToLoad;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> scripts = new List<MonoBehaviour>();
        internal static readonly List<MonoBehaviour> waking = new List<MonoBehaviour>();
        internal static readonly List<MonoBehaviour> starting = new List<MonoBehaviour>();
        internal static readonly List<Invocation> invokes = new List<Invocation>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<Object> destroyQueue = new List<Object>();

        /// <summary>Scene name -> the code that builds that scene's objects.</summary>
        public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();

        /// <summary>The name of the scene loaded last.</summary>
        public static string ActiveScene { get; private set; }

        /// <summary>Where the pointer is and whether it is pressed.</summary>
        public static void Pointer(Vector3 position, bool pressed)
        {
            Input.mousePosition = position;
            Input.pressedAt |= pressed && !Input.held;
            Input.releasedAt |= !pressed && Input.held;
            Input.held = pressed;
        }

        /// <summary>Frames of 0.02 s until that much game time has passed.</summary>
        public static void Run(float seconds)
        {
            for (var n = (int)Math.Round(seconds / 0.02); n > 0; n--)
            {
                Frame(0.02f);
            }
        }

        /// <summary>One frame: the pending scene load, Start, Update, Invokes, coroutines, then the Destroys.</summary>
        public static void Frame(float deltaTime)
        {
            now += deltaTime;
            Time.deltaTime = deltaTime;
            Input.down = Input.pressedAt;
            Input.up = Input.releasedAt;
            Input.pressedAt = Input.releasedAt = false;
            if (sceneToLoad != null)
            {
                Load();
            }
            foreach (var script in starting.ToArray())
            {
                if (!script.destroyed && script.isActiveAndEnabled)
                {
                    starting.Remove(script);
                    script.started = true;
                    script.Call("Start");
                }
            }
            foreach (var script in scripts.ToArray())
            {
                if (script.started && !script.destroyed && script.isActiveAndEnabled)
                {
                    script.Call("Update");
                }
            }
            foreach (var invocation in invokes.ToArray())
            {
                if (invocation.due <= now + slack && invokes.Remove(invocation))
                {
                    invocation.owner.Call(invocation.method);
                }
            }
            foreach (var coroutine in coroutines.ToArray())
            {
                if (coroutine.due <= now + slack && coroutines.Contains(coroutine))
                {
                    coroutine.Step();
                }
            }
            foreach (var obj in destroyQueue.ToArray())
            {
                Kill((GameObject)obj);
            }
            destroyQueue.Clear();
        }

        /// <summary>Ends every object and clears time, PlayerPrefs, Analytics.Events and the scenes.</summary>
        public static void Reset()
        {
            foreach (var obj in objects.ToArray())
            {
                Kill(obj);
            }
            destroyQueue.Clear();
            waking.Clear();
            now = 0;
            Time.deltaTime = 0;
            Input.held = Input.pressedAt = Input.releasedAt = Input.down = Input.up = false;
            sceneToLoad = ActiveScene = null;
            PlayerPrefs.DeleteAll();
            UnityEngine.Analytics.Analytics.Events.Clear();
            Scenes.Clear();
        }

        internal static void LoadScene(string sceneName)
        {
            if (!Scenes.ContainsKey(sceneName))
            {
                throw new ArgumentException("Scene '" + sceneName + "' couldn't be loaded: it has no builder.");
            }
            sceneToLoad = sceneName;
        }

        // Every root that DontDestroyOnLoad did not keep goes, then the builder runs; waking waits
        // until it returns, so every Awake runs before any Start.
        static void Load()
        {
            foreach (var obj in objects.ToArray())
            {
                if (obj.transform.parent == null && !obj.kept)
                {
                    Kill(obj);
                }
            }
            ActiveScene = sceneToLoad;
            sceneToLoad = null;
            building = true;
            try
            {
                Scenes[ActiveScene]();
            }
            finally
            {
                building = false;
            }
            foreach (var script in waking.ToArray())
            {
                script.Wake(false);
            }
            waking.Clear();
        }

        // The object and its children leave their parent and get no more messages.
        static void Kill(GameObject obj)
        {
            if (obj.destroyed)
            {
                return;
            }
            obj.transform.parent = null;
            foreach (var child in obj.transform.children.ToArray())
            {
                Kill(child.gameObject);
            }
            obj.destroyed = true;
            foreach (var component in obj.components)
            {
                component.destroyed = true;
            }
            objects.Remove(obj);
            scripts.RemoveAll(s => s.destroyed);
            starting.RemoveAll(s => s.destroyed);
            invokes.RemoveAll(i => i.owner.destroyed);
            coroutines.RemoveAll(c => c.owner.destroyed);
        }
    }
}

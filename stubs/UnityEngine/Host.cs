// Stand-in for the Unity player loop: the host's hook that drives the scripts' lifecycle, frames,
// coroutines, invokes and scene loads. Not part of Unity's API; the example and tests call it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public static class Host
    {
        internal static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<(MonoBehaviour target, string method, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        internal static readonly List<(string scene, LoadSceneMode mode, AsyncOperation operation)> pendingLoads = new List<(string, LoadSceneMode, AsyncOperation)>();
        internal static double time, fixedTime;
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Every line written through Debug.Log since the last reset.</summary>
        public static readonly List<string> Logs = new List<string>();
        /// <summary>True once Application.Quit has been called.</summary>
        public static bool HasQuit { get; internal set; }
        /// <summary>The last link handed to the OS by Application.OpenURL.</summary>
        public static string LastOpenedUrl { get; internal set; }
        /// <summary>How many times Handheld.Vibrate has run.</summary>
        public static int Vibrations { get; internal set; }

        /// <summary>Runs one frame: Start, physics steps, Update, coroutines, invokes, then scene loads.</summary>
        public static void Frame()
        {
            ForEachActive(c =>
            {
                if (c.started) return;
                c.started = true;
                if (Call(c, "Start") is IEnumerator routine) StartCoroutine((MonoBehaviour)c, routine);
            });
            for (; fixedTime <= time + 1e-6; fixedTime += Time.fixedDeltaTime)
                ForEachActive(c => { if (c.started) Call(c, "FixedUpdate"); });
            ForEachActive(c => { if (c.started) Call(c, "Update"); });
            foreach (var co in coroutines.ToArray())
                if (coroutines.Contains(co) && Ready(co.waitingOn)) Step(co);
            foreach (var inv in invokes.Where(i => i.due <= time + 1e-6).ToArray())
            {
                invokes.Remove(inv);
                if (inv.target) Call(inv.target, inv.method);
            }
            SceneManager.ApplyLoads();
            Input.EndFrame();
            time += Time.deltaTime;
        }

        /// <summary>Runs frames until the given span of game time has passed, or Application.Quit.</summary>
        public static void RunFor(float seconds)
        {
            var end = time + seconds;
            while (time < end - 1e-6 && !HasQuit) Frame();
        }

        /// <summary>Runs frames until the condition holds or Application.Quit, for at most the given real seconds.</summary>
        public static bool RunUntil(Func<bool> condition, float realSeconds = 10f)
        {
            var deadline = DateTime.UtcNow.AddSeconds(realSeconds);
            while (!condition() && !HasQuit && DateTime.UtcNow < deadline)
            {
                Frame();
                System.Threading.Thread.Sleep(1);
            }
            return condition();
        }

        /// <summary>Resets the world for the next run: objects, time, input, scene, and PlayerPrefs read back from disk.</summary>
        public static void Reset()
        {
            foreach (var go in objects.ToArray()) go.Destroy();
            coroutines.Clear();
            invokes.Clear();
            pendingLoads.Clear();
            time = fixedTime = 0;
            Time.deltaTime = 0.02f;
            Logs.Clear();
            HasQuit = false;
            LastOpenedUrl = null;
            Vibrations = 0;
            Input.Reset();
            SceneManager.Reset();
            PlayerPrefs.Load();
        }

        /// <summary>Holds the given mouse button down (or lets it go) from the next frame, at the given position.</summary>
        public static void SetMouseButton(int button, bool held, Vector3 position)
        {
            Input.mousePosition = position;
            Input.SetButton(button, held);
        }

        /// <summary>The touches that Input.touches reports until they are set again.</summary>
        public static void SetTouches(params Touch[] touches) => Input.touches = touches;

        /// <summary>Marks a key as pressed for the next frame.</summary>
        public static void PressAnyKey() => Input.anyKeyDown = true;

        static void ForEachActive(Action<Component> action)
        {
            foreach (var go in objects.ToArray())
                foreach (var c in go.components.ToArray())
                    if (go.activeSelf && !c.destroyed && c is MonoBehaviour) action(c);
        }

        internal static void Enable(Component c)
        {
            if (!c.awoken)
            {
                c.awoken = true;
                Call(c, "Awake");
            }
            if (c.destroyed) return;
            c.enabledOnce = true;
            Call(c, "OnEnable");
        }

        internal static void Disable(Component c)
        {
            coroutines.RemoveAll(co => co.owner == c);
            if (c.enabledOnce) Call(c, "OnDisable");
        }

        internal static object Call(object target, string method, object argument = null)
        {
            var key = (target.GetType(), method);
            if (!methods.TryGetValue(key, out var found))
            {
                for (var type = key.Item1; found == null && type != null; type = type.BaseType)
                    found = type.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                        .FirstOrDefault(m => m.Name == method && m.GetParameters().Length <= 1);
                methods[key] = found;
            }
            if (found == null) return null;
            var args = found.GetParameters().Length == 1 ? new[] { argument } : null;
            try { return found.Invoke(target, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); return null; }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine(owner, routine);
            coroutines.Add(co);
            Step(co);
            return co;
        }

        static bool Ready(object wait) => wait switch
        {
            WaitForSeconds w => time + 1e-6 >= w.until,
            AsyncOperation op => op.isDone,
            CustomYieldInstruction y => !y.keepWaiting,
            Coroutine c => !coroutines.Contains(c),
            _ => true,
        };

        static void Step(Coroutine co)
        {
            co.waitingOn = null;
            while (co.frames.Count > 0 && co.owner && co.owner.gameObject.activeSelf)
            {
                var top = co.frames.Peek();
                if (!top.MoveNext()) { co.frames.Pop(); continue; }
                if (top.Current is IEnumerator nested) { co.frames.Push(nested); continue; }
                if (top.Current is WaitForSeconds w) w.until = time + w.seconds;
                co.waitingOn = top.Current;
                return;
            }
            coroutines.Remove(co);
        }

        internal static void Schedule(MonoBehaviour target, string method, float delay) => invokes.Add((target, method, time + delay));

        internal static void DestroyScene()
        {
            foreach (var go in objects.ToArray())
                if (!go.keptOnLoad) go.Destroy();
        }
    }
}

// Stand-in for the Unity engine (UnityEngine): the player loop, behaviours, invokes, coroutines and
// scene loading, written from the game scripts' calls; not Unity's code. The host drives it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's player loop on a fixed clock. Objects and behaviours register through
    /// Track, and invokes, coroutines, tweens and delayed destroys wait in lists. Each Frame runs
    /// Start, then Update, then whatever has come due. A scene load asked for during a frame
    /// happens at its end and clears every list first. Behaviour methods are called by reflection,
    /// and their exceptions are printed, not thrown.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        public void Invoke(string methodName, float time) => Engine.Schedule(this, methodName, time, -1f);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.Schedule(this, methodName, time, repeatRate);
        public void CancelInvoke(string methodName) => Engine.Cancel(this, methodName);
        public Coroutine StartCoroutine(IEnumerator routine) => Engine.Start(this, routine);
    }

    public sealed class Coroutine
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
    }

    /// <summary>A yield that holds its coroutine while keepWaiting is true.</summary>
    public abstract class CustomYieldInstruction
    {
        public abstract bool keepWaiting { get; }
    }

    public static class Time
    {
        public static float deltaTime => Engine.Step;
    }

    /// <summary>
    /// The player loop. Each frame: Start once on behaviours not yet started, in the order they were
    /// added; Update on every live behaviour; then the clock moves one fixed step and what has come due
    /// runs: invokes, coroutines, tweens, delayed destroys, and a scene load that was asked for.
    /// </summary>
    public static class Engine
    {
        /// <summary>
        /// Every frame moves the clock by exactly 1/64 s, so Time.deltaTime is this constant in
        /// this stub, unlike Unity, where it follows the real length of each frame; Run(1) plays 64
        /// frames.
        /// </summary>
        public const float Step = 1f / 64f;
        public static double Now { get; private set; }

        sealed class Call
        {
            public MonoBehaviour owner;
            public string method;
            public double due;
            public float repeat;
        }

        sealed class Tween
        {
            public Transform target;
            public Vector3 from, to;
            public float duration, elapsed;
            public bool snapping;
        }

        static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
        static readonly List<GameObject> objects = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
        static readonly List<Call> calls = new List<Call>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<Tween> tweens = new List<Tween>();
        static readonly List<(Object target, double due)> destroys = new List<(Object, double)>();
        static int? sceneAsked;

        /// <summary>The host's build settings: what builds the scene at that build index.</summary>
        public static void RegisterScene(int buildIndex, Action build) => scenes[buildIndex] = build;

        public static void LoadScene(int buildIndex)
        {
            foreach (var go in objects.ToList()) MarkDestroyed(go);
            objects.Clear();
            behaviours.Clear();
            started.Clear();
            calls.Clear();
            routines.Clear();
            tweens.Clear();
            destroys.Clear();
            scenes[buildIndex]();
            Console.WriteLine("scene " + buildIndex + " loaded");
        }

        internal static void AskScene(int buildIndex) => sceneAsked = buildIndex;

        /// <summary>Runs frames for that many seconds of play.</summary>
        public static void Run(double seconds)
        {
            for (long i = (long)Math.Round(seconds / Step); i > 0; i--) Frame();
        }

        public static void Frame()
        {
            foreach (var b in behaviours.ToList())
            {
                if (!b.destroyed && started.Add(b)) Send(b, "Start");
            }
            foreach (var b in behaviours.ToList())
            {
                if (!b.destroyed) Send(b, "Update");
            }
            Now += Step;
            foreach (var call in calls.Where(c => c.due <= Now).OrderBy(c => c.due).ToList())
            {
                if (!calls.Contains(call)) continue;
                if (call.repeat < 0) calls.Remove(call);
                else call.due += call.repeat;
                Send(call.owner, call.method);
            }
            foreach (var routine in routines.ToList())
            {
                // Only a CustomYieldInstruction holds a coroutine here; any other yielded value, a
                // nested IEnumerator included, resumes it on the next frame, unlike Unity, which
                // runs a yielded IEnumerator as a nested coroutine.
                var wait = routine.routine.Current as CustomYieldInstruction;
                if (wait != null && wait.keepWaiting) continue;
                Resume(routine);
            }
            foreach (var tween in tweens.ToList()) Move(tween);
            foreach (var item in destroys.Where(d => d.due <= Now).ToList())
            {
                destroys.Remove(item);
                if (item.target is GameObject go) MarkDestroyed(go);
                else item.target.destroyed = true;
            }
            if (sceneAsked is int index)
            {
                sceneAsked = null;
                LoadScene(index);
            }
        }

        /// <summary>The live scene object at a full hierarchy path, or null; nothing is made.</summary>
        public static GameObject FindExisting(string path)
        {
            Transform at = null;
            foreach (var part in path.Split('/'))
            {
                at = Child(at, part);
                if (at == null) return null;
            }
            return at.gameObject;
        }

        public static IEnumerable<MonoBehaviour> Behaviours => behaviours.Where(b => !b.destroyed);

        internal static Transform Child(Transform parent, string name)
        {
            var list = parent == null ? objects.Where(o => o.transform.parent == null).Select(o => o.transform) : parent.children;
            return list.FirstOrDefault(t => !t.gameObject.destroyed && t.gameObject.name == name);
        }

        internal static void Track(GameObject go) => objects.Add(go);
        internal static void Track(MonoBehaviour b) => behaviours.Add(b);

        internal static void Schedule(MonoBehaviour owner, string method, float time, float repeat)
        {
            calls.Add(new Call { owner = owner, method = method, due = Now + time, repeat = repeat });
        }

        internal static void Cancel(MonoBehaviour owner, string method)
        {
            calls.RemoveAll(c => c.owner == owner && c.method == method);
        }

        internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine)
        {
            var coroutine = new Coroutine { owner = owner, routine = routine };
            routines.Add(coroutine);
            Resume(coroutine);
            return coroutine;
        }

        internal static void Tweening(Transform target, Vector3 to, float duration, bool snapping)
        {
            tweens.RemoveAll(t => t.target == target);
            tweens.Add(new Tween { target = target, from = target.localPosition, to = to, duration = duration, snapping = snapping });
        }

        internal static void DestroyLater(Object target, float t) => destroys.Add((target, Now + t));

        static void Resume(Coroutine coroutine)
        {
            bool more;
            try
            {
                more = coroutine.routine.MoveNext();
            }
            catch (Exception e)
            {
                Report(coroutine.owner, "coroutine", e);
                more = false;
            }
            if (!more) routines.Remove(coroutine);
        }

        static void Move(Tween tween)
        {
            if (tween.target.gameObject.destroyed)
            {
                tweens.Remove(tween);
                return;
            }
            tween.elapsed += Step;
            var k = tween.duration <= 0 ? 1f : Math.Min(1f, tween.elapsed / tween.duration);
            var at = k >= 1f ? tween.to : tween.from + (tween.to - tween.from) * k;
            if (tween.snapping) at = new Vector3((float)Math.Round(at.x), (float)Math.Round(at.y), (float)Math.Round(at.z));
            tween.target.localPosition = at;
            if (k >= 1f) tweens.Remove(tween);
        }

        static void MarkDestroyed(GameObject go)
        {
            if (go.destroyed) return;
            go.destroyed = true;
            foreach (var c in go.components) c.destroyed = true;
            foreach (var child in go.transform.children.ToList()) MarkDestroyed(child.gameObject);
            go.transform.SetParent(null, false);
            objects.Remove(go);
            behaviours.RemoveAll(b => b.gameObject == go);
            calls.RemoveAll(c => c.owner.gameObject == go);
            routines.RemoveAll(r => r.owner.gameObject == go);
        }

        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Calls a behaviour's method by name, private ones too; an exception is printed, as Unity logs it, and play goes on.</summary>
        static void Send(MonoBehaviour b, string method)
        {
            var key = (b.GetType(), method);
            if (!methods.TryGetValue(key, out var info))
            {
                info = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                methods[key] = info;
            }
            if (info == null) return;
            try
            {
                info.Invoke(b, null);
            }
            catch (TargetInvocationException e)
            {
                Report(b, method, e.InnerException);
            }
        }

        static void Report(MonoBehaviour b, string where, Exception e)
        {
            Console.WriteLine("exception in " + b.GetType().Name + "." + where + ": " + e.GetType().Name + ": " + e.Message);
        }
    }
}

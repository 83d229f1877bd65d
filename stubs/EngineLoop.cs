// Stand-in for the Unity engine (UnityEngine): the frame loop, messages, coroutines, time and input, driven by a host;
// its 2D physics only reports, as triggers, where colliders overlap.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.EventSystems;

namespace UnityEngine
{
    /// <summary>
    /// Runs a frame loop for scripts, with the host calling Frame to move time on. Each call adds a
    /// fixed 0.02 s of real time, where Unity measures each frame's real duration, and scales it by
    /// Time.timeScale into game time. It then runs pending Starts, as many FixedUpdate-and-overlap
    /// steps as the gathered game time covers, Update, and any due coroutines, and clears the
    /// one-frame input. Reset empties the static scene and state so another run can start. Click
    /// and the pointer methods deliver events straight to the given object, where Unity raycasts
    /// from the mouse position.
    /// </summary>
    public static class EngineLoop
    {
        const double Step = 0.02;
        const double Eps = 1e-6;   // a wait of float seconds ends on the frame that reaches it
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> toStart = new List<MonoBehaviour>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static HashSet<(Collider2D, Collider2D)> contacts = new HashSet<(Collider2D, Collider2D)>();
        static double fixedAccum;
        internal static double gameTime, realTime;

        // The root objects of the scene, in creation order.
        public static IReadOnlyList<GameObject> Roots => roots;

        internal static void AddRoot(GameObject g) { if (!g.inRoots) { g.inRoots = true; roots.Add(g); } }
        internal static void RemoveRoot(GameObject g) { if (g.inRoots) { g.inRoots = false; roots.Remove(g); } }

        // One frame of 0.02 s real time: pending Starts, FixedUpdate per 0.02 s of game time, Update, coroutines.
        public static void Frame()
        {
            Time.frameCount++;
            realTime += Step;
            double dt = Step * Time.timeScale;
            gameTime += dt;
            Time.frameDelta = (float)dt;
            RunStarts();
            fixedAccum += dt;
            // Nothing limits how many steps this loop catches up in one frame, so a large
            // timeScale runs many FixedUpdates per call, whereas Unity caps the catch-up through
            // Time.maximumDeltaTime.
            while (dt > 0 && fixedAccum >= Step - Eps)
            {
                fixedAccum -= Step;
                Time.fixedTime += Step;
                Time.inFixedStep = true;
                RunStarts();
                Send("FixedUpdate");
                Contacts();
                Time.inFixedStep = false;
            }
            RunStarts();
            Send("Update");
            RunCoroutines();
            Input.EndFrame();
        }

        // Empties the scene and resets time, input and the other engine state (several games in one process).
        public static void Reset()
        {
            foreach (var r in roots.ToArray()) r.DestroyNow();
            roots.Clear();
            toStart.Clear();
            routines.Clear();
            contacts.Clear();
            gameTime = realTime = fixedAccum = 0;
            Time.Reset();
            Input.Reset();
            Resources.ClearCache();
            Application.quitRequested = false;
            AudioListener.pause = false;
            Cursor.visible = true;
            Screen.Reset();
        }

        // A button or toggle, else OnMouseDown, which reaches only an object with an enabled collider.
        public static bool Click(GameObject target)
        {
            if (!target || !target.activeInHierarchy) return false;
            if (target.Find(typeof(UI.Button)) is UI.Button b && b.enabled && b.interactable)
                return Guard(() => b.onClick.Invoke());
            if (target.Find(typeof(UI.Toggle)) is UI.Toggle t && t.enabled && t.interactable)
                return Guard(() => t.isOn = !t.isOn);
            return target.components.Any(c => c is Collider2D col && col.enabled) && SendTo(target, "OnMouseDown");
        }

        public static bool PointerEnter(GameObject target)
        {
            if (!target || !target.activeInHierarchy) return false;
            bool any = false;
            foreach (var c in target.components.ToArray())
                if (c is IPointerEnterHandler h && Enabled(c)) any |= Guard(() => h.OnPointerEnter(new PointerEventData()));
            return SendTo(target, "OnMouseEnter") | any;
        }

        public static bool PointerExit(GameObject target)
        {
            if (!target || !target.activeInHierarchy) return false;
            bool any = false;
            foreach (var c in target.components.ToArray())
                if (c is IPointerExitHandler h && Enabled(c)) any |= Guard(() => h.OnPointerExit(new PointerEventData()));
            return SendTo(target, "OnMouseExit") | any;
        }

        // The physics step: each pair of enabled colliders on active objects that overlap, one of them
        // with a Rigidbody2D (on its object or above), is a contact. Both objects' scripts get
        // OnTriggerEnter2D(the other's collider) on its first step and OnTriggerStay2D on each later one.
        static void Contacts()
        {
            var all = new List<Collider2D.Shape>();
            foreach (var r in roots) Colliders(r, false, all);
            var now = new HashSet<(Collider2D, Collider2D)>();
            var pairs = new List<(Collider2D, Collider2D)>();
            for (int i = 0; i < all.Count; i++)
                if (all[i].body)
                    for (int j = 0; j < all.Count; j++)
                    {
                        Collider2D a = all[i].collider, b = all[j].collider;
                        if ((j > i || !all[j].body) && a.gameObject != b.gameObject && all[i].Overlaps(all[j]) && now.Add((a, b)))
                            pairs.Add((a, b));
                    }
            foreach (var (a, b) in pairs)
            {
                string msg = contacts.Contains((a, b)) || contacts.Contains((b, a)) ? "OnTriggerStay2D" : "OnTriggerEnter2D";
                if (Touching(a, b)) SendTo(a.gameObject, msg, typeof(Collider2D), b);
                if (Touching(a, b)) SendTo(b.gameObject, msg, typeof(Collider2D), a);
            }
            // A pair that stopped overlapping just drops out of the set and gets no
            // OnTriggerExit2D in this stub, unlike Unity, which sends it to both objects when a
            // contact ends.
            contacts = now;
        }

        // A script may have turned off or recycled either one earlier in the step.
        static bool Touching(Collider2D a, Collider2D b) =>
            a.enabled && b.enabled && a.gameObject.activeInHierarchy && b.gameObject.activeInHierarchy;

        static void Colliders(GameObject g, bool body, List<Collider2D.Shape> list)
        {
            if (!g.active) return;
            body |= g.Find(typeof(Rigidbody2D)) != null;
            foreach (var c in g.components)
                if (c is Collider2D col && col.enabled)
                {
                    var shape = col.Place();
                    shape.body = body;
                    list.Add(shape);
                }
            foreach (var t in g.transform.children) Colliders(t.gameObject, body, list);
        }

        public static void Focus(bool focus)
        {
            foreach (var mb in Collect()) if (mb.awoken && Live(mb)) Call(mb, "OnApplicationFocus", typeof(bool), focus);
        }

        static bool Enabled(Component c) => !(c is Behaviour b) || b.enabled;
        static bool Live(MonoBehaviour mb) => !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy;

        static bool Guard(Action a)
        {
            try { a(); } catch (Exception ex) { Report(ex); }
            return true;
        }

        // Messages sent to one object reach its disabled scripts too, as SendMessage does.
        static bool SendTo(GameObject target, string msg, Type argType = null, object arg = null)
        {
            if (!target || !target.activeInHierarchy) return false;
            bool any = false;
            foreach (var c in target.components.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed && Find(mb.GetType(), msg, argType) != null)
                {
                    any = true;
                    Call(mb, msg, argType, arg);
                }
            return any;
        }

        static List<MonoBehaviour> Collect()
        {
            var list = new List<MonoBehaviour>();
            foreach (var r in roots) Collect(r, list);
            return list;
        }

        static void Collect(GameObject g, List<MonoBehaviour> list)
        {
            if (!g.active) return;
            foreach (var c in g.components) if (c is MonoBehaviour mb && mb.enabled) list.Add(mb);
            foreach (var t in g.transform.children) Collect(t.gameObject, list);
        }

        static void Send(string msg)
        {
            foreach (var mb in Collect()) if (mb.started && Live(mb)) Call(mb, msg);
        }

        internal static void Awake(MonoBehaviour mb)
        {
            mb.awoken = true;
            toStart.Add(mb);
            Call(mb, "Awake");
        }

        static void RunStarts()
        {
            for (int i = 0; i < toStart.Count; i++)
            {
                var mb = toStart[i];
                if (mb.destroyed) toStart.RemoveAt(i--);
                else if (mb.enabled && mb.gameObject.activeInHierarchy)
                {
                    toStart.RemoveAt(i--);
                    mb.started = true;
                    Call(mb, "Start");
                }
            }
        }

        static MethodInfo Find(Type type, string msg, Type argType)
        {
            if (methods.TryGetValue((type, msg), out var m)) return m;
            var sig = argType == null ? Type.EmptyTypes : new[] { argType };
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (var t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethod(msg, flags, null, sig, null);
            return methods[(type, msg)] = m;
        }

        static void Call(MonoBehaviour mb, string msg, Type argType = null, object arg = null)
        {
            var m = Find(mb.GetType(), msg, argType);
            if (m == null) return;
            try
            {
                if (m.Invoke(mb, argType == null ? null : new[] { arg }) is IEnumerator e) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException ex) { Report(ex.InnerException); }
        }

        // A script's exception is logged and the engine goes on.
        internal static void Report(Exception ex) => Console.Error.WriteLine(ex);

        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            var c = new Coroutine(owner, routine);
            owner.routines.Add(c);
            routines.Add(c);
            Advance(c);
            return c;
        }

        static void Advance(Coroutine c)
        {
            bool more;
            try { more = c.routine.MoveNext(); }
            catch (Exception ex) { Report(ex); more = false; }
            if (!more)
            {
                c.done = true;
                c.owner.routines.Remove(c);
                return;
            }
            c.frame = Time.frameCount;
            c.untilGame = c.untilReal = 0;
            c.waitOn = null;
            switch (c.routine.Current)
            {
                case WaitForSeconds w: c.untilGame = gameTime + w.seconds; break;
                case WaitForSecondsRealtime w: c.untilReal = realTime + w.seconds; break;
                case Coroutine sub: c.waitOn = sub; break;
                case IEnumerator nested: c.waitOn = c.owner.StartCoroutine(nested); break;
            }
        }

        static void RunCoroutines()
        {
            foreach (var c in routines.ToArray())
            {
                if (c.done) continue;
                if (!c.owner || !c.owner.gameObject.activeInHierarchy) { c.done = true; continue; }
                if (Time.frameCount > c.frame && gameTime >= c.untilGame - Eps && realTime >= c.untilReal - Eps
                    && (c.waitOn == null || c.waitOn.done))
                    Advance(c);
            }
            routines.RemoveAll(c => c.done);
        }
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly MonoBehaviour owner;
        internal readonly IEnumerator routine;
        internal bool done;
        internal int frame;
        internal double untilGame, untilReal;
        internal Coroutine waitOn;
        internal Coroutine(MonoBehaviour owner, IEnumerator routine) { this.owner = owner; this.routine = routine; }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) => this.seconds = seconds;
    }

    public sealed class WaitForSecondsRealtime : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSecondsRealtime(float time) => seconds = time;
    }

    public static class Time
    {
        internal static bool inFixedStep;
        internal static float frameDelta;
        internal static double fixedTime;

        // Inside FixedUpdate deltaTime and time are the fixed step's, as in the engine.
        public static float deltaTime => inFixedStep ? fixedDeltaTime : frameDelta;
        /// <summary>
        /// This is a fixed value with no setter in this stub, whereas Unity lets scripts assign
        /// fixedDeltaTime to change the physics step.
        /// </summary>
        public static float fixedDeltaTime => 0.02f;
        public static float time => (float)(inFixedStep ? fixedTime : EngineLoop.gameTime);
        public static float timeScale { get; set; } = 1f;
        public static int frameCount { get; internal set; }

        internal static void Reset()
        {
            inFixedStep = false;
            frameDelta = 0;
            fixedTime = 0;
            timeScale = 1f;
            frameCount = 0;
        }
    }

    // Input as state that the host sets between frames; the Down/Up edges and axes last one frame.
    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>(), down = new HashSet<KeyCode>(), up = new HashSet<KeyCode>();
        static readonly HashSet<int> mHeld = new HashSet<int>(), mDown = new HashSet<int>(), mUp = new HashSet<int>();
        static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

        public static Vector3 mousePosition { get; private set; }

        public static void SetKey(KeyCode key, bool pressed)
        {
            if (pressed && held.Add(key)) down.Add(key);
            else if (!pressed && held.Remove(key)) up.Add(key);
        }

        public static void SetMouseButton(int button, bool pressed)
        {
            if (pressed && mHeld.Add(button)) mDown.Add(button);
            else if (!pressed && mHeld.Remove(button)) mUp.Add(button);
        }

        public static void SetMousePosition(Vector3 position) => mousePosition = position;
        public static void SetAxis(string axisName, float value) => axes[axisName] = value;

        public static bool GetKey(KeyCode key) => held.Contains(key);
        public static bool GetKeyDown(KeyCode key) => down.Contains(key);
        public static bool GetKeyUp(KeyCode key) => up.Contains(key);
        public static bool GetMouseButton(int button) => mHeld.Contains(button);
        public static bool GetMouseButtonDown(int button) => mDown.Contains(button);
        public static bool GetMouseButtonUp(int button) => mUp.Contains(button);
        public static bool anyKeyDown => down.Count > 0 || mDown.Count > 0;
        /// <summary>
        /// An axis name that was not set this frame gives 0 in this stub, unlike Unity, which
        /// throws an ArgumentException for an axis not defined in the input settings.
        /// </summary>
        public static float GetAxis(string axisName) => axes.TryGetValue(axisName, out var v) ? v : 0f;

        internal static void EndFrame()
        {
            down.Clear(); up.Clear(); mDown.Clear(); mUp.Clear(); axes.Clear();
        }

        internal static void Reset()
        {
            EndFrame();
            held.Clear(); mHeld.Clear();
            mousePosition = Vector3.zero;
        }
    }

    public enum KeyCode
    {
        None = 0, Backspace = 8, Tab = 9, Return = 13, Escape = 27, Space = 32,
        Alpha0 = 48, Alpha1, Alpha2, Alpha3, Alpha4, Alpha5, Alpha6, Alpha7, Alpha8, Alpha9,
        A = 97, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
        UpArrow = 273, DownArrow = 274, RightArrow = 275, LeftArrow = 276,
        F1 = 282, F2, F3, F4, F5, F6, F7, F8, F9, F10, F11, F12,
    }
}

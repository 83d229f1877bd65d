// Stand-in for the Unity engine (UnityEngine): application, screen, camera, renderers, sound, animation, particles and colliders as plain state (their shapes for the physics step in EngineLoop); no drawing, no sound output.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Application
    {
        // Set by the host; by default a "Data" folder beside the program, as a player build has.
        public static string dataPath { get; set; } = Path.Combine(AppContext.BaseDirectory, "Data");
        public static bool runInBackground { get; set; }
        // Read by the host: the game asked to quit.
        public static bool quitRequested;

        public static void Quit()
        {
            // Quit only records the request for the host and prints a line, whereas the engine
            // closes the player (and ignores the call in the editor).
            quitRequested = true;
            Console.WriteLine("Application.Quit");
        }
    }

    public struct Resolution
    {
        public int width { get; set; }
        public int height { get; set; }
    }

    // A stand-in monitor of 1920x1080.
    public static class Screen
    {
        public static int width { get; private set; } = 1920;
        public static int height { get; private set; } = 1080;
        public static bool fullScreen { get; private set; } = true;
        public static Resolution currentResolution => new Resolution { width = 1920, height = 1080 };

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // Width, height and mode change at once here, whereas the engine applies a resolution
            // switch only when the current frame ends.
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }

        internal static void Reset() => SetResolution(1920, 1080, true);
    }

    public static class Cursor
    {
        public static bool visible { get; set; } = true;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.Error.WriteLine(message);
    }

    // An orthographic camera at its transform's position; no rotation.
    public sealed class Camera : Behaviour
    {
        static readonly List<Camera> all = new List<Camera>();
        public float orthographicSize { get; set; } = 5f;

        internal override void Attached() => all.Add(this);

        public static Camera main
        {
            get
            {
                all.RemoveAll(c => c.destroyed);
                foreach (var c in all)
                    if (c.enabled && c.gameObject.tag == "MainCamera" && c.gameObject.activeInHierarchy) return c;
                return null;
            }
        }

        float UnitsPerPixel => 2f * orthographicSize / Screen.height;

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var cam = transform.position;
            return new Vector3(cam.x + (position.x - Screen.width / 2f) * UnitsPerPixel,
                cam.y + (position.y - Screen.height / 2f) * UnitsPerPixel, cam.z + position.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var cam = transform.position;
            return new Vector3((position.x - cam.x) / UnitsPerPixel + Screen.width / 2f,
                (position.y - cam.y) / UnitsPerPixel + Screen.height / 2f, position.z - cam.z);
        }
    }

    public class Material : Object
    {
        readonly Dictionary<string, float> floats = new Dictionary<string, float>();
        internal Material() { }
        public Material(Material source) { name = source.name; foreach (var kv in source.floats) floats[kv.Key] = kv.Value; }
        public void SetFloat(string name, float value) => floats[name] = value;
        public float GetFloat(string name) => floats.TryGetValue(name, out var v) ? v : 0f;
    }

    public class Renderer : Component
    {
        [SerializeField] bool m_Enabled = true;
        [SerializeField] Material m_Material;
        [NonSerialized] bool m_Own;

        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
        public int sortingOrder { get; set; }

        // Reading material gives this renderer its own copy, as the engine does.
        public Material material
        {
            get
            {
                if (!m_Own) { m_Material = m_Material != null ? new Material(m_Material) : new Material(); m_Own = true; }
                return m_Material;
            }
            set { m_Material = value; m_Own = true; }
        }
    }

    public sealed class SpriteRenderer : Renderer
    {
        public Color color { get; set; } = Color.white;
        public Sprite sprite { get; set; }
    }

    public sealed class AudioClip : Object
    {
        internal AudioClip() { }
        // A placeholder clip has length 0.
        public float length { get; internal set; }
    }

    public sealed class AudioSource : Behaviour
    {
        [NonSerialized] bool playing;
        [NonSerialized] double startedAt;

        public AudioClip clip { get; set; }
        public bool loop { get; set; }
        public float volume { get; set; } = 1f;
        public float spatialBlend { get; set; }
        // Plays for the clip's length in real time, or until stopped when looping.
        public bool isPlaying => playing && clip && (loop || EngineLoop.realTime - startedAt < clip.length);

        public void Play() { playing = clip; startedAt = EngineLoop.realTime; }
        public void Stop() => playing = false;
    }

    public sealed class AudioListener : Behaviour
    {
        public static bool pause { get; set; }
    }

    // Keeps what it is told: the state played last, the bools, and the triggers set in order.
    public sealed class Animator : Behaviour
    {
        [NonSerialized] readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();
        [NonSerialized] readonly List<string> triggerList = new List<string>();

        public string currentState { get; private set; } = "";
        public IReadOnlyList<string> triggers => triggerList;

        public void Play(string stateName) => currentState = stateName;
        public void SetBool(string name, bool value) => bools[name] = value;
        public bool GetBool(string name) => bools.TryGetValue(name, out var v) && v;
        public void SetTrigger(string name) => triggerList.Add(name);
    }

    public sealed class ParticleSystem : Component
    {
        [SerializeField] MinMaxCurve m_Rate = 10f;
        [SerializeField] MinMaxGradient m_StartColor = new MinMaxGradient(Color.white);

        /// <summary>
        /// time stays wherever it is set in this stub, whereas the engine advances it while the
        /// system plays; Play and Pause here only flip isPlaying, and nothing is emitted.
        /// </summary>
        public float time { get; set; }
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = true;
        public void Pause() => isPlaying = false;

        public EmissionModule emission => new EmissionModule(this);
        public MainModule main => new MainModule(this);

        public struct EmissionModule
        {
            readonly ParticleSystem ps;
            internal EmissionModule(ParticleSystem ps) => this.ps = ps;
            public MinMaxCurve rateOverTime { get => ps.m_Rate; set => ps.m_Rate = value; }
        }

        public struct MainModule
        {
            readonly ParticleSystem ps;
            internal MainModule(ParticleSystem ps) => this.ps = ps;
            public MinMaxGradient startColor { get => ps.m_StartColor; set => ps.m_StartColor = value; }
        }

        public struct MinMaxCurve
        {
            public float constant { get; set; }
            public MinMaxCurve(float constant) => this.constant = constant;
            public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
        }

        public struct MinMaxGradient
        {
            public Color color { get; set; }
            public MinMaxGradient(Color color) => this.color = color;
            public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
        }
    }

    // The engine's default shapes at the object's position and scale, unrotated: a circle of radius
    // 0.5, a box of 1 x 1, a capsule as its box.
    public class Collider2D : Behaviour
    {
        internal virtual bool round => false;

        // Where the shape stands now: its centre, and half its sides (a circle's radius in both).
        internal Shape Place()
        {
            var s = transform.lossyScale;
            float x = Math.Abs(s.x) / 2, y = Math.Abs(s.y) / 2;
            return new Shape { collider = this, centre = transform.position, half = round ? new Vector2(Math.Max(x, y), Math.Max(x, y)) : new Vector2(x, y) };
        }

        internal struct Shape
        {
            public Collider2D collider;
            public Vector2 centre, half;
            public bool body;

            public bool Overlaps(Shape o)
            {
                Vector2 a = centre, b = o.centre;
                bool ra = collider.round, rb = o.collider.round;
                if (ra && rb) return (a - b).magnitude < half.x + o.half.x;
                if (!ra && !rb) return Math.Abs(a.x - b.x) < half.x + o.half.x && Math.Abs(a.y - b.y) < half.y + o.half.y;
                var (c, r, box, h) = ra ? (a, half.x, b, o.half) : (b, o.half.x, a, half);
                var near = new Vector2(Math.Clamp(c.x, box.x - h.x, box.x + h.x), Math.Clamp(c.y, box.y - h.y, box.y + h.y));
                return (c - near).magnitude < r;
            }
        }
    }
    public sealed class BoxCollider2D : Collider2D { }
    public sealed class CapsuleCollider2D : Collider2D { }
    public sealed class CircleCollider2D : Collider2D { internal override bool round => true; }
    public sealed class Rigidbody2D : Component { }
}

namespace UnityEngine.Rendering.Universal
{
    public sealed class Light2D : MonoBehaviour
    {
        public Color color { get; set; } = Color.white;
    }
}

// The scripts import these namespaces without using anything in them.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager { }
}

namespace UnityEngine.U2D
{
    public class SpriteAtlas : Object { }
}

// Stand-in for the Unity engine (UnityEngine): scene objects, components and transforms as plain state, no drawing, no physics.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Rendering.Universal;
using UnityEngine.UI;

namespace UnityEngine
{
    public class Object
    {
        [NonSerialized] string objName = "";
        [NonSerialized] internal bool destroyed;

        public virtual string name { get => objName; set => objName = value ?? ""; }

        static bool Dead(Object o) => ReferenceEquals(o, null) || o.destroyed;
        public static implicit operator bool(Object o) => !Dead(o);
        // As in the engine, a destroyed object compares equal to null.
        public static bool operator ==(Object a, Object b) => Dead(a) || Dead(b) ? Dead(a) && Dead(b) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object other) => other is Object o ? this == o : other == null && destroyed;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name + " (" + GetType().FullName + ")";

        public static GameObject Instantiate(GameObject original) => GameObject.CloneOf(original);
        /// <summary>
        /// Destruction happens at once in this stub, whereas the engine waits until the end of the
        /// current frame, so there the object still tests as alive until then.
        /// </summary>
        public static void Destroy(Object obj) { if (obj) obj.DestroyNow(); }
        internal virtual void DestroyNow() => destroyed = true;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true, inRoots;

        public string tag { get; set; } = "Untagged";
        public Transform transform { get; }
        public GameObject gameObject => this;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, false) => EngineLoop.AddRoot(this);
        // Not in the scene: prefab assets, clones under construction, made-up children.
        internal GameObject(string name, bool _) { this.name = name; transform = new RectTransform(); Attach(transform); }

        public bool activeSelf => active;
        public bool activeInHierarchy => active && !destroyed && (transform.parentT == null ? inRoots : transform.parentT.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (active == value) return;
            bool was = activeInHierarchy;
            active = value;
            Changed(was);
        }

        internal void Changed(bool was)
        {
            bool now = activeInHierarchy;
            if (now && !was) Activate();
            else if (was && !now) Deactivate();
        }

        // Awake at first activation, for every script in the active part of the hierarchy.
        internal void Activate()
        {
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour mb && !mb.awoken && !mb.destroyed && activeInHierarchy) EngineLoop.Awake(mb);
            foreach (var child in transform.children.ToArray())
                if (child.gameObject.activeInHierarchy) child.gameObject.Activate();
        }

        // The engine stops the coroutines of a deactivated object.
        internal void Deactivate()
        {
            foreach (var c in components) if (c is MonoBehaviour mb) mb.StopAllCoroutines();
            foreach (var child in transform.children) if (child.gameObject.active) child.gameObject.Deactivate();
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type)) return transform;
            foreach (RequireComponent req in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (Find(req.m_Type0) == null) AddComponent(req.m_Type0);
            var c = (Component)Activator.CreateInstance(type, true);
            Attach(c);
            if (c is MonoBehaviour mb && activeInHierarchy) EngineLoop.Awake(mb);
            return c;
        }

        internal void Attach(Component c) { c.go = this; components.Add(c); c.Attached(); }

        internal Component Find(Type type)
        {
            foreach (var c in components) if (type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        // Every component of type T on this object; none is made up.
        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        // A view component that a scene would have put there is made up blank; game scripts,
        // colliders and rigidbodies never are (the scripts ask for them to tell objects apart).
        public Component GetComponent(Type type)
        {
            var c = Find(type);
            // The engine returns null for a component the object lacks rather than adding one.
            if (c == null && Blanks.TryGetValue(type, out var make)) c = AddComponent(make);
            return c;
        }

        static readonly Dictionary<Type, Type> Blanks = new Dictionary<Type, Type>
        {
            [typeof(Graphic)] = typeof(Image), [typeof(MaskableGraphic)] = typeof(Image), [typeof(Image)] = typeof(Image),
            [typeof(Text)] = typeof(Text), [typeof(Selectable)] = typeof(Selectable), [typeof(Button)] = typeof(Button),
            [typeof(Toggle)] = typeof(Toggle), [typeof(LayoutGroup)] = typeof(GridLayoutGroup),
            [typeof(GridLayoutGroup)] = typeof(GridLayoutGroup), [typeof(Animator)] = typeof(Animator),
            [typeof(Renderer)] = typeof(SpriteRenderer), [typeof(SpriteRenderer)] = typeof(SpriteRenderer),
            [typeof(AudioSource)] = typeof(AudioSource), [typeof(ParticleSystem)] = typeof(ParticleSystem),
            [typeof(Camera)] = typeof(Camera), [typeof(Light2D)] = typeof(Light2D),
        };

        internal void Remove(Component c)
        {
            components.Remove(c);
            c.destroyed = true;
            if (c is MonoBehaviour mb) mb.StopAllCoroutines();
        }

        internal override void DestroyNow()
        {
            if (activeInHierarchy) Deactivate();
            transform.Detach();
            MarkDestroyed();
        }

        void MarkDestroyed()
        {
            destroyed = true;
            foreach (var c in components) c.destroyed = true;
            foreach (var child in transform.children) child.gameObject.MarkDestroyed();
        }

        // Instantiate: copies the hierarchy; each component is a new instance (field initialisers
        // run) given the serialized fields of the original, references inside the copy remapped.
        internal static GameObject CloneOf(GameObject original)
        {
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            var copy = CloneTree(original, map);
            foreach (var pair in map)
                if (pair.Key is Component src) CopyFields(src, (Component)pair.Value, map);
            copy.name = original.name + "(Clone)";
            copy.transform.m_LocalPosition = original.transform.position;
            copy.transform.m_LocalRotation = original.transform.rotation;
            EngineLoop.AddRoot(copy);
            if (copy.activeInHierarchy) copy.Activate();
            return copy;
        }

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map)
        {
            var g = new GameObject(src.name, false) { active = src.active, tag = src.tag };
            map[src] = g;
            map[src.transform] = g.transform;
            foreach (var c in src.components)
            {
                if (c is Transform) continue;
                var n = (Component)Activator.CreateInstance(c.GetType(), true);
                g.Attach(n);
                map[c] = n;
            }
            foreach (var child in src.transform.children)
            {
                var cg = CloneTree(child.gameObject, map);
                cg.transform.parentT = g.transform;
                g.transform.children.Add(cg.transform);
            }
            return g;
        }

        const System.Reflection.BindingFlags AllFields = System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public
            | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly;

        static void CopyFields(Component src, Component dst, Dictionary<object, object> map)
        {
            for (var t = src.GetType(); t != typeof(Object); t = t.BaseType)
            {
                bool engine = t.Assembly == typeof(Object).Assembly;
                foreach (var f in t.GetFields(AllFields))
                {
                    if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false)) continue;
                    if (!engine && (!(f.IsPublic || f.IsDefined(typeof(SerializeField), false)) || !Serialized(f.FieldType))) continue;
                    f.SetValue(dst, CopyValue(f.GetValue(src), map));
                }
            }
        }

        /// <summary>
        /// Unlike the engine, which also copies fields of [Serializable] classes and does not
        /// serialize nested arrays or lists, this accepts any value type, strings, engine objects,
        /// and one-dimensional arrays or lists of those nested to any depth; a field of any other
        /// type is skipped, so the clone keeps its initialiser's value.
        /// </summary>
        static bool Serialized(Type t) =>
            t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t)
            || (t.IsArray && t.GetArrayRank() == 1 && Serialized(t.GetElementType()))
            || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) && Serialized(t.GetGenericArguments()[0]));

        static object CopyValue(object v, Dictionary<object, object> map)
        {
            switch (v)
            {
                case Object o: return map.TryGetValue(o, out var m) ? m : o;
                case Array a:
                    var arr = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
                    for (int i = 0; i < a.Length; i++) arr.SetValue(CopyValue(a.GetValue(i), map), i);
                    return arr;
                case IList l when v.GetType().IsGenericType:
                    var list = (IList)Activator.CreateInstance(v.GetType());
                    foreach (var e in l) list.Add(CopyValue(e, map));
                    return list;
                default: return v;
            }
        }
    }

    public class Component : Object
    {
        [NonSerialized] internal GameObject go;

        public GameObject gameObject => go;
        public Transform transform => go.transform;
        public string tag { get => go.tag; set => go.tag = value; }
        public override string name { get => go.name; set => go.name = value; }
        public T GetComponent<T>() => go.GetComponent<T>();
        internal virtual void Attached() { }
        internal override void DestroyNow() { if (!(this is Transform)) go.Remove(this); }
    }

    public class Behaviour : Component
    {
        [SerializeField] bool m_Enabled = true;
        public bool enabled { get => m_Enabled; set => m_Enabled = value; }
    }

    public class MonoBehaviour : Behaviour
    {
        [NonSerialized] internal bool awoken, started;
        [NonSerialized] internal readonly List<Coroutine> routines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine) => EngineLoop.StartRoutine(this, routine);

        public void StopCoroutine(Coroutine routine)
        {
            routine.done = true;
            routines.Remove(routine);
        }

        public void StopAllCoroutines()
        {
            foreach (var c in routines) c.done = true;
            routines.Clear();
        }
    }

    public enum Space { World = 0, Self = 1 }

    // Local position, rotation and scale, composed with the parent's as the engine does.
    public class Transform : Component
    {
        [NonSerialized] internal Transform parentT;
        [NonSerialized] internal readonly List<Transform> children = new List<Transform>();
        [SerializeField] internal Vector3 m_LocalPosition;
        [SerializeField] internal Quaternion m_LocalRotation = Quaternion.identity;
        [SerializeField] internal Vector3 m_LocalScale = Vector3.one;

        internal Transform() { }

        public Vector3 localPosition { get => m_LocalPosition; set => m_LocalPosition = value; }
        public Quaternion localRotation { get => m_LocalRotation; set => m_LocalRotation = Quaternion.Normalized(value); }
        public Vector3 localScale { get => m_LocalScale; set => m_LocalScale = value; }

        public Vector3 position
        {
            get => parentT == null ? m_LocalPosition : parentT.TransformPoint(m_LocalPosition);
            set => m_LocalPosition = parentT == null ? value : parentT.InverseTransformPoint(value);
        }

        public Quaternion rotation
        {
            get => parentT == null ? m_LocalRotation : parentT.rotation * m_LocalRotation;
            set => m_LocalRotation = parentT == null ? Quaternion.Normalized(value) : Quaternion.Inverse(parentT.rotation) * Quaternion.Normalized(value);
        }

        public Vector3 up { get => rotation * Vector3.up; set => rotation = Quaternion.FromToRotation(Vector3.up, value); }

        internal Vector3 lossyScale => parentT == null ? m_LocalScale : Vector3.Scale(parentT.lossyScale, m_LocalScale);

        internal Vector3 TransformPoint(Vector3 p)
        {
            var q = m_LocalPosition + m_LocalRotation * Vector3.Scale(m_LocalScale, p);
            return parentT == null ? q : parentT.TransformPoint(q);
        }

        internal Vector3 InverseTransformPoint(Vector3 p)
        {
            var q = parentT == null ? p : parentT.InverseTransformPoint(p);
            return Unscale(Quaternion.Inverse(m_LocalRotation) * (q - m_LocalPosition), m_LocalScale);
        }

        static Vector3 Unscale(Vector3 v, Vector3 s) =>
            new Vector3(s.x == 0 ? 0 : v.x / s.x, s.y == 0 ? 0 : v.y / s.y, s.z == 0 ? 0 : v.z / s.z);

        public Vector3 TransformVector(Vector3 v)
        {
            var q = m_LocalRotation * Vector3.Scale(m_LocalScale, v);
            return parentT == null ? q : parentT.TransformVector(q);
        }

        public Vector3 InverseTransformDirection(Vector3 d) => Quaternion.Inverse(rotation) * d;

        public void Translate(Vector3 translation) => Translate(translation, Space.Self);
        public void Translate(float x, float y, float z, Space relativeTo) => Translate(new Vector3(x, y, z), relativeTo);
        public void Translate(Vector3 translation, Space relativeTo) =>
            position += relativeTo == Space.World ? translation : rotation * translation;

        public void Rotate(float xAngle, float yAngle, float zAngle) =>
            localRotation = m_LocalRotation * Quaternion.Euler(xAngle, yAngle, zAngle);

        public Transform parent { get => parentT; set => SetParent(value); }
        public int childCount => children.Count;

        // Keeps the world position, rotation and scale, as SetParent(p) does in the engine.
        public void SetParent(Transform p)
        {
            if (p == parentT) return;
            for (var t = p; t != null; t = t.parentT) if (t == this) return;
            var wp = position; var wr = rotation; var ws = lossyScale;
            bool was = go.activeInHierarchy;
            Detach();
            parentT = p;
            if (p != null) p.children.Add(this); else EngineLoop.AddRoot(go);
            position = wp;
            rotation = wr;
            m_LocalScale = p == null ? ws : Unscale(ws, p.lossyScale);
            go.Changed(was);
        }

        internal void Detach()
        {
            if (parentT != null) parentT.children.Remove(this); else EngineLoop.RemoveRoot(go);
            parentT = null;
        }

        // Scenes are not written: a child asked for past the last one is made blank (named by index).
        public Transform GetChild(int index)
        {
            if (index < 0) throw new ArgumentOutOfRangeException(nameof(index), "Transform child out of bounds");
            // The engine throws for any index at or past childCount; this stub instead pads the
            // list with blank children up to the index.
            while (children.Count <= index)
            {
                var g = new GameObject(children.Count.ToString(), false);
                g.transform.parentT = this;
                children.Add(g.transform);
            }
            return children[index];
        }
    }

    // Anchors are taken at the parent's pivot: the anchored position is the local position.
    public sealed class RectTransform : Transform
    {
        [SerializeField] Vector2 m_Pivot = new Vector2(0.5f, 0.5f);
        [SerializeField] Vector2 m_SizeDelta = new Vector2(100f, 100f);

        public Vector2 anchoredPosition { get => localPosition; set => localPosition = new Vector3(value.x, value.y, localPosition.z); }
        public Vector3 anchoredPosition3D { get => localPosition; set => localPosition = value; }
        public Vector2 pivot { get => m_Pivot; set => m_Pivot = value; }
        public Vector2 sizeDelta { get => m_SizeDelta; set => m_SizeDelta = value; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) => m_Type0 = requiredComponent;
    }
}

// Stand-in for the Unity engine (UnityEngine): Resources read from placeholder files, one file per asset, its extension giving its type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace UnityEngine
{
    public static class Resources
    {
        /// <summary>
        /// Each extension maps to one type, so a .png loads only as a Sprite: Load(path,
        /// typeof(Texture2D)) gives null in this stub, while Unity can load an imported image as
        /// its Texture2D.
        /// </summary>
        static readonly (string ext, Type type)[] Kinds =
        {
            (".prefab", typeof(GameObject)), (".png", typeof(Sprite)), (".wav", typeof(AudioClip)), (".mat", typeof(Material)),
            (".txt", typeof(TextAsset)), (".json", typeof(TextAsset)), (".asset", typeof(Tilemaps.TileBase)),
        };
        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
        static string root;
        static bool rootSet;

        // The Resources folder itself: assets are <RootPath>/<path>.<ext>. By default the "Resources" folder
        // found walking up from the current directory, then from AppContext.BaseDirectory.
        public static string RootPath
        {
            get
            {
                if (!rootSet) { root = FindRoot(Directory.GetCurrentDirectory()) ?? FindRoot(AppContext.BaseDirectory); rootSet = true; }
                return root;
            }
            set { root = value; rootSet = true; cache.Clear(); }
        }

        static string FindRoot(string dir)
        {
            for (var d = new DirectoryInfo(dir); d != null; d = d.Parent)
                if (Directory.Exists(Path.Combine(d.FullName, "Resources"))) return Path.Combine(d.FullName, "Resources");
            return null;
        }

        internal static void ClearCache() => cache.Clear();

        public static Object Load(string path) => Load(path, typeof(Object));

        public static Object Load(string path, Type systemTypeInstance)
        {
            if (RootPath == null) return null;
            foreach (var (ext, type) in Kinds)
            {
                var file = Path.Combine(RootPath, path + ext);
                if (systemTypeInstance.IsAssignableFrom(type) && File.Exists(file)) return Asset(file);
            }
            return null;
        }

        // All assets of the folder <path> in natural order (2 before 10), or the single asset at <path>.
        public static Object[] LoadAll(string path)
        {
            if (RootPath == null) return new Object[0];
            var dir = Path.Combine(RootPath, path);
            if (Directory.Exists(dir))
                return Directory.GetFiles(dir).Where(f => KindOf(f) != null)
                    .OrderBy(f => Path.GetFileName(f), Comparer<string>.Create(Natural)).Select(Asset).ToArray();
            var one = Load(path);
            return one ? new[] { one } : new Object[0];
        }

        static Type KindOf(string file)
        {
            var ext = Path.GetExtension(file);
            foreach (var k in Kinds) if (k.ext == ext) return k.type;
            return null;
        }

        static int Natural(string a, string b)
        {
            int i = 0, j = 0;
            while (i < a.Length && j < b.Length)
            {
                if (char.IsDigit(a[i]) && char.IsDigit(b[j]))
                {
                    int si = i, sj = j;
                    while (i < a.Length && char.IsDigit(a[i])) i++;
                    while (j < b.Length && char.IsDigit(b[j])) j++;
                    int c = decimal.Parse(a.Substring(si, i - si)).CompareTo(decimal.Parse(b.Substring(sj, j - sj)));
                    if (c != 0) return c;
                }
                else
                {
                    int c = a[i].CompareTo(b[j]);
                    if (c != 0) return c;
                    i++; j++;
                }
            }
            return (a.Length - i).CompareTo(b.Length - j);
        }

        static Object Asset(string file)
        {
            if (cache.TryGetValue(file, out var o)) return o;
            var name = Path.GetFileNameWithoutExtension(file);
            var type = KindOf(file);
            if (type == typeof(GameObject)) o = Prefab(file, name);
            else if (type == typeof(TextAsset)) o = new TextAsset(File.ReadAllText(file));
            else o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return cache[file] = o;
        }

        // Each line names components for the root; "tag: X" sets the tag; "0/2: ..." applies the rest of
        // the line to that child (children made as needed).
        static GameObject Prefab(string file, string name)
        {
            var root = new GameObject(name, false);
            foreach (var raw in File.ReadAllLines(file))
            {
                var line = raw.Trim();
                var target = root;
                var m = Regex.Match(line, @"^(\d+(?:/\d+)*)\s*:(.*)$");
                if (m.Success)
                {
                    foreach (var i in m.Groups[1].Value.Split('/')) target = target.transform.GetChild(int.Parse(i)).gameObject;
                    line = m.Groups[2].Value.Trim();
                }
                if (line.StartsWith("tag:")) { target.tag = line.Substring(4).Trim(); continue; }
                foreach (var typeName in line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    var t = FindType(typeName);
                    if (t == null) Debug.LogError("Resources: unknown component " + typeName + " in " + file);
                    else target.AddComponent(t);
                }
            }
            return root;
        }

        // The game's types are in the global namespace, the engine's in UnityEngine.*.
        static Type FindType(string name)
        {
            if (types.TryGetValue(name, out var t)) return t;
            // Assemblies load lazily: the host's references (the game) may not be loaded yet.
            foreach (var r in System.Reflection.Assembly.GetEntryAssembly()?.GetReferencedAssemblies() ?? new System.Reflection.AssemblyName[0])
                try { System.Reflection.Assembly.Load(r); } catch (Exception) { }
            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
                if ((t = asm.GetType(name)) != null && typeof(Component).IsAssignableFrom(t)) return types[name] = t;
            t = typeof(Object).Assembly.GetTypes().FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
            return t == null ? null : types[name] = t;
        }
    }

    public class Sprite : Object { internal Sprite() { } }
    public class Texture : Object { internal Texture() { } }
    public class Texture2D : Texture { internal Texture2D() { } }

    public class TextAsset : Object
    {
        public TextAsset(string text) => this.text = text;
        public string text { get; }
    }
}

namespace UnityEngine.Tilemaps
{
    public class TileBase : Object { internal TileBase() { } }
}

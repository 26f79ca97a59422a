// Stand-in for the Unity engine: Resources (text assets from the Resources folder, blank placeholders for art and prefabs), TextAsset, AssetBundle
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public class TextAsset : Object
    {
        readonly byte[] data;
        public TextAsset() : this("") { }
        public TextAsset(string text) { data = Encoding.UTF8.GetBytes(text ?? ""); }
        internal TextAsset(byte[] bytes) { data = bytes; }
        public string text
        {
            get
            {
                // UTF-8 text; a leading byte-order mark is not part of the text
                int skip = data.Length >= 3 && data[0] == 0xEF && data[1] == 0xBB && data[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(data, skip, data.Length - skip);
            }
        }
        public byte[] bytes => data;
        public override string ToString() => text;
    }

    public static class Resources
    {
        static readonly string[] textExtensions = { ".txt", ".xml", ".json", ".bytes", "" };
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
        static Dictionary<string, string> layouts;

        internal static string Folder
        {
            get
            {
                var env = Environment.GetEnvironmentVariable("UNITY_RESOURCES_PATH");
                return string.IsNullOrEmpty(env) ? Path.Combine(AppContext.BaseDirectory, "Resources") : env;
            }
        }

        static string TextFile(string path)
        {
            foreach (var ext in textExtensions)
            {
                var f = Path.Combine(Folder, path + ext);
                if (File.Exists(f)) return f;
            }
            return null;
        }

        static string AssetName(string path) { int i = path.LastIndexOf('/'); return i >= 0 ? path.Substring(i + 1) : path; }

        public static Object Load(string path) => Load(path, typeof(Object));
        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path, Type systemTypeInstance)
        {
            if (path == null) return null;
            path = path.Replace('\\', '/').TrimStart('/');
            var type = systemTypeInstance ?? typeof(Object);
            string key = type.FullName + ":" + path;
            if (loaded.TryGetValue(key, out var cached) && cached) return cached;
            Object asset;
            var file = type.IsAssignableFrom(typeof(TextAsset)) ? TextFile(path) : null;
            if (file != null) asset = new TextAsset(File.ReadAllBytes(file));
            else if (type == typeof(TextAsset)) return null;
            else if (type == typeof(Object) && path.StartsWith("Audio/", StringComparison.OrdinalIgnoreCase)) asset = new AudioClip(); // a sound: a blank clip
            else if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                // A prefab or component path with no asset behind it still loads here as a blank
                // placeholder, and other concrete types load as new instances; Unity's Load gives
                // null when nothing exists at the path.
                var go = new GameObject(AssetName(path), false) { isAsset = true, placeholder = true };
                GrowLayout(go, path);
                asset = type == typeof(Object) || type == typeof(GameObject) ? go : go.GetComponent(type);
                if (asset == null) return null;
            }
            else if (!type.IsAbstract) asset = (Object)Activator.CreateInstance(type, true);
            else return null;
            asset.name = AssetName(path);
            loaded[key] = asset;
            return asset;
        }

        // A prefab's layout: the children the game enumerates rather than finds by name, a line each in
        // <prefab path>.layout.txt: the child's path under the prefab and the full names of its components
        // ("inactive" among them: the child starts inactive, as in the prefab).
        // Resources paths are not case-sensitive, as in Unity.
        static void GrowLayout(GameObject go, string path)
        {
            if (layouts == null)
            {
                layouts = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                if (Directory.Exists(Folder))
                    foreach (var f in Directory.GetFiles(Folder, "*.layout.txt", SearchOption.AllDirectories))
                        layouts[Path.GetRelativePath(Folder, f).Replace('\\', '/')] = f;
            }
            if (!layouts.TryGetValue(path + ".layout.txt", out var file)) return;
            foreach (var line in File.ReadAllLines(file))
            {
                var parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0) continue;
                Transform t = go.rect;
                foreach (var name in parts[0].Split('/'))
                {
                    Transform next = null;
                    foreach (var c in t.children) if (c.gameObject.name == name) { next = c; break; }
                    t = next ?? t.MakeChild(name);
                }
                for (int i = 1; i < parts.Length; i++)
                    if (parts[i] == "inactive") t.gameObject.SetActive(false);
                    else t.gameObject.GetComponent(ComponentType(parts[i]));
                // A toggle under a ToggleGroup is in that group, as a prefab's toggles name their group.
                if (t.gameObject.FindComponent(typeof(UI.Toggle)) is UI.Toggle toggle && t.parentT.gameObject.FindComponent(typeof(UI.ToggleGroup)) is UI.ToggleGroup group) toggle.group = group;
            }
        }

        static Type ComponentType(string fullName)
        {
            foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
            {
                var t = a.GetType(fullName);
                if (t != null) return t;
            }
            throw new InvalidOperationException("layout names an unknown component: " + fullName);
        }

        public static ResourceRequest LoadAsync(string path) => LoadAsync(path, typeof(Object));
        public static ResourceRequest LoadAsync(string path, Type type)
        {
            // The request is complete before it is returned, so the load happens at once; in Unity
            // it finishes over later frames.
            var r = new ResourceRequest { result = Load(path, type) };
            r.Complete();
            return r;
        }

        // The text assets of a folder (art assets don't exist here).
        public static Object[] LoadAll(string path) => LoadAll(path, typeof(Object));
        public static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            var list = new List<Object>();
            var dir = Path.Combine(Folder, path ?? "");
            if (!systemTypeInstance.IsAssignableFrom(typeof(TextAsset)) || !Directory.Exists(dir)) return list.ToArray();
            var files = Directory.GetFiles(dir);
            Array.Sort(files, StringComparer.Ordinal);
            foreach (var f in files)
            {
                var ext = Path.GetExtension(f);
                if (Array.IndexOf(textExtensions, ext) < 0) continue;
                var rel = (path.TrimEnd('/').Length > 0 ? path.TrimEnd('/') + "/" : "") + Path.GetFileNameWithoutExtension(f);
                var a = Load(rel, typeof(TextAsset));
                if (a != null) list.Add(a);
            }
            return list.ToArray();
        }

        public static T[] FindObjectsOfTypeAll<T>() where T : Object => Array.ConvertAll(FindObjectsOfTypeAll(typeof(T)), o => (T)o);
        public static Object[] FindObjectsOfTypeAll(Type type)
        {
            var list = new List<Object>();
            foreach (var a in loaded.Values) if (a && type.IsInstanceOfType(a)) list.Add(a);
            foreach (var root in Host.Roots)
                foreach (var g in root.Subtree())
                {
                    if (type.IsInstanceOfType(g)) list.Add(g);
                    foreach (var c in g.components) if (type.IsInstanceOfType(c)) list.Add(c);
                }
            return list.ToArray();
        }

        public static void UnloadAsset(Object assetToUnload)
        {
            foreach (var pair in new List<KeyValuePair<string, Object>>(loaded))
                if (pair.Value == (object)assetToUnload) loaded.Remove(pair.Key);
        }
        /// <summary>
        /// Nothing is unloaded here and the cache keeps every asset; Unity frees the assets that
        /// nothing references.
        /// </summary>
        public static AsyncOperation UnloadUnusedAssets()
        {
            var op = new AsyncOperation();
            op.Complete();
            return op;
        }
    }

    // No asset bundles exist here: every load gives null.
    public class AssetBundle : Object
    {
        public static AssetBundle LoadFromFile(string path) => null;
        public static AssetBundleCreateRequest LoadFromFileAsync(string path) { var r = new AssetBundleCreateRequest(); r.Complete(); return r; }
        public static AssetBundle LoadFromMemory(byte[] binary) => null;
        public Object LoadAsset(string name) => null;
        public Object LoadAsset(string name, Type type) => null;
        public T LoadAsset<T>(string name) where T : Object => null;
        public AssetBundleRequest LoadAssetAsync(string name) => Done();
        public AssetBundleRequest LoadAllAssetsAsync<T>() => Done();
        public string[] GetAllAssetNames() => new string[0];
        public void Unload(bool unloadAllLoadedObjects) { destroyed = true; }
        static AssetBundleRequest Done() { var r = new AssetBundleRequest(); r.Complete(); return r; }
    }

    public class AssetBundleManifest : Object
    {
        public string[] GetAllAssetBundles() => new string[0];
        public string[] GetAllAssetBundlesWithVariant() => new string[0];
        public string[] GetAllDependencies(string assetBundleName) => new string[0];
    }
}

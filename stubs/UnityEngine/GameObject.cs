// Stand-in for the Unity engine: GameObject, Component, Behaviour (hierarchy, activation, components, placeholder growth)
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal readonly RectTransform rect;
        internal bool activeSelf0 = true, isAsset, placeholder, dontDestroy;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        internal GameObject(string name, bool sceneRoot)
        {
            this.name = name;
            rect = new RectTransform { gameObject = this };
            components.Add(rect);
            if (sceneRoot) Host.AddRoot(this);
        }

        public Transform transform => rect;
        public GameObject gameObject => this;
        public string tag { get; set; } = "Untagged";
        public int layer { get; set; }
        public bool activeSelf => activeSelf0;
        public bool activeInHierarchy => !destroyed && activeSelf0 && (rect.parentT == null || rect.parentT.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (destroyed || value == activeSelf0) return;
            bool was = activeInHierarchy;
            activeSelf0 = value;
            if (!value && was) Deactivate();
            if (value && activeInHierarchy) Activate();
        }

        internal IEnumerable<GameObject> Subtree()
        {
            yield return this;
            foreach (var c in rect.children.ToArray())
                foreach (var g in c.gameObject.Subtree()) yield return g;
        }

        // Awake/OnEnable for the (now active) subtree.
        internal void Activate()
        {
            if (isAsset || destroyed) return;
            foreach (var c in components.ToArray())
            {
                if (c is MonoBehaviour mb && !mb.destroyed && activeInHierarchy)
                {
                    mb.DoAwake();
                    if (mb.enabled && activeInHierarchy) mb.DoEnable();
                }
            }
            foreach (var ch in rect.children.ToArray())
                if (ch.gameObject.activeSelf0 && activeInHierarchy) ch.gameObject.Activate();
        }

        // OnDisable for the subtree that is about to become inactive.
        internal void Deactivate()
        {
            if (isAsset) return;
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour mb) { mb.DoDisable(); Host.StopCoroutines(mb, null); }
            foreach (var ch in rect.children.ToArray())
                if (ch.gameObject.activeSelf0) ch.gameObject.Deactivate();
        }

        internal void Register()
        {
            if (isAsset) return;
            foreach (var g in Subtree())
                foreach (var c in g.components)
                    if (c is MonoBehaviour mb) Host.Register(mb);
        }

        internal override void DestroyNow()
        {
            if (destroyed) return;
            if (activeInHierarchy) Deactivate();
            foreach (var g in Subtree())
                foreach (var c in g.components.ToArray())
                    if (c is MonoBehaviour mb) mb.DoDestroy();
            var p = rect.parentT;
            if (p != null) p.children.Remove(rect);
            Host.RemoveRoot(this);
            foreach (var g in Subtree())
            {
                foreach (var c in g.components) c.destroyed = true;
                g.destroyed = true;
            }
        }

        // ---- components ----
        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
        public Component AddComponent(Type type)
        {
            if (typeof(Transform).IsAssignableFrom(type)) return rect;
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                foreach (var req in new[] { rc.m_Type0, rc.m_Type1, rc.m_Type2 })
                    if (req != null && !req.IsAbstract && FindComponent(req) == null) AddComponent(req);
            var comp = (Component)Activator.CreateInstance(type, true);
            comp.gameObject = this;
            components.Add(comp);
            // Unlike Unity, which leaves null fields unset, a component added to a placeholder
            // object has its null serialized fields filled in with placeholder children and
            // values.
            if (placeholder) Placeholders.Fill(comp);
            if (comp is MonoBehaviour mb && !isAsset)
            {
                Host.Register(mb);
                if (activeInHierarchy)
                {
                    mb.DoAwake();
                    if (mb.enabled && activeInHierarchy) mb.DoEnable();
                }
            }
            return comp;
        }

        internal Component FindComponent(Type type)
        {
            foreach (var c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));
        public Component GetComponent(Type type)
        {
            var c = FindComponent(type);
            // On a placeholder object, a missing component whose type is concrete is added and
            // returned. Unity returns null when no component of the type exists.
            if (c == null && placeholder && Placeholders.CanAdd(type)) c = AddComponent(type);
            return c;
        }
        public T[] GetComponents<T>() => Array.ConvertAll(GetComponents(typeof(T)), c => (T)(object)c);
        public Component[] GetComponents(Type type)
        {
            var list = new List<Component>();
            foreach (var c in components) if (!c.destroyed && type.IsInstanceOfType(c)) list.Add(c);
            return list.ToArray();
        }

        public T GetComponentInChildren<T>() => GetComponentInChildren<T>(false);
        public T GetComponentInChildren<T>(bool includeInactive) => (T)(object)GetComponentInChildren(typeof(T), includeInactive);
        public Component GetComponentInChildren(Type type, bool includeInactive)
        {
            var all = GetComponentsInChildren(type, includeInactive);
            if (all.Length > 0) return all[0];
            // As in GetComponent, a placeholder object adds the missing component where Unity
            // would return null.
            return placeholder && Placeholders.CanAdd(type) ? AddComponent(type) : null;
        }
        public T[] GetComponentsInChildren<T>() => GetComponentsInChildren<T>(false);
        public T[] GetComponentsInChildren<T>(bool includeInactive) => Array.ConvertAll(GetComponentsInChildren(typeof(T), includeInactive), c => (T)(object)c);
        public Component[] GetComponentsInChildren(Type type, bool includeInactive)
        {
            var list = new List<Component>();
            Collect(this, type, includeInactive, list);
            return list.ToArray();
        }
        static void Collect(GameObject g, Type type, bool includeInactive, List<Component> list)
        {
            if (!includeInactive && !g.activeInHierarchy) return;
            foreach (var c in g.components) if (!c.destroyed && type.IsInstanceOfType(c)) list.Add(c);
            foreach (var ch in g.rect.children) Collect(ch.gameObject, type, includeInactive, list);
        }

        public T GetComponentInParent<T>() => (T)(object)GetComponentInParent(typeof(T));
        public Component GetComponentInParent(Type type)
        {
            for (Transform t = rect; t != null; t = t.parentT)
            {
                var c = t.gameObject.FindComponent(type);
                if (c != null) return c;
            }
            return null;
        }

        // ---- messages ----
        public void SendMessage(string methodName, SendMessageOptions options) => SendMessage(methodName, null, options);
        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool found = false;
            foreach (var c in components.ToArray())
                if (c is MonoBehaviour mb && !mb.destroyed) found |= mb.CallMessage(methodName, value);
            if (!found && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        // ---- finding ----
        public static GameObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            string path = name.TrimStart('/');
            int slash = path.IndexOf('/');
            foreach (var root in Host.Roots)
            {
                if (!root.activeInHierarchy) continue;
                if (slash >= 0 || name.StartsWith("/"))
                {
                    if (root.name != (slash >= 0 ? path.Substring(0, slash) : path)) continue;
                    var t = slash >= 0 ? root.rect.FindPath(path.Substring(slash + 1), false) : root.rect;
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                else
                {
                    var g = FindActive(root, name);
                    if (g != null) return g;
                }
            }
            if (Host.LoadedSceneName == null) return null;
            // Unity returns null when no active object matches. Here, once a scene has loaded, a
            // placeholder root named after the first path segment is created instead, and any
            // deeper path is grown below it through transform.Find.
            var ph = new GameObject(slash >= 0 ? path.Substring(0, slash) : path) { placeholder = true };
            return slash >= 0 ? ph.transform.Find(path.Substring(slash + 1)).gameObject : ph;
        }
        static GameObject FindActive(GameObject g, string name)
        {
            if (!g.activeInHierarchy) return null;
            if (g.name == name) return g;
            foreach (var ch in g.rect.children)
            {
                var r = FindActive(ch.gameObject, name);
                if (r != null) return r;
            }
            return null;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        public GameObject gameObject { get => go; internal set => go = value; }
        public Transform transform => go?.rect;
        public override string name { get => go != null ? go.name : base.name; set { if (go != null) go.name = value; else base.name = value; } }

        public T GetComponent<T>() => go.GetComponent<T>();
        public T[] GetComponents<T>() => go.GetComponents<T>();
        public T GetComponentInChildren<T>() => go.GetComponentInChildren<T>();
        public T[] GetComponentsInChildren<T>() => go.GetComponentsInChildren<T>();
        public T[] GetComponentsInChildren<T>(bool includeInactive) => go.GetComponentsInChildren<T>(includeInactive);
        public T GetComponentInParent<T>() => go.GetComponentInParent<T>();

        internal override void DestroyNow()
        {
            if (destroyed) return;
            // Destroying a Transform here destroys its whole GameObject. Unity refuses to destroy
            // a Transform component and logs an error instead.
            if (this is Transform) { go.DestroyNow(); return; }
            if (this is MonoBehaviour mb) { mb.DoDisable(); mb.DoDestroy(); }
            go?.components.Remove(this);
            destroyed = true;
        }
    }

    public class Behaviour : Component
    {
        internal bool enabled0 = true;
        public bool enabled
        {
            get => enabled0;
            set
            {
                if (enabled0 == value) return;
                enabled0 = value;
                if (this is MonoBehaviour mb && go != null && !go.isAsset && go.activeInHierarchy && mb.awoken)
                {
                    if (value) mb.DoEnable(); else mb.DoDisable();
                }
            }
        }
        public bool isActiveAndEnabled => enabled0 && go != null && go.activeInHierarchy;
    }

    // Growth of placeholder objects (see Host.IsPlaceholder).
    static class Placeholders
    {
        [ThreadStatic] static int depth;

        internal static bool CanAdd(Type type) =>
            typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.IsInterface && !type.ContainsGenericParameters;

        // Null serialized fields of Unity-object types become placeholder children named after the field.
        internal static void Fill(Component comp)
        {
            if (depth > 3) return;
            depth++;
            try
            {
                for (var t = comp.GetType(); t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (!Object.IsSerialized(f) || f.GetValue(comp) != null) continue;
                        var v = Make(comp.gameObject, f.FieldType, f.Name);
                        if (v != null) f.SetValue(comp, v);
                    }
            }
            catch (Exception e) { Debug.LogException(e); }
            finally { depth--; }
        }

        const int PlaceholderElements = 4;

        static object Make(GameObject owner, Type ft, string name)
        {
            if (ft == typeof(GameObject)) return owner.rect.Find(name).gameObject;
            if (typeof(Transform).IsAssignableFrom(ft)) return owner.rect.Find(name);
            if (typeof(Component).IsAssignableFrom(ft)) return CanAdd(ft) ? owner.rect.Find(name).gameObject.GetComponent(ft) : null;
            if (typeof(Object).IsAssignableFrom(ft))
            {
                if (ft.IsAbstract || ft.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
                var o = (Object)Activator.CreateInstance(ft, true);
                // An asset's own data (the sprite of a UISprite prefab) is named after the asset.
                o.name = owner.isAsset ? owner.name : name;
                return o;
            }
            // A list or array of engine objects (a scene's layers, a panel's buttons) gets a few
            // placeholder elements, named after the field and their index.
            bool isList = ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>);
            if (ft.IsArray || isList)
            {
                var element = ft.IsArray ? ft.GetElementType() : ft.GetGenericArguments()[0];
                var items = new List<object>();
                for (int i = 0; typeof(Object).IsAssignableFrom(element) && i < PlaceholderElements; i++)
                {
                    var item = Make(owner, element, name + i);
                    if (item == null) break;
                    items.Add(item);
                }
                if (isList)
                {
                    var list = (System.Collections.IList)Activator.CreateInstance(ft);
                    foreach (var item in items) list.Add(item);
                    return list;
                }
                var array = Array.CreateInstance(element, items.Count);
                for (int i = 0; i < items.Count; i++) array.SetValue(items[i], i);
                return array;
            }
            return null;
        }
    }
}

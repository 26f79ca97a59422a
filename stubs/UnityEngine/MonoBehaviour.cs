// Stand-in for the Unity engine: MonoBehaviour (life-cycle messages found by reflection, coroutines, Invoke)
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, enableCalled, registered;
        public bool useGUILayout { get; set; } = true;

        public static void print(object message) => Debug.Log(message);

        // ---- life cycle ----
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        // The method a message name maps to on a script type (private/protected, most derived first).
        internal static MethodInfo FindMethod(Type type, string name, int maxParams = 0)
        {
            lock (methods)
            {
                if (methods.TryGetValue((type, name + maxParams), out var m)) return m;
                for (var t = type; m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                    foreach (var mi in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        if (mi.Name == name && mi.GetParameters().Length <= maxParams && !mi.ContainsGenericParameters) { m = mi; break; }
                return methods[(type, name + maxParams)] = m;
            }
        }

        internal object Call(string name)
        {
            var m = FindMethod(GetType(), name);
            return m == null ? null : Host.Invoke(this, m, null);
        }

        internal bool CallMessage(string name, object value)
        {
            var m = FindMethod(GetType(), name, 1);
            if (m == null) return false;
            Host.Invoke(this, m, m.GetParameters().Length == 1 ? new[] { value } : null);
            return true;
        }

        internal void DoAwake()
        {
            if (awoken) return;
            awoken = true;
            Call("Awake");
        }
        internal void DoEnable()
        {
            if (enableCalled || destroyed) return;
            enableCalled = true;
            Call("OnEnable");
        }
        internal void DoDisable()
        {
            if (!enableCalled) return;
            enableCalled = false;
            Call("OnDisable");
        }
        internal void DoStart()
        {
            if (started) return;
            started = true;
            if (Call("Start") is IEnumerator e) StartCoroutine(e);
        }
        internal void DoDestroy()
        {
            Host.StopCoroutines(this, null);
            Host.CancelInvokes(this, null);
            if (awoken && !destroyed) Call("OnDestroy");
        }

        // ---- coroutines ----
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (routine == null) throw new NullReferenceException("routine is null");
            if (!gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the the game object '" + name + "' is inactive!");
                return null;
            }
            return Host.StartRoutine(this, routine);
        }
        public Coroutine StartCoroutine(string methodName) => StartCoroutine(methodName, null);
        public Coroutine StartCoroutine(string methodName, object value)
        {
            var m = FindMethod(GetType(), methodName, 1);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var e = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 1 ? new[] { value } : null);
            var c = StartCoroutine(e);
            if (c != null) c.methodName = methodName;
            return c;
        }
        public void StopCoroutine(IEnumerator routine) => Host.StopCoroutines(this, c => c.root == routine);
        public void StopCoroutine(Coroutine routine) { if (routine != null) Host.StopCoroutines(this, c => c == routine); }
        public void StopCoroutine(string methodName) => Host.StopCoroutines(this, c => c.methodName == methodName);
        public void StopAllCoroutines() => Host.StopCoroutines(this, null);

        // ---- Invoke ----
        public void Invoke(string methodName, float time) => Host.AddInvoke(this, methodName, time, -1);
        public void InvokeRepeating(string methodName, float time, float repeatRate) => Host.AddInvoke(this, methodName, time, repeatRate);
        public void CancelInvoke() => Host.CancelInvokes(this, null);
        public void CancelInvoke(string methodName) => Host.CancelInvokes(this, methodName);
        public bool IsInvoking() => Host.IsInvoking(this, null);
        public bool IsInvoking(string methodName) => Host.IsInvoking(this, methodName);
    }
}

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
        public void StopCoroutine(Coroutine routine) => Host.StopCoroutines(this, c => c == routine);
        public void StopAllCoroutines() => Host.StopCoroutines(this, null);
    }
}

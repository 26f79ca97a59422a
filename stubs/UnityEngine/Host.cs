// Stand-in for the Unity engine: the player loop (frames, life-cycle calls, coroutines, Invoke, destruction, scene loads)
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Host
    {
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> routines = new List<Coroutine>();
        static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
        static readonly List<(Object obj, float at)> destroyQueue = new List<(Object, float)>();
        static readonly List<(string name, AsyncOperation op)> sceneLoads = new List<(string, AsyncOperation)>();

        class InvokeEntry { public MonoBehaviour owner; public string method; public float due, rate; }

        internal static string LoadedSceneName;

        // ---- the contract ----
        public static IEnumerable<GameObject> Roots => roots.FindAll(g => !g.destroyed);
        public static void SetPersistentDataPath(string path) => Application.SetPersistentDataPath(path);

        public static void Step(int n)
        {
            // Frames keep the player loop's pace (30 a second), so replies from the network and
            // threads arrive within the frames waited, as they would in a running player.
            var clock = System.Diagnostics.Stopwatch.StartNew();
            for (int i = 0; i < n; i++)
            {
                Frame(1f / 30f);
                long ahead = (i + 1) * 1000L / 30 - clock.ElapsedMilliseconds;
                if (ahead > 0) Thread.Sleep((int)ahead);
            }
        }

        public static void Frame() => Frame(0f);

        // One frame: time, scene loads, Start, FixedUpdate, Update, coroutines, Invoke, LateUpdate, end of frame, destruction.
        static void Frame(float minDelta)
        {
            Time.BeginFrame(minDelta);
            LoadPendingScenes();
            foreach (var mb in Live()) if (!mb.started) mb.DoStart();
            int steps = 0;
            // Catch-up is capped at 10 fixed steps per frame. Unity limits catch-up through
            // Time.maximumDeltaTime instead of a step count.
            while (Time.fixedTime + Time.fixedDeltaTime <= Time.time && steps++ < 10)
            {
                Time.BeginFixed();
                foreach (var mb in Live()) if (mb.started) mb.Call("FixedUpdate");
                RunRoutines(typeof(WaitForFixedUpdate));
                Time.EndFixed();
            }
            foreach (var mb in Live()) if (mb.started) mb.Call("Update");
            RunRoutines(null);
            RunInvokes();
            foreach (var mb in Live()) if (mb.started) mb.Call("LateUpdate");
            RunRoutines(typeof(WaitForEndOfFrame));
            RunDestroyQueue();
            behaviours.RemoveAll(b => b.destroyed);
            routines.RemoveAll(c => c.done);
        }

        static List<MonoBehaviour> Live()
        {
            var list = new List<MonoBehaviour>();
            foreach (var b in behaviours.ToArray())
                if (!b.destroyed && b.awoken && b.enabled && b.go != null && b.go.activeInHierarchy) list.Add(b);
            return list;
        }

        // Runs the player loop about 30 frames a second; device command lines from input run between frames.
        public static void Run(TextReader input, TextWriter output)
        {
            var lines = new BlockingCollection<string>();
            var reader = new Thread(() =>
            {
                try { string l; while ((l = input.ReadLine()) != null) lines.Add(l); }
                catch (Exception) { }
                lines.CompleteAdding();
            }) { IsBackground = true, Name = "device input" };
            reader.Start();
            var tick = System.Diagnostics.Stopwatch.StartNew();
            long next = 0;
            while (true)
            {
                while (lines.TryTake(out var line))
                {
                    bool go;
                    try { go = Device.Execute(line, output); }
                    catch (Exception e) { output.WriteLine(e); go = true; }
                    output.Flush();
                    if (!go) return;
                }
                if (lines.IsCompleted) return;
                Frame();
                if (Application.isQuitting)
                {
                    foreach (var mb in Live()) mb.Call("OnApplicationQuit");
                    return;
                }
                next += 33;
                long wait = next - tick.ElapsedMilliseconds;
                if (wait > 0) Thread.Sleep((int)wait); else next = tick.ElapsedMilliseconds;
            }
        }

        // ---- objects ----
        internal static void AddRoot(GameObject g) { if (!roots.Contains(g)) roots.Add(g); }
        internal static void RemoveRoot(GameObject g) => roots.Remove(g);
        internal static void Register(MonoBehaviour mb) { if (!mb.registered) { mb.registered = true; behaviours.Add(mb); } }

        internal static object Invoke(MonoBehaviour target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (Exception e) { Debug.LogException(e); }
            return null;
        }

        internal static void QueueDestroy(Object obj, float t) => destroyQueue.Add((obj, Time.time + t));

        static void RunDestroyQueue()
        {
            var due = destroyQueue.FindAll(d => d.at <= Time.time);
            destroyQueue.RemoveAll(d => d.at <= Time.time);
            foreach (var d in due)
            {
                try { if (!d.obj.destroyed) d.obj.DestroyNow(); }
                catch (Exception e) { Debug.LogException(e); }
            }
        }

        // ---- scenes ----
        internal static AsyncOperation LoadScene(string name)
        {
            // Progress reads 0.9 from the start, and the whole scene swaps in at the first frame
            // where allowActivation is true. In Unity, progress rises from 0 while the load runs
            // over several frames.
            var op = new AsyncOperation { progress = 0.9f };
            sceneLoads.Add((name, op));
            return op;
        }

        static void LoadPendingScenes()
        {
            while (sceneLoads.Count > 0 && sceneLoads[0].op.allowActivation)
            {
                var (name, op) = sceneLoads[0];
                sceneLoads.RemoveAt(0);
                foreach (var g in roots.ToArray())
                    if (!g.dontDestroy)
                    {
                        try { g.DestroyNow(); } catch (Exception e) { Debug.LogException(e); }
                    }
                LoadedSceneName = name;
                Time.LevelLoaded();
                op.Complete();
                UnityEngine.SceneManagement.SceneManager.RaiseLoaded(name);
            }
        }

        // ---- coroutines ----
        internal static Coroutine StartRoutine(MonoBehaviour owner, IEnumerator routine)
        {
            var c = new Coroutine { owner = owner, root = routine };
            c.stack.Push(routine);
            routines.Add(c);
            Advance(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (var c in routines)
                if (c.owner == (object)owner && (match == null || match(c))) c.done = true;
        }

        static void Advance(Coroutine c)
        {
            while (!c.done)
            {
                if (c.stack.Count == 0) { c.done = true; return; }
                var top = c.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); c.done = true; return; }
                if (c.done) return;
                if (!more) { c.stack.Pop(); continue; }
                var y = top.Current;
                if (y is IEnumerator nested) { c.stack.Push(nested); continue; }
                c.wait = y;
                c.yieldFrame = Time.frameCount;
                if (y is WaitForSeconds w) c.resumeAt = Time.time + w.seconds;
                return;
            }
        }

        static bool Ready(Coroutine c, Type phase)
        {
            var w = c.wait;
            if (phase == typeof(WaitForEndOfFrame)) return w is WaitForEndOfFrame;
            if (phase == typeof(WaitForFixedUpdate)) return w is WaitForFixedUpdate && c.yieldFrame < Time.frameCount;
            if (w is WaitForEndOfFrame || w is WaitForFixedUpdate || c.yieldFrame >= Time.frameCount) return false;
            if (w is WaitForSeconds) return Time.time >= c.resumeAt;
            if (w is Coroutine other) return other.done;
            if (w is AsyncOperation op) return op.isDone;
            return true;
        }

        static void RunRoutines(Type phase)
        {
            foreach (var c in routines.ToArray())
            {
                if (c.done) continue;
                if (c.owner.destroyed) { c.done = true; continue; }
                if (Ready(c, phase)) Advance(c);
            }
        }

        // ---- Invoke ----
        internal static void CancelInvokes(MonoBehaviour owner, string method) =>
            invokes.RemoveAll(i => i.owner == (object)owner && (method == null || i.method == method));

        static void RunInvokes()
        {
            foreach (var i in invokes.ToArray())
            {
                if (i.owner.destroyed) { invokes.Remove(i); continue; }
                if (i.due > Time.time) continue;
                if (i.rate > 0) i.due += i.rate; else invokes.Remove(i);
                i.owner.Call(i.method);
            }
        }
    }
}

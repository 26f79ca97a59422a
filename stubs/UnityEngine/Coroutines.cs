// Stand-in for the Unity engine: coroutine yield instructions and asynchronous operations
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator root;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object wait;
        internal int yieldFrame;
        internal float resumeAt;
        internal bool done;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class WaitForFixedUpdate : YieldInstruction { }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        public abstract bool keepWaiting { get; }
        public object Current => null;
        public bool MoveNext() => keepWaiting;
        public virtual void Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        float until = -1;
        public float waitTime { get; set; }
        public WaitForSecondsRealtime(float time) { waitTime = time; }
        public override bool keepWaiting
        {
            get
            {
                if (until < 0) until = Time.realtimeSinceStartup + waitTime;
                if (Time.realtimeSinceStartup < until) return true;
                until = -1;
                return false;
            }
        }
        public override void Reset() { until = -1; }
    }

    public class AsyncOperation : YieldInstruction
    {
        bool done;
        internal bool allowActivation = true;
        public bool isDone => done;
        public float progress { get; internal set; }
        /// <summary>
        /// Unity exposes these through the public completed event, which this stub lacks.
        /// </summary>
        Action<AsyncOperation> completedHandlers;
        internal void Complete()
        {
            if (done) return;
            done = true;
            progress = 1f;
            var h = completedHandlers; completedHandlers = null;
            h?.Invoke(this);
        }
    }

    public class ResourceRequest : AsyncOperation
    {
        internal Object result;
        public Object asset => result;
    }
    public class AssetBundleCreateRequest : AsyncOperation
    {
        /// <summary>
        /// Always null here; Unity gives the loaded bundle.
        /// </summary>
        public AssetBundle assetBundle => null;
    }
    public class AssetBundleRequest : AsyncOperation
    {
        /// <summary>
        /// Always null and empty here; Unity gives the assets loaded from the bundle.
        /// </summary>
        public Object asset => null;
        public Object[] allAssets => new Object[0];
    }
}

using System.Collections.Generic;

namespace GameFramework
{
    /// <summary>
    /// Copies of one prefab kept for reuse by GameObjectManager. Free copies wait inactive under
    /// the pool's root object (kept across scene loads when dontDestroyOnLoad is set); Spawn hands
    /// one out, making a new copy when none is free.
    /// </summary>
    public class GameObjectPool
    {
        private UnityEngine.GameObject mPrefab;
        private UnityEngine.GameObject mRoot;
        private bool mDontDestroyOnLoad;
        private Stack<UnityEngine.GameObject> mFreeObjects = new Stack<UnityEngine.GameObject>();

        public GameObjectPool(bool dontDestroyOnLoad)
        {
            mDontDestroyOnLoad = dontDestroyOnLoad;
        }

        /// <summary>
        /// Pools prefab with count free copies made up front.
        /// </summary>
        public void Init(UnityEngine.GameObject prefab, int count)
        {
            mPrefab = prefab;
            mRoot = new UnityEngine.GameObject("Pool_" + prefab.name);
            if (mDontDestroyOnLoad)
            {
                UnityEngine.Object.DontDestroyOnLoad(mRoot);
            }
            Alloc(count);
        }

        /// <summary>
        /// Makes count more free copies.
        /// </summary>
        public void Alloc(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Recycle(UnityEngine.Object.Instantiate(mPrefab) as UnityEngine.GameObject);
            }
        }

        public UnityEngine.GameObject Spawn()
        {
            UnityEngine.GameObject go = null;
            // Copies destroyed while free (e.g. with their scene) are skipped.
            while (go == null && mFreeObjects.Count > 0)
            {
                go = mFreeObjects.Pop();
            }
            if (go == null)
            {
                go = UnityEngine.Object.Instantiate(mPrefab) as UnityEngine.GameObject;
            }
            go.transform.SetParent(null, false);
            go.SetActive(true);
            return go;
        }

        public void Recycle(UnityEngine.GameObject go)
        {
            if (go == null)
            {
                return;
            }
            go.SetActive(false);
            go.transform.SetParent(mRoot.transform, false);
            mFreeObjects.Push(go);
        }

        /// <summary>
        /// Destroys the free copies and the pool's root.
        /// </summary>
        public void Clear()
        {
            while (mFreeObjects.Count > 0)
            {
                UnityEngine.GameObject go = mFreeObjects.Pop();
                if (go != null)
                {
                    UnityEngine.Object.Destroy(go);
                }
            }
            if (mRoot != null)
            {
                UnityEngine.Object.Destroy(mRoot);
                mRoot = null;
            }
        }
    }
}

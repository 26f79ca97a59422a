/*
 * Reuses Unity game objects by asset name so scenes avoid repeated loading and cloning. Names are
 * lower-cased and stored as each object's name, which is how a released object finds its way back.
 * It returns to a preallocated GameObjectPool if one exists for that name. Otherwise it goes into
 * a per-name list of deactivated objects parked for reuse, or straight to Destroy.
 * InstantiatePrefab takes from the pool first, then the oldest parked object, and only then loads
 * and clones the asset, while Update trims the parked objects once there are too many.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf;

namespace GameFramework
{
    public class GameObjectManager : UnityEngine.MonoBehaviour
    {
        private Dictionary<string, GameObjectPool> mPools;

        /// <summary>
        /// Update starts destroying parked objects only when at least 50 are parked. It runs at
        /// most every 2 seconds and only touches groups first parked more than 5 seconds ago.
        /// </summary>
        public const int DESTORY_OBJECT_AVAILABLE = 50;
        public const float DELAY_DESTORY_TIME = 5f;
        public const float DELETE_UNIT_INTERVAL = 2f;

        private Dictionary<string, DelayDelGameObject> mDelayDelObj;
        private float mLastUpdateTime;
        private int mDelayDelObjCount;

        /// <summary>
        /// This is a struct, but the list inside is shared by reference, so adding through
        /// mDelayDelObj[name].mGameObjects changes the stored entry. mDelTime is set once, when the
        /// group is created.
        /// </summary>
        public struct DelayDelGameObject
        {
            public float mDelTime;
            public List<UnityEngine.GameObject> mGameObjects;
        }

        public static GameObjectManager Instance
        {
            get;
            private set;
        }

        void Awake()
        {
            // The first Awake claims the static Instance; later copies keep their own tables but
            // do not replace it.
            if (Instance == null)
            {
                Instance = this;
            }
            if (mPools == null)
            {
                mPools = new Dictionary<string, GameObjectPool>();
            }
            if (mDelayDelObj == null)
            {
                mDelayDelObj = new Dictionary<string, DelayDelGameObject>();
            }
            mDelayDelObjCount = 0;
        }

        void Update()
        {
            if (mDelayDelObjCount < DESTORY_OBJECT_AVAILABLE)
            {
                return;
            }

            if (UnityEngine.Time.time - mLastUpdateTime < DELETE_UNIT_INTERVAL)
            {
                return;
            }

            mLastUpdateTime = UnityEngine.Time.time;
            //遍历待销毁的物体，只保留一定数目可使用，其他销毁
            foreach (KeyValuePair<string, DelayDelGameObject> kvp in mDelayDelObj)
            {
                // A group's age counts from its first parked object. Destruction stops as soon as
                // the count drops below 50, so 53 parked objects are trimmed to 49.
                if (UnityEngine.Time.time > kvp.Value.mDelTime + DELAY_DESTORY_TIME)
                {
                    if (kvp.Value.mGameObjects != null)
                    {
                        if (kvp.Value.mGameObjects.Count > 0)
                        {
                            for (int index = 0; index < kvp.Value.mGameObjects.Count; index++)
                            {
                                UnityEngine.GameObject obj = kvp.Value.mGameObjects[index];
                                kvp.Value.mGameObjects.RemoveAt(index);
                                UnityEngine.Object.Destroy(obj);

                                mDelayDelObjCount--;
                                if (mDelayDelObjCount < DESTORY_OBJECT_AVAILABLE)
                                {
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        public void ExtendPool(string assetName, int count, bool dontDestroyOnload = true)
        {
            // Lower-casing matches the keys used by InstantiatePrefab and ReleaseGameObject.
            assetName = assetName.ToLower();
            UnityEngine.Object resource = ResourcesManager.Instance.GetResource(assetName, true, LoadCachType.CT_AssetForever);
            if (resource == null || !(resource is UnityEngine.GameObject))
            {
                return;
            }

            GameObjectPool pool = null;
            // A new name gets a pool primed with count objects, while an existing pool grows by
            // count instead. dontDestroyOnload only applies when the pool is created.
            if (!mPools.TryGetValue(assetName, out pool))
            {
                pool = new GameObjectPool(dontDestroyOnload);
                pool.Init(resource as UnityEngine.GameObject, count);
                mPools.Add(assetName, pool);
            }
            else
            {
                pool.Alloc(count);
            }
        }

        public void ClearAllPool()
        {
            foreach (KeyValuePair<string, GameObjectPool> kvp in mPools)
            {
                GameObjectPool pool = kvp.Value;
                pool.Clear();
                pool = null;
            }
            mPools.Clear();
            foreach (KeyValuePair<string, DelayDelGameObject> kvp in mDelayDelObj)
            {
                // Parked objects are destroyed at once, not at end of frame, before the table and
                // counter are reset.
                for (int i = 0; i < kvp.Value.mGameObjects.Count; i++)
                {
                    UnityEngine.Object.DestroyImmediate(kvp.Value.mGameObjects[i]);
                }
            }
            mDelayDelObj.Clear();
            mDelayDelObjCount = 0;
        }

        public UnityEngine.GameObject InstantiatePrefab(string assetName)
        {
            UnityEngine.GameObject go = null;

            assetName = assetName.ToLower();

            GameObjectPool pool = null;
            if (mPools.TryGetValue(assetName, out pool))
            {
                go = pool.Spawn();
            }
            if (go == null)
            {
                // Parked objects are taken from index 0, the oldest, and reactivated. A null
                // entry, such as one destroyed elsewhere, is still removed and counted down, and
                // cloning takes over.
                if (mDelayDelObj.ContainsKey(assetName))
                {
                    if (mDelayDelObj[assetName].mGameObjects.Count > 0)
                    {
                        go = mDelayDelObj[assetName].mGameObjects[0];
                        mDelayDelObj[assetName].mGameObjects.RemoveAt(0);
                        if (go != null)
                        {
                            go.SetActive(true);
                        }
                        mDelayDelObjCount--;
                    }
                }
            }
            if (go == null)
            {
                UnityEngine.Object resource = ResourcesManager.Instance.GetResource(assetName, true, LoadCachType.CT_AssetForever);
                if (resource == null || !(resource is UnityEngine.GameObject))
                {
                    GameDebug.Log("actor prefab is null");
                    return null;
                }
                go = UnityEngine.Object.Instantiate(resource) as UnityEngine.GameObject;
            }

            // Naming the object after its key is what lets ReleaseGameObject(obj) route it back to
            // the same pool or list.
            go.name = assetName;
            return go;
        }

        /// <summary>
        /// Reuses a pooled or parked object of that name before cloning the given prefab.
        /// </summary>
        public UnityEngine.GameObject InstantiatePrefab(string assetName, UnityEngine.Object prefab)
        {
            if (prefab == null || !(prefab is UnityEngine.GameObject))
            {
                GameDebug.Log("actor prefab is null");
                return null;
            }
            assetName = assetName.ToLower();
            // Otherwise the prefab is cloned directly and keeps Unity's clone name, so release it
            // through the overload taking an asset name to park it under that key.
            if (mPools.ContainsKey(assetName) || (mDelayDelObj.ContainsKey(assetName) && mDelayDelObj[assetName].mGameObjects.Count > 0))
            {
                return InstantiatePrefab(assetName);
            }
            return UnityEngine.Object.Instantiate(prefab) as UnityEngine.GameObject;
        }

        public UnityEngine.GameObject InstantiatePrefabSync(string assetName)
        {
            return InstantiatePrefab(assetName);
        }

        /// <summary>
        /// Parks the object under the given asset name, for InstantiatePrefab to reuse.
        /// </summary>
        public void ReleaseGameObject(string assetName, UnityEngine.GameObject obj)
        {
            if (obj == null)
            {
                return;
            }
            obj.name = assetName.ToLower();
            ReleaseGameObject(obj, true);
        }

        public void ReleaseGameObject(UnityEngine.GameObject obj, bool delay = false)
        {
            // Detaching first makes the object a root, so a parked or pooled object is not
            // destroyed along with its former parent.
            obj.transform.SetParent(null, false);
            string assetName = obj.name;
            GameObjectPool pool = null;
            if (mPools.TryGetValue(assetName, out pool))
            {
                pool.Recycle(obj);
            }
            else
            {
                // Without a pool, delay parks the deactivated object for reuse and counts it
                // toward the Update limit; without delay it is destroyed.
                if (delay)
                {
                    obj.SetActive(false);
                    if (mDelayDelObj.ContainsKey(assetName))
                    {
                        mDelayDelObj[assetName].mGameObjects.Add(obj);
                    }
                    else
                    {
                        DelayDelGameObject delGo;
                        delGo = new DelayDelGameObject();
                        delGo.mDelTime = UnityEngine.Time.time;
                        delGo.mGameObjects = new List<UnityEngine.GameObject>();
                        delGo.mGameObjects.Add(obj);
                        mDelayDelObj.Add(assetName, delGo);
                    }
                    mDelayDelObjCount++;
                }
                else
                {
                    UnityEngine.Object.Destroy(obj);
                }
            }
        }

    }
}

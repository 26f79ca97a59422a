/*
 * Pools instantiated GameObjects under lowercase asset names and counts live references per asset.
 * PreLoad and the InstantiatePrefab methods raise an asset's count in mRefCount; the
 * InstantiatePrefab methods reuse a pooled instance before instantiating a new one.
 * ReleaseGameObject and ReleaseActor lower the count and pass the object to
 * CheckGameObjectRelease, which parks it in mDelayDelObj only while the asset still has an
 * mRefCount entry. Update destroys parked instances once enough have piled up and their bucket is
 * old enough, and ChangeScene destroys the whole pool at once.
 */
using UnityEngine;
using System.Collections.Generic;

public class GameObjectManager : MonoBehaviour{

    public const int MODEL = 0;
    public const float DELAY_DESTORY_TIME = 10;                                  //延迟销毁时间
    public const float DELETE_UNIT_INTERVAL = 3;                                 //每帧删除单位的时间间隔
    /// <summary>
    /// Update does nothing until mDelayDelObjCount reaches this value, and it stops destroying as
    /// soon as the counter drops below it; at 125 parked it destroys at most 6 before returning.
    /// </summary>
    public const int DESTORY_OBJECT_AVAILABLE = 120;

    public static GameObjectManager Instance = null;

    //延迟删除
    private Dictionary<string, DelayDelGameObject> mDelayDelObj;
    //所有引用计数列表
    private Dictionary<string, int> mRefCount;

    //上一次删除单位的时间
    private float mLastUpdateTime;
    private int mDelayDelObjCount;              //延迟删除的对象个数，删掉进行了delayTime可用的对象

    public int DelayDelObjCount
    {
        get
        {
            int count = 0;
            foreach (KeyValuePair<string, DelayDelGameObject> pair in mDelayDelObj)
            {
                count += pair.Value.mGameObjects.Count; 
            }
            return count;
        }
    }

    void Awake() {
        if (Instance == null)
        {
            Instance = this;
        }
        if (mDelayDelObj == null)
        {
            mDelayDelObj = new Dictionary<string, DelayDelGameObject>();
        }
        if (mRefCount == null)
        {
            mRefCount = new Dictionary<string, int>();
        }
        mDelayDelObjCount = 0;
    }

    /// <summary>
    /// Warms the pool with count instances, each counted as loaded before it is released, because
    /// CheckGameObjectRelease only parks objects whose asset is present in mRefCount. With count 3
    /// the asset's count goes 0 to 1 to 0 three times, so its entry is removed each time, yet all
    /// three instances end up parked and mDelayDelObjCount rises by 3.
    /// </summary>
    public void PreLoad(string assetName, int count)
    {
        assetName = assetName.ToLower();
        Object resource = ResourcesManager.Instance.GetResource(assetName, true, LoadCachType.NormalTimeLoad);
        if (resource == null || !(resource is GameObject))
        {
            return;
        }
        for (int i = 0; i < count; ++i)
        {
            OnLoadRefCount(assetName);
            GameObject go = Object.Instantiate(resource) as GameObject;
            go.name = assetName;
            DontDestroyOnLoad(go);
            ReleaseGameObject(assetName, go);
        }
    }

    /// <summary>
    /// Same as PreLoad, but adds a T component to every instance before it is parked, so reused
    /// instances already carry it.
    /// </summary>
    public void PreLoad<T>(string assetName, int count) where T : Component
    {
        assetName = assetName.ToLower();
        Object resource = ResourcesManager.Instance.GetResource(assetName, true, LoadCachType.NormalTimeLoad);
        if (resource == null || !(resource is GameObject))
        {
            return;
        }
        for (int i = 0; i < count; ++i)
        {
            OnLoadRefCount(assetName);
            GameObject go = Object.Instantiate(resource) as GameObject;
            go.AddComponent<T>();
            go.name = assetName;
            DontDestroyOnLoad(go);
            ReleaseGameObject(assetName, go);
        }
    }

    /// <summary>
    /// Returns the oldest parked instance for the asset, reactivated, when the pool has one, and
    /// otherwise instantiates the given prefab; either way the asset's reference count goes up.
    /// </summary>
    public GameObject InstantiatePrefab(string assetName, Object prefab)
    {
        if (prefab == null || !(prefab is GameObject))
        {
            GameDebug.Log("actor prefab is null");
            return null;
        }
        assetName = assetName.ToLower();
        GameObject newGameObject = null;

        if (mDelayDelObj.ContainsKey(assetName))
        {
            if (mDelayDelObj[assetName].mGameObjects.Count > 0)
            {
                newGameObject = mDelayDelObj[assetName].mGameObjects[0];
                mDelayDelObj[assetName].mGameObjects.RemoveAt(0);
                // A pooled object destroyed elsewhere compares equal to null in Unity, so it is
                // dropped and a fresh instance is made below.
                if (newGameObject != null)
                {
                    newGameObject.SetActive(true);
                }
                OnLoadRefCount(assetName);
            }
        }

        if (newGameObject == null)
        {
            OnLoadRefCount(assetName);
            newGameObject = Object.Instantiate(prefab) as GameObject;
        }
        return newGameObject;
    }

    /// <summary>
    /// Same reuse path as InstantiatePrefab, but on a pool miss it loads the prefab itself through
    /// ResourcesManager and returns null if that is not a GameObject.
    /// </summary>
    public GameObject InstantiatePrefabSync(string assetName)
    {
        assetName = assetName.ToLower();
        GameObject newGameObject = null;

        if (mDelayDelObj.ContainsKey(assetName))
        {
            if (mDelayDelObj[assetName].mGameObjects.Count > 0)
            {
                newGameObject = mDelayDelObj[assetName].mGameObjects[0];
                mDelayDelObj[assetName].mGameObjects.RemoveAt(0);
                if (newGameObject != null)
                {
                    newGameObject.SetActive(true);
                }
                OnLoadRefCount(assetName);
            }
        }

        if (newGameObject == null)
        {
            Object resource = ResourcesManager.Instance.GetResource(assetName, true, LoadCachType.NormalTimeLoad);
            if (resource == null || !(resource is GameObject))
            {
                GameDebug.Log("actor prefab is null");
                return null;
            }
            OnLoadRefCount(assetName);
            newGameObject = Object.Instantiate(resource) as GameObject;
        }
        return newGameObject;
    }

    /// <summary>
    /// Destroys parked instances at most once per DELETE_UNIT_INTERVAL seconds, and only while the
    /// pool holds at least DESTORY_OBJECT_AVAILABLE of them.
    /// </summary>
    void Update() {
        if (mDelayDelObjCount < DESTORY_OBJECT_AVAILABLE)
        {
            return;
        }

        //检查每帧删除拿到超过上次删除时间间隔，如果大于进行延迟删除
        if (Time.time - mLastUpdateTime < DELETE_UNIT_INTERVAL)
        {
            return;
        }

        mLastUpdateTime = Time.time;

        //遍历
        foreach (KeyValuePair<string, DelayDelGameObject> pair in mDelayDelObj)
        {
            //如果检测到有超过存活时间或者距离最近的零引用对象在最近的删除时间之前的，就进行删除
            if (Time.time > pair.Value.mDelTime + DELAY_DESTORY_TIME)
            {
                // A bucket's mDelTime is stamped when the bucket is created and later releases do
                // not refresh it, so with mDelTime 5 its instances are eligible once Time.time
                // passes 15, however recently they were parked.
                if (pair.Value.mGameObjects != null)
                {
                    if (pair.Value.mGameObjects.Count > 0)
                    {
                        for (int i = 0; i < pair.Value.mGameObjects.Count; ++i)
                        {
                            GameObject go = pair.Value.mGameObjects[i];

                            pair.Value.mGameObjects.RemoveAt(i);

                            Object.DestroyImmediate(go);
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

    public void ReleaseActor(Actor actor)
    {
        if (actor == null)
        {
            return;
        }
        OnReleaseRefCount(actor.ModelPrefab);
        CheckGameObjectRelease(actor.ModelPrefab, actor.gameObject);
    }

    public void ReleaseGameObject(string assetName, GameObject obj)
    {
        if (obj != null)
        {
            // Detaching to the scene root keeps a later destroy of the former parent from taking
            // the parked object with it, and deactivating hides it while pooled.
            obj.transform.SetParent(null, false);
            obj.SetActive(false);
        }
    
        OnReleaseRefCount(assetName);
        CheckGameObjectRelease(assetName, obj);
    }

    private void OnLoadRefCount(string assetName)
    {
        if (!mRefCount.ContainsKey(assetName))
        {
            mRefCount[assetName] = 0;
        }
        ++mRefCount[assetName];
    }

    public void OnUnitLoadFinish(EnumUnitType type, string assetName, Actor actor)
    {
        //通知unit资源加载完成
    }

    private void OnReleaseRefCount(string assetName)
    {
        if (mRefCount.ContainsKey(assetName))
        {
            --mRefCount[assetName];
        }
    }

    /// <summary>
    /// Ignores null objects, then parks obj only if its asset still has an mRefCount entry; an
    /// entry at zero or below is removed first, yet this object is still parked. A released object
    /// of an untracked asset is not pooled and is never destroyed by this manager.
    /// </summary>
    private void CheckGameObjectRelease(string assetName, GameObject obj)
    {
        if (obj == null)
        {
            return;
        }
        assetName = assetName.ToLower();
        if (mRefCount.ContainsKey(assetName))
        {
            if (mRefCount[assetName] <= 0)
            {
                mRefCount.Remove(assetName);
            }
            if (mDelayDelObj.ContainsKey(assetName))
            {
                // DelayDelGameObject is a struct, but its list is a reference, so adding through
                // the dictionary indexer updates the stored bucket; mDelTime could only change by
                // storing a new struct back.
                mDelayDelObj[assetName].mGameObjects.Add(obj);
            }
            else
            {
                DelayDelGameObject ddu;
                ddu = new DelayDelGameObject();
                ddu.mDelTime = Time.time;
                ddu.mGameObjects = new List<GameObject>();
                ddu.mGameObjects.Add(obj);
                mDelayDelObj.Add(assetName, ddu);
            }
            ++mDelayDelObjCount;

        }
    }

    /// <summary>
    /// Drops every reference count and destroys each parked instance immediately, leaving an empty
    /// pool and a zero counter; instances handed out and not yet released are untouched.
    /// </summary>
    public void ChangeScene()
    {
        mRefCount.Clear();
        foreach (KeyValuePair<string, DelayDelGameObject> pair in mDelayDelObj)
        {
            for (int i = 0; i < pair.Value.mGameObjects.Count; ++i)
            {
                Object.DestroyImmediate(pair.Value.mGameObjects[i]);
            }
        }
        mDelayDelObj.Clear();
        mDelayDelObjCount = 0;
    }

    public struct DelayDelGameObject
    {
        public float mDelTime;                                                                  //便于策划调整这里设定为时间前后，如果逻辑依赖需要改回来用时间顺序
        public List<GameObject> mGameObjects;
    }
}

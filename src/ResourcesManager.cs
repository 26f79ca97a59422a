/*
 * Loads and caches Unity assets, either from AssetBundles described by a manifest or from
 * Resources, and reads or downloads images into a texture cache. Synchronous calls finish inside
 * Load. Asynchronous calls are grouped per asset name and queued, and Update starts them as
 * coroutines, at most MAX_ASYNCLOADREQUEST_COUNT at a time; OnLoadFinish then answers every
 * waiting caller. Each LoadCachType flag picks one of two caches for assets and one of two for
 * bundles: DestroyChangeScene empties one of them, and the other survives it, with its assets
 * marked DontDestroyOnLoad. Bundle loading needs a manifest from Initialize or LoadABManifest,
 * loads dependency bundles before the main bundle, and uses addedLoadingABList to mark bundle
 * names that are already being loaded.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
/// <summary>
/// 资源管理器
/// </summary>
public class ResourcesManager : MonoBehaviour {
    /// <summary>
    /// Callback type for async loads; the context given to GetResource or Load is stored with the
    /// request in AsyncLoadRequest, next to this callback.
    /// </summary>
    public delegate void AsyncLoadCallBack(object context, Object res);

    /// <summary>
    /// Set only by the first Awake; a later instance builds its own caches, but Instance keeps
    /// pointing to the first one.
    /// </summary>
    public static ResourcesManager Instance = null;
    #region AB包资源数据
    /// <summary>
    /// Filled by Initialize or LoadABManifest; while it is null, bundle loading is skipped and
    /// loads go to Resources.
    /// </summary>
    private AssetBundleManifest mManifest = null;
    /// <summary>
    /// Bundle holding the manifest. LoadABManifest unloads it with Unload(false) right after
    /// reading, which keeps the manifest object alive; Initialize leaves it loaded.
    /// </summary>
    private AssetBundle mManifestAssetBundle;
    /// <summary>
    /// 缓存已经加载过的AssetBundle资源 player退出清空
    /// </summary>
    private Dictionary<string, AssetBundle> mCacheBundles;
    /// <summary>
    /// 缓存已经加载过的AssetBundle资源 切换场景不会清空
    /// </summary>
    private Dictionary<string, AssetBundle> mCacheDontDestoyBundles;
    /// <summary>
    /// 存储加载过资源只存放在普通资源 
    /// </summary>
    private Dictionary<string, Object> mCachePrefabs;
    /// <summary>
    /// 存储加载过资源只存放在切换场景不会清空的资源  
    /// </summary>
    private Dictionary<string, Object> mCacheDontDestoyPrefabs;
    /// <summary>
    /// 存储加载过的图集 加快加载速度
    /// </summary>
    private Dictionary<string, Texture> mCacheTextures;

    #endregion

    #region 异步加载资源

    /// <summary>
    /// Upper bound on the loader coroutines that Update keeps running at once.
    /// </summary>
    public const int MAX_ASYNCLOADREQUEST_COUNT = 10;
    /// <summary>
    /// Every caller waiting on each normalised asset name. A second async request for a name that
    /// is still loading is appended here instead of starting another load, and OnLoadFinish answers
    /// every entry that is not yet done.
    /// </summary>
    private Dictionary<string, List<AsyncLoadRequest>> mLoadedRequests;

    /// <summary>
    /// Requests waiting for a coroutine slot; Update starts them from the front, in the order they
    /// were queued.
    /// </summary>
    private List<AsyncLoadRequest> mRequestList;

    /// <summary>
    /// Count of running loader coroutines: Update adds one per start, loadABAsync subtracts one
    /// when it ends, and DestroyChangeScene sets it back to zero.
    /// </summary>
    private int mLoadingCount = 0;
    #endregion

    #region 资源加载事件
    public const string RESOURCEMANAGE_LOADCOMPLETE = "RESOURCEMANAGE_LOADCOMPLETE";
    public const string RESOURCEMANAGE_LOADCOMPLETE_ALL = "RESOURCEMANAGE_LOADCOMPLETE_ALL";
    /// <summary>
    /// Sent after each image load, whether it succeeded, failed or was already cached;
    /// StartLoadImgScene listens for it to start the next image.
    /// </summary>
    private const string RESOURCESMANAGE_IMGCOMPLETE = "RESOURCESMANAGE_IMGCOMPLETE";
    #endregion 资源加载事件

    #region 图片预加载资源
    /// <summary>
    /// 单个场景图片数据
    /// </summary>
    private List<LoadImagData> mLoadingImgages;

    /// <summary>
    /// Shared buffer for log messages, emptied with Remove(0, Length) before each use.
    /// </summary>
    StringBuilder sb = new StringBuilder();

    // bundle加载状态
    List<string> addedLoadingABList = new List<string>();
    #endregion

    //---------------------------------------------------------------------------------
    public const string ASSETNAME_PREFIX = "assets/resources";

    public ResourcesManager() {
    }

    /// <summary>
    /// Creates each cache only if it is still null, then keeps the manager across scene loads;
    /// DontDestroyOnLoad on a component keeps its whole GameObject.
    /// </summary>
    void Awake() {
        if (Instance == null)
            Instance = this;

        if (mCacheBundles == null)
            mCacheBundles = new Dictionary<string, AssetBundle>();

        if (mCacheDontDestoyBundles == null)
            mCacheDontDestoyBundles = new Dictionary<string, AssetBundle>();

        if (mCachePrefabs == null)
            mCachePrefabs = new Dictionary<string, Object>(50);

        if (mCacheDontDestoyPrefabs == null)
            mCacheDontDestoyPrefabs = new Dictionary<string, Object>();

        if (mCacheTextures == null)
            mCacheTextures = new Dictionary<string, Texture>();

        if (mLoadedRequests == null)
            mLoadedRequests = new Dictionary<string, List<AsyncLoadRequest>>();

        if (mRequestList == null)
            mRequestList = new List<AsyncLoadRequest>();

        DontDestroyOnLoad(this);
    }

    #region 加载开始场景图片
    /// <summary>
    /// StartLoadImgScene can only be registered here, so without this call the image chain stops
    /// after the first image. Removing the handler before adding it keeps it registered once even
    /// when this is called repeatedly.
    /// </summary>
    public void LoadStartSceneImgage() {
        MessageController.Instance.RemoveNotification(RESOURCESMANAGE_IMGCOMPLETE, StartLoadImgScene);
        MessageController.Instance.AddNotification(RESOURCESMANAGE_IMGCOMPLETE, StartLoadImgScene);
    }

    
    #endregion
    /// <summary>
    /// Paths are lower-cased and use forward slashes, so cache keys do not depend on case or
    /// separator. Both caches are checked before loading, and a cached asset is returned at once,
    /// to an async call too, without its callback (Unit builds its model from that return).
    /// Otherwise an async call returns null, and the result is delivered later through the
    /// callback.
    /// </summary>
    public Object GetResource(string path, bool isSync = true, LoadCachType type = LoadCachType.CT_AssetChangeScene, object contex = null, AsyncLoadCallBack callback = null) {
        // Example: UI\Panel\Main becomes ui/panel/main, the key form used by the asset caches and
        // by the bundle name mapping.
        path = path.ToLower();
        path = path.Replace("\\", "/");

        if (mCachePrefabs.ContainsKey(path) && mCachePrefabs[path] != null) {
            return mCachePrefabs[path];
        }

        if (mCacheDontDestoyPrefabs.ContainsKey(path) && mCacheDontDestoyPrefabs[path] != null) {
            return mCacheDontDestoyPrefabs[path];
        }

        Object resObj = null;
        if (isSync) // 同步加载资源
        {
            // Load caches the asset under the flag in type, so the next call with this path is
            // answered by the cache checks above.
            resObj = Load(path, isSync, type);

            // A failed synchronous load logs an error and returns null; nothing is cached for that
            // path.
            if (resObj == null) {
                GameDebug.LogError("==========预设 " + path + " not found!!============");
            }
        } else {
            resObj = Load(path, isSync, type, contex, callback);
        }

        return resObj;
    }

    /// <summary>
    /// Reads the caches without normalising or loading, so name must already be lower-case with
    /// forward slashes, as GetResource stores it; a cached null counts as a miss.
    /// </summary>
    public Object GetPrefabByName(string name) {
        if (mCachePrefabs.ContainsKey(name) && mCachePrefabs[name] != null) {
            return mCachePrefabs[name];
        }

        if (mCacheDontDestoyPrefabs.ContainsKey(name) && mCacheDontDestoyPrefabs[name] != null) {
            return mCacheDontDestoyPrefabs[name];
        }

        return null;
    }

    /// <summary>
    /// Only checks that the key exists, so an entry whose value is null still counts as cached;
    /// like GetPrefabByName, it does not normalise the name.
    /// </summary>
    public bool IsCachePrefab(string name) {
        if (mCachePrefabs.ContainsKey(name)) {
            return true;
        }

        if (mCacheDontDestoyPrefabs.ContainsKey(name)) {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Loads synchronously into the cache that DestroyChangeScene keeps, so preloaded assets
    /// survive scene changes.
    /// </summary>
    public void PreLoadResources(string name) {
        GetResource(name, true, LoadCachType.CT_AssetChangeScene);
    }

    public void PreLoadResources(params string[] names) {
        for (int i = 0; i < names.Length; i++) {
            PreLoadResources(names[i]);
        }
    }
    /// <summary>
    /// 获取缓存的图片
    /// </summary>
    /// <param name="imgName"></param>
    /// <returns></returns>
    public Texture GetTexture(string imgName) {
        // Keys are the LoadImagData.Name values stored by LoadImagesAsync; an unknown name returns
        // null.
        if (mCacheTextures.ContainsKey(imgName)) {
            return mCacheTextures[imgName];
        }
        return null;
    }
    /// <summary>
    /// 获取当前场景所需加载的图片
    /// </summary>
    public List<LoadImagData> ListImg {
        get {
            return mLoadingImgages;
        }
    }
    /// <summary>
    /// 从url加载图片
    /// </summary>
    /// <param name="imgDatas"></param>
    public void LoadImages(List<LoadImagData> imgDatas) {
        // An empty list starts nothing and leaves the previous list in place. Otherwise the list
        // itself is stored, not a copy, and StartLoadImgScene removes entries from it as images
        // finish, so the caller's list shrinks too.
        if (imgDatas.Count == 0) {
            return;
        }
        mLoadingImgages = imgDatas;
        // The coroutine runs on Game.Instance, so it continues only while that object is active.
        Game.Instance.StartCoroutine(LoadImagesAsync(imgDatas[0]));
    }
    private void StartLoadImgScene(Notification notify) {

        // The head is the image that just finished, so removing it makes the next image the new
        // head. Example: with three images, each notification drops one, and the third
        // notification empties the list and ends the chain.
        if (mLoadingImgages.Count != 0) {
            mLoadingImgages.RemoveAt(0);
        }


        if (mLoadingImgages.Count != 0) {
            Game.Instance.StartCoroutine(LoadImagesAsync(mLoadingImgages[0]));
        }
    }

    private IEnumerator LoadImagesAsync(LoadImagData imgData) {
        string url = string.Empty;
        // With Bo set, a copy saved in the local Image folder is used before any download;
        // LoadImage resizes the 1x1 texture to the decoded image.
        if (imgData.Bo && System.IO.File.Exists(FileTools.AssetFilePath() + "/Image/" + imgData.Name)) {
            url = FileTools.AssetFilePath() + "/Image/" + imgData.Name;
            Texture2D texture = new Texture2D(1, 1, TextureFormat.ARGB32, false);
            byte[] bytes = FileTools.ReadFileToBytes(url);
            if (bytes != null) {
                texture.LoadImage(bytes);
                // Dictionary.Add throws on a name already in the texture cache, so each image name
                // is expected to load once until ReleaseAllTexture clears the cache.
                mCacheTextures.Add(imgData.Name, texture);
            }
            yield return null;
        }
        // Also true for an image cached by an earlier load, which is reported complete without a
        // download.
        if (mCacheTextures.ContainsKey(imgData.Name)) {
            MessageController.Instance.SendNotification(RESOURCESMANAGE_IMGCOMPLETE, this, null);
            yield return null;
        } else {
            // The download URL is Url followed directly by Name, with no separator added.
            url = imgData.Url + imgData.Name;
            WWW loadImageWWW = new WWW(url);
            yield return loadImageWWW;
            // On failure the notification is still sent, so the chain moves on to the next image;
            // nothing is cached for this name.
            if (!string.IsNullOrEmpty(loadImageWWW.error)) {
                GameDebug.LogError("load image failed : " + url);
                MessageController.Instance.SendNotification(RESOURCESMANAGE_IMGCOMPLETE, this, null);
                yield break;
            }
            Texture texture = loadImageWWW.texture;
            mCacheTextures.Add(imgData.Name, texture);
            // With Bo set, the downloaded texture is saved as PNG so that the local-file branch
            // above finds it next time.
            if (imgData.Bo) {
                url = FileTools.AssetFilePath() + "/Image/" + imgData.Name;
                FileTools.WriteBytesToFile(url, loadImageWWW.texture.EncodeToPNG());
            }
            MessageController.Instance.SendNotification(RESOURCESMANAGE_IMGCOMPLETE, this, null);
        }
    }

    #region 资源清理
    /// <summary>
    /// 释放所有资源
    /// </summary>
    public void ClearSceneData() {
        // Releases ScrollResourceManager first, then clears this manager's queues and per-scene
        // caches through DestroyChangeScene, and only after that asks the runtime to free memory.
        ScrollResourceManager.Instance.Release();
        Object[] objs = Resources.FindObjectsOfTypeAll<Object>();
        DestroyChangeScene();
        for (int i = 0; i < objs.Length; i++) {
            if (objs[i] != null && objs[i].name == "loadingUI_image")
                continue;

            objs[i] = null;
        }

        Object[] objs1 = Resources.FindObjectsOfTypeAll<Object>();
        for (int i = 0; i < objs1.Length; i++) {
            if (objs1[i] != null && objs1[i].name == "loadingUI_image")
                continue;

            objs1[i] = null;
        }
        // Collect, wait for finalizers, collect again, then UnloadUnusedAssets: managed references
        // are dropped first so Unity can see the released assets as unused and unload them.
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
        System.GC.Collect();
        Resources.UnloadUnusedAssets();
    }
    /// <summary>
    /// 销毁资源 统一在切换场景调用
    /// </summary>
    public void DestroyChangeScene() {
        // Drops queued and waiting async requests, so their callbacks never fire; loader
        // coroutines that are already running keep going.
        mRequestList.Clear();
        mLoadedRequests.Clear();
        // includeDontDestoy stays false, so only the per-scene bundle and asset caches are
        // released and the caches filled under the ChangeScene flags are kept.
        ReleaseAllBundle();
        ReleaseAllAsset();

        Game.Instance.LastGCTime = Time.time;

        mLoadingCount = 0;
    }

    /// <summary>
    /// 释放缓存的AssetBundle资源
    /// </summary>
    /// <param name="assetName">AssetBundle的名称</param>
    public void ReleaseResource(string assetName, bool includeDontDestoy = false) {
        // Same normalisation as GetResource, so any path form finds an asset cache entry; bundle
        // caches are keyed by file names such as ui.panel.bundle, so they match only when the name
        // is passed in that form.
        assetName = assetName.ToLower();
        assetName = assetName.Replace("\\", "/");

        // Unload(false) frees the bundle but keeps objects already loaded from it, so cached
        // assets stay usable.
        if (mCacheBundles.ContainsKey(assetName)) {
            if (mCacheBundles[assetName] != null)
                mCacheBundles[assetName].Unload(false);

            mCacheBundles.Remove(assetName);
        }

        // Entries in the caches kept across scenes are touched only when includeDontDestoy is
        // true.
        if (includeDontDestoy && mCacheDontDestoyBundles.ContainsKey(assetName)) {
            if (mCacheDontDestoyBundles[assetName] != null)
                mCacheDontDestoyBundles[assetName].Unload(false);

            mCacheDontDestoyBundles.Remove(assetName);
        }

        if (mCachePrefabs.ContainsKey(assetName)) {
            // GameObjects are skipped because Resources.UnloadAsset accepts only non-GameObject
            // assets; a prefab entry is just removed from the cache.
            if (mCachePrefabs[assetName] != null && !(mCachePrefabs[assetName] is GameObject))
                Resources.UnloadAsset(mCachePrefabs[assetName]);

            mCachePrefabs.Remove(assetName);
        }

        if (includeDontDestoy && mCacheDontDestoyPrefabs.ContainsKey(assetName)) {
            if (mCacheDontDestoyPrefabs[assetName] != null && !(mCacheDontDestoyPrefabs[assetName] is GameObject))
                Resources.UnloadAsset(mCacheDontDestoyPrefabs[assetName]);

            mCacheDontDestoyPrefabs.Remove(assetName);
        }
    }
    /// <summary>
    /// 释放Bundle
    /// </summary>
    public void ReleaseAllBundle(bool includeDontDestoy = false) {
        // The loading markers are cleared too, so a name marked by a load still in progress no
        // longer blocks a new load of the same bundle.
        addedLoadingABList.Clear();

        foreach (KeyValuePair<string, AssetBundle> value in mCacheBundles) {
            if (value.Value != null) {
                value.Value.Unload(false);
            }
        }
        mCacheBundles.Clear();

        if (includeDontDestoy) {
            foreach (KeyValuePair<string, AssetBundle> value in mCacheDontDestoyBundles) {
                if (value.Value != null) {
                    value.Value.Unload(false);
                }
            }
            mCacheDontDestoyBundles.Clear();
        }
    }

    /// <summary>
    /// 释放Asset
    /// </summary>
    public void ReleaseAllAsset(bool includeDontDestoy = false) {
        // Non-GameObject assets are unloaded from memory; prefabs are only dropped from the cache,
        // because Resources.UnloadAsset does not take GameObjects.
        if (mCachePrefabs.Count > 0) {
            foreach (var e in mCachePrefabs) {
                if (!(e.Value is GameObject))
                    Resources.UnloadAsset(e.Value);
            }
            mCachePrefabs.Clear();
        }

        if (includeDontDestoy && mCacheDontDestoyPrefabs.Count > 0) {
            foreach (var e in mCacheDontDestoyPrefabs) {
                if (!(e.Value is GameObject))
                    Resources.UnloadAsset(e.Value);
            }
            mCacheDontDestoyPrefabs.Clear();
        }
    }
    /// <summary>
    /// 释放纹理
    /// </summary>
    public void ReleaseAllTexture() {
        // These textures were created at runtime from file bytes or downloads; Object.Destroy
        // frees each one at the end of the frame.
        foreach (var kv in mCacheTextures) {
            if (kv.Value != null) {
                Object.Destroy(kv.Value);
            }
        }

        mCacheTextures.Clear();
    }
    #endregion
    #region 普通resource加载 AssetBundle加载

    /// <summary>
    /// 加载资源
    /// </summary>
    /// <param name="assetName">ab包名称</param>
    /// <param name="isSync">是否同步</param>
    /// <param name="type">缓存类型</param>
    /// <param name="contex">回调参数</param>
    /// <param name="callback">回调</param>
    /// <returns></returns>
    public Object Load(string assetName, bool isSync, LoadCachType type = LoadCachType.CT_AssetChangeScene, System.Object contex = null, AsyncLoadCallBack callback = null) {
        // Expects a name that is already normalised; GetResource does that before calling, and
        // direct callers must do the same.
        if (isSync) {
            // A synchronous load first drops the entry in the cache its flag selects, so it loads
            // again instead of returning the cached object; CT_Asset takes precedence when both
            // asset flags are set.
            if ((type & LoadCachType.CT_Asset) != 0) {
                if (mCachePrefabs.ContainsKey(assetName)) {
                    mCachePrefabs.Remove(assetName);
                }
            } else if ((type & LoadCachType.CT_AssetChangeScene) != 0) {
                if (mCacheDontDestoyPrefabs.ContainsKey(assetName)) {
                    mCacheDontDestoyPrefabs.Remove(assetName);
                }
            }

            Object resource = null;
            // Bundles are tried on mobile platforms, or when the AssetBundleModel game setting is
            // on, and only once a manifest is loaded; otherwise, or when the bundle path yields
            // nothing, Resources.Load is used.
            if (Application.isMobilePlatform || GameData.GetValue<bool>(GameDataKey.AssetBundleModel)) {
                if (mManifest != null) {
                    resource = getResByABSync(assetName, type);
                }
            }
            if (resource == null) {
                resource = Resources.Load(assetName);
            }

            if (resource != null) {
                // The ContainsKey checks are needed because getResByABSync has already cached an
                // asset it loaded from a bundle, and adding that asset again would throw.
                if ((type & LoadCachType.CT_Asset) != 0 && !mCachePrefabs.ContainsKey(assetName)) {
                    mCachePrefabs.Add(assetName, resource);
                } else if ((type & LoadCachType.CT_AssetChangeScene) != 0 && !mCacheDontDestoyPrefabs.ContainsKey(assetName)) {
                    // Assets in the cache kept across scenes are marked DontDestroyOnLoad so that
                    // a scene change does not unload them.
                    DontDestroyOnLoad(resource);
                    mCacheDontDestoyPrefabs.Add(assetName, resource);
                }
            }
            return resource;
        } else {
            // Requests for the same name share one load: while any earlier request for that name
            // is not done, the new one only joins the waiting list. Otherwise the list is replaced
            // and a separate request object is queued for the loader; callers are answered through
            // the list entries, not through the queued object.
            if (mLoadedRequests.ContainsKey(assetName) && mLoadedRequests[assetName].Exists(r => !r.isDone)) {
                mLoadedRequests[assetName].Add(new AsyncLoadRequest(assetName, contex, callback, type));
            } else {
                mLoadedRequests[assetName] = new List<AsyncLoadRequest>();
                mLoadedRequests[assetName].Add(new AsyncLoadRequest(assetName, contex, callback, type));
                mRequestList.Add(new AsyncLoadRequest(assetName, contex, callback, type));
            }
        }

        return null;
    }
    #endregion

    /// <summary>
    /// A delay of zero or less destroys the object at the end of the current frame; a positive
    /// delay is in seconds.
    /// </summary>
    public void Destroy(GameObject obj, float delayTime = 0) {
        if (delayTime <= 0)
            Object.Destroy(obj);
        else
            Object.Destroy(obj, delayTime);
    }

    /// <summary>
    /// Reloads the manifest from the platform bundle file; if that fails, the manifest stays null
    /// and later loads fall back to Resources.
    /// </summary>
    public void LoadABManifest() {

        sb.Remove(0, sb.Length);

        mManifest = null;

        string playerDataPath = FileTools.GetAssetBundlesPath(FileTools.GetPlatformName());
        sb.Append("path url : ").Append(playerDataPath);
        GameDebug.Log(sb);
        
        if (mManifestAssetBundle != null) {
            // The previous manifest bundle is unloaded first because Unity will not load a bundle
            // file that is already loaded.
            mManifestAssetBundle.Unload(false);
        }

        mManifestAssetBundle = AssetBundle.LoadFromFile(playerDataPath);

        if (mManifestAssetBundle != null) {
            mManifest = mManifestAssetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
            // The manifest is kept across scenes and stays alive after its bundle is unloaded with
            // Unload(false).
            DontDestroyOnLoad(mManifest);
            mManifestAssetBundle.Unload(false);
        } else {
            sb.Remove(0, sb.Length);
            sb.Append("load faild : ").Append(playerDataPath);
            GameDebug.LogError(sb);
        }
    }

    private Object getResByABSync(string loadBundleName, LoadCachType type) {
        loadBundleName = loadBundleName.ToLower();
        loadBundleName = loadBundleName.Replace("\\", "/");

        if ((type & LoadCachType.CT_Asset) != 0 && mCachePrefabs.ContainsKey(loadBundleName)) {
            return mCachePrefabs[loadBundleName] as GameObject;
        } else if ((type & LoadCachType.CT_AssetChangeScene) != 0 && mCacheDontDestoyPrefabs.ContainsKey(loadBundleName)) {
            return mCacheDontDestoyPrefabs[loadBundleName] as GameObject;
        }

        // getAssetBundle may return the bundle of the asset's folder instead of the asset's own
        // bundle, so the exact asset is looked up by name below.
        AssetBundle mainAssetBundle = getAssetBundle(loadBundleName, type);
        if (mainAssetBundle != null) {

            // Example: ui/panel/main searches for names containing assets/resources/ui/panel/main.
            // with a trailing dot, which matches main.prefab but not mainmenu.prefab.
            string assetName = Path.Combine(ASSETNAME_PREFIX, loadBundleName) + ".";
            assetName = assetName.Replace("\\", "/");
            var assetnames = mainAssetBundle.GetAllAssetNames();
            // When several names match, the last one wins; with no match the name keeps its
            // trailing dot and LoadAsset finds nothing.
            for (int i = 0; i < assetnames.Length; i++) {
                if (assetnames[i].Contains(assetName)) {
                    assetName = assetnames[i];
                }
            }

            sb.Remove(0, sb.Length);
            sb.Append("D:加载Assetbundle资源 assetName：").Append(assetName);
            GameDebug.Log(sb);
            Object bundleObj = mainAssetBundle.LoadAsset(assetName);

            // 重新设置shader 适应平台
            if (bundleObj != null && bundleObj is GameObject) {
                ResetShader(bundleObj as GameObject);
            }

            if ((type & LoadCachType.CT_Asset) != 0 && !mCachePrefabs.ContainsKey(loadBundleName)) {
                mCachePrefabs.Add(loadBundleName, bundleObj);
            } else if ((type & LoadCachType.CT_AssetChangeScene) != 0 && !mCacheDontDestoyPrefabs.ContainsKey(loadBundleName)) {
                DontDestroyOnLoad(bundleObj);
                mCacheDontDestoyPrefabs.Add(loadBundleName, bundleObj);
            }

            return bundleObj;
        }
        return null;
    }
    /// <summary>
    /// 加载AssetBundle
    /// </summary>
    /// <param name="loadBundleName">ab包名称</param>
    /// <param name="type">缓存类型</param>
    /// <returns></returns>
    public IEnumerator GetResByABAsync(string loadBundleName, LoadCachType type) {
        // Preloads into a cache only and fires no callback, so callers read the result afterwards
        // through GetPrefabByName or GetResource. Nothing happens when the asset is already cached
        // under its flag, when no manifest is loaded or when no bundle is found.
        loadBundleName = loadBundleName.ToLower();
        loadBundleName = loadBundleName.Replace("\\", "/");

        if ((type & LoadCachType.CT_Asset) != 0 && !mCachePrefabs.ContainsKey(loadBundleName)) {
            if (mManifest != null) {
                AssetBundle bundle = getAssetBundle(loadBundleName, type);
                if (bundle != null) {
                    string assetName = Path.Combine(ASSETNAME_PREFIX, loadBundleName) + ".";
                    assetName = assetName.Replace("\\", "/");
                    var assetnames = bundle.GetAllAssetNames();
                    for (int i = 0; i < assetnames.Length; i++) {
                        if (assetnames[i].Contains(assetName)) {
                            assetName = assetnames[i];
                        }
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("D:加载Assetbundle资源 assetName：").Append(assetName);
                    GameDebug.Log(sb);

                    // getAssetBundle opens the bundle synchronously; only reading the asset out of
                    // it is asynchronous.
                    AssetBundleRequest abRequest = bundle.LoadAssetAsync(assetName);
                    yield return abRequest;

                    if (abRequest.asset != null) {
                        object bundleObj = abRequest.asset;
                        GameObject gobj = bundleObj as GameObject;
                        if (gobj != null) {
                            ResetShader(gobj);
                        }

                        if (!mCachePrefabs.ContainsKey(loadBundleName)) {
                            mCachePrefabs.Add(loadBundleName, gobj);
                        }
                        yield return 0;
                    }
                }
            }
        } else if ((type & LoadCachType.CT_AssetChangeScene) != 0 && !mCacheDontDestoyPrefabs.ContainsKey(loadBundleName)) {
            if (mManifest != null) {
                AssetBundle bundle = getAssetBundle(loadBundleName, type);
                if (bundle != null) {
                    string assetName = Path.Combine(ASSETNAME_PREFIX, loadBundleName) + ".";
                    assetName = assetName.Replace("\\", "/");
                    var assetnames = bundle.GetAllAssetNames();
                    for (int i = 0; i < assetnames.Length; i++) {
                        if (assetnames[i].Contains(assetName)) {
                            assetName = assetnames[i];
                        }
                    }

                    sb.Remove(0, sb.Length);
                    sb.Append("D:加载Assetbundle资源 assetName：").Append(assetName);
                    GameDebug.Log(sb);

                    AssetBundleRequest abRequest = bundle.LoadAssetAsync(assetName);
                    yield return abRequest;

                    if (abRequest.asset != null) {
                        object bundleObj = abRequest.asset;
                        GameObject gobj = bundleObj as GameObject;
                        if (gobj != null) {
                            ResetShader(gobj);
                        }

                        if (!mCacheDontDestoyPrefabs.ContainsKey(loadBundleName)) {
                            DontDestroyOnLoad(gobj);
                            mCacheDontDestoyPrefabs.Add(loadBundleName, gobj);
                        }
                        yield return 0;
                    }
                }
            }
        }
        yield return 0;
    }

    private AssetBundle getAssetBundle(string loadBundleName, LoadCachType type) {
        // Maps a path to bundle file names: ui/panel/main gives ui.panel.main.bundle for the
        // asset's own bundle and ui.panel.bundle for its folder bundle; a name without a slash
        // gives only main.bundle and leaves the folder name unset.
        string fileName = loadBundleName;
        string subLast = string.Empty;
        if (loadBundleName.Contains("/")) {
            fileName = loadBundleName.Replace("/", ".") + ".bundle";
            subLast = loadBundleName.Substring(0, loadBundleName.LastIndexOf("/")).Replace("/", ".") + ".bundle";
        } else {
            fileName = loadBundleName + ".bundle";
        }

        AssetBundle mainAssetBundle = null;
        // 已加载过的
        if (mCacheBundles.ContainsKey(fileName)) {
            // Cache lookup order: own bundle, then folder bundle, in the per-scene cache, then the
            // same two in the cache kept across scenes.
            mainAssetBundle = mCacheBundles[fileName];
        } else
        if (mCacheBundles.ContainsKey(subLast)) {
            mainAssetBundle = mCacheBundles[subLast];
        } else if (mCacheDontDestoyBundles.ContainsKey(fileName)) {
            mainAssetBundle = mCacheDontDestoyBundles[fileName];
        } else if (mCacheDontDestoyBundles.ContainsKey(subLast)) {
            mainAssetBundle = mCacheDontDestoyBundles[subLast];
        } else {
            string[] bundleDeps = mManifest.GetAllDependencies(fileName);

            // Only names listed in the manifest are loaded. The asset's own bundle is preferred,
            // then its folder bundle; when neither is listed the method returns null and Load
            // falls back to Resources.
            string[] checkBundles = mManifest.GetAllAssetBundles();
            List<string> checkBundleList = new List<string>(checkBundles);
            if (checkBundleList.Contains(fileName.ToLower())) {
                bundleDeps = mManifest.GetAllDependencies(fileName);
            } else if (checkBundleList.Contains(subLast.ToLower())) {
                // fileName switches to the folder bundle, so the bundle is cached under the folder
                // name and later assets from the same folder hit the cache.
                fileName = subLast;
                bundleDeps = mManifest.GetAllDependencies(fileName);
            } else {
                return null;
            }

            // Dependencies are loaded first, each synchronously and into the per-scene cache
            // whatever the flag; names marked in addedLoadingABList are being loaded by a
            // coroutine and are skipped here.
            for (int i = 0; i < bundleDeps.Length; i++) {
                string tmp_bundleName = bundleDeps[i];

                if (!mCacheBundles.ContainsKey(tmp_bundleName) && !mCacheDontDestoyBundles.ContainsKey(tmp_bundleName)) {
                    if (addedLoadingABList.Contains(tmp_bundleName)) {
                        continue;
                    }
                    addedLoadingABList.Add(tmp_bundleName);

                    string bundleFile = FileTools.GetAssetBundlesPath(tmp_bundleName);
                    AssetBundle bundle = AssetBundle.LoadFromFile(bundleFile);
                    if (bundle != null) {
                        mCacheBundles.Add(tmp_bundleName, bundle);
                    }

                    addedLoadingABList.Remove(tmp_bundleName);
                }
            }

            // If a coroutine is already loading the main bundle, it is not opened here and the
            // method returns null.
            if (!addedLoadingABList.Contains(fileName)) {
                addedLoadingABList.Add(fileName);
                string mainBundleFile = FileTools.GetAssetBundlesPath(fileName);
                mainAssetBundle = AssetBundle.LoadFromFile(mainBundleFile);
            }
            addedLoadingABList.Remove(fileName);

            if (mainAssetBundle != null) {
                // The main bundle goes to the cache its bundle flag selects; without a bundle flag
                // it goes to the per-scene cache, so it is unloaded on scene change.
                if ((type & LoadCachType.CT_Bundle) != 0) {
                    mCacheBundles.Add(fileName, mainAssetBundle);
                } else if ((type & LoadCachType.CT_BundleChangeScene) != 0) {
                    mCacheDontDestoyBundles.Add(fileName, mainAssetBundle);
                } else {
                    mCacheBundles.Add(fileName, mainAssetBundle);
                }
            }
        }

        return mainAssetBundle;
    }

    /// <summary>
    /// Coroutine that Update starts for one queued request. It opens the bundle and its
    /// dependencies asynchronously and delivers the asset through OnLoadFinish, then tries
    /// Resources if the asset is still not cached, and finally frees its slot.
    /// </summary>
    private IEnumerator loadABAsync(AsyncLoadRequest request) {
        if ((Application.isMobilePlatform || GameData.GetValue<bool>(GameDataKey.AssetBundleModel)) && mManifest != null) {
            AssetBundle mainAssetBundle = null;

            string fileName = string.Empty, subLast = string.Empty;
            // Same own-bundle and folder-bundle names as in getAssetBundle.
            if (request.AssetName.Contains("/")) {
                fileName = request.AssetName.Replace("/", ".") + ".bundle";
                subLast = request.AssetName.Substring(0, request.AssetName.LastIndexOf("/")).Replace("/", ".") + ".bundle";
            } else {
                fileName = request.AssetName + ".bundle";
            }


            // 已加载过的
            if (mCacheBundles.ContainsKey(fileName)) {
                mainAssetBundle = mCacheBundles[fileName];
            } else if (mCacheBundles.ContainsKey(subLast)) {
                mainAssetBundle = mCacheBundles[subLast];
            } else if (mCacheDontDestoyBundles.ContainsKey(fileName)) {
                mainAssetBundle = mCacheDontDestoyBundles[fileName];
            } else if (mCacheDontDestoyBundles.ContainsKey(subLast)) {
                mainAssetBundle = mCacheDontDestoyBundles[subLast];
            } else {

                string[] bundleDeps = mManifest.GetAllDependencies(fileName);

                string[] checkBundles = mManifest.GetAllAssetBundles();
                List<string> checkBundleList = new List<string>(checkBundles);
                // An unlisted name does not end the coroutine: mainAssetBundle stays null and the
                // request drops through to the Resources load further down.
                if (checkBundleList.Contains(fileName) || checkBundleList.Contains(subLast)) {
                    if (checkBundleList.Contains(fileName)) {
                        bundleDeps = mManifest.GetAllDependencies(fileName);
                    } else {
                        fileName = subLast;
                        bundleDeps = mManifest.GetAllDependencies(fileName);
                    }

                    for (int i = 0; i < bundleDeps.Length; i++) {
                        string tmp_bundleName = bundleDeps[i];

                        if (!mCacheBundles.ContainsKey(tmp_bundleName) && !mCacheDontDestoyBundles.ContainsKey(tmp_bundleName)) {
                            if (addedLoadingABList.Contains(tmp_bundleName)) {
                                continue;
                            }
                            addedLoadingABList.Add(tmp_bundleName);

                            // Dependencies go to the per-scene cache unless only the session bundle
                            // flag is set. The loading marker is cleared once each dependency is
                            // handled, and the cache check is repeated because another coroutine may
                            // have added the same bundle during an earlier yield.
                            if (((request.CacheType & LoadCachType.CT_Bundle) != 0 || (request.CacheType & LoadCachType.CT_BundleChangeScene) == 0) && !mCacheBundles.ContainsKey(tmp_bundleName)) {
                                string bundleFile = FileTools.GetAssetBundlesPath(tmp_bundleName);

                                AssetBundleCreateRequest abRequest = AssetBundle.LoadFromFileAsync(bundleFile);
                                yield return abRequest;

                                addedLoadingABList.Remove(tmp_bundleName);
                                AssetBundle bundle = abRequest.assetBundle;
                                if (bundle != null) {
                                    mCacheBundles.Add(tmp_bundleName, bundle);
                                }
                            } else if ((request.CacheType & LoadCachType.CT_BundleChangeScene) != 0 && !mCacheDontDestoyBundles.ContainsKey(tmp_bundleName)) {
                                string bundleFile = FileTools.GetAssetBundlesPath(tmp_bundleName);

                                AssetBundleCreateRequest abRequest = AssetBundle.LoadFromFileAsync(bundleFile);
                                yield return abRequest;

                                addedLoadingABList.Remove(tmp_bundleName);
                                AssetBundle bundle = abRequest.assetBundle;
                                if (bundle != null) {
                                    mCacheDontDestoyBundles.Add(tmp_bundleName, bundle);
                                }
                            }
                        }
                    }
                    // When another coroutine is already opening the main bundle, this one does not
                    // wait for it; mainAssetBundle stays null and the request goes to the
                    // Resources load below.
                    if (!addedLoadingABList.Contains(fileName)) {
                        addedLoadingABList.Add(fileName);
                        string mainBundleFile = FileTools.GetAssetBundlesPath(fileName);
                        AssetBundleCreateRequest mainbundleAssetbundleCreateRequest = AssetBundle.LoadFromFileAsync(mainBundleFile);
                        yield return mainbundleAssetbundleCreateRequest;
                        mainAssetBundle = mainbundleAssetbundleCreateRequest.assetBundle;
                    }
                }

                if (mainAssetBundle != null) {
                    // The main bundle goes to the per-scene cache for CT_Bundle or CT_Asset and to
                    // the other cache for CT_BundleChangeScene alone; with none of these flags it
                    // is used for this request only and not cached.
                    if ((request.CacheType & LoadCachType.CT_Bundle) != 0 || (request.CacheType & LoadCachType.CT_Asset) != 0) {
                        mCacheBundles.Add(fileName, mainAssetBundle);
                    } else if ((request.CacheType & LoadCachType.CT_BundleChangeScene) != 0) {
                        mCacheDontDestoyBundles.Add(fileName, mainAssetBundle);
                    }
                    addedLoadingABList.Remove(fileName);
                }
            }



            // 加载资源
            if (mainAssetBundle != null) {

                string assetName = Path.Combine(ASSETNAME_PREFIX, request.AssetName) + ".";
                assetName = assetName.Replace("\\", "/");
                var assetnames = mainAssetBundle.GetAllAssetNames();
                for (int i = 0; i < assetnames.Length; i++) {
                    // Every asset in the bundle is visited, since a folder bundle can hold several
                    // assets; the requested asset is loaded here and handed to OnLoadFinish.
                    if (assetnames[i].Contains(assetName)) {
                        assetName = assetnames[i];
                        AssetBundleRequest abRequest = mainAssetBundle.LoadAssetAsync(assetName);
                        yield return abRequest;

                        if (abRequest.asset != null) {
                            sb.Remove(0, sb.Length);
                            sb.Append("D:加载Assetbundle资源 assetName：").Append(abRequest.asset);
                            GameDebug.Log(sb);

                            OnLoadFinish(request, abRequest.asset);
                            yield return 0;
                        }
                    } else {
                        // Other assets go to their own waiting callers. Example:
                        // assets/resources/ui/panel/other.prefab has its first dot at index 31,
                        // and Substring(17, 14) gives ui/panel/other, the key in mLoadedRequests.
                        // Names with no caller waiting are skipped without loading.
                        int dotindex = assetnames[i].IndexOf('.');
                        string name = assetnames[i].Substring(ASSETNAME_PREFIX.Length + 1, dotindex - ASSETNAME_PREFIX.Length - 1);
                        if (!mLoadedRequests.ContainsKey(name) || mLoadedRequests[name] == null || mLoadedRequests[name].Count <= 0) {
                            continue;
                        }

                        // The first waiting entry stands in for that name; OnLoadFinish then
                        // answers every unfinished entry under it, passing null when the asset
                        // could not be read.
                        AsyncLoadRequest loadedRequest = mLoadedRequests[name][0];

                        name = assetnames[i];
                        AssetBundleRequest abRequest = mainAssetBundle.LoadAssetAsync(name);
                        yield return abRequest;

                        if (abRequest.asset != null) {
                            sb.Remove(0, sb.Length);
                            sb.Append("D:加载Assetbundle资源 assetName：").Append(abRequest.asset);
                            GameDebug.Log(sb);

                            OnLoadFinish(loadedRequest, abRequest.asset);
                        } else {
                            OnLoadFinish(loadedRequest, null);
                        }
                    }
                }
            }
        }
        // Resources is used only while the asset is absent from the cache its flag selects, so an
        // asset already delivered from a bundle is not loaded twice; when Resources finds nothing,
        // no callback fires.
        if ((request.CacheType & LoadCachType.CT_Asset) != 0 && !mCachePrefabs.ContainsKey(request.AssetName)) {
            ResourceRequest resRequst = Resources.LoadAsync(request.AssetName);
            yield return resRequst;

            if (resRequst.asset != null) {
                OnLoadFinish(request, resRequst.asset);
            }
        } else if ((request.CacheType & LoadCachType.CT_AssetChangeScene) != 0 && !mCacheDontDestoyPrefabs.ContainsKey(request.AssetName)) {
            ResourceRequest resRequst = Resources.LoadAsync(request.AssetName);
            yield return resRequst;

            if (resRequst.asset != null) {
                OnLoadFinish(request, resRequst.asset);
            }
        }

        // Reached on every path, so each coroutine frees exactly one slot for Update.
        --mLoadingCount;
        yield return 0;
    }

    /// <summary>
    /// Reassigns each material's shader to the one Shader.Find returns for the same name, so bundle
    /// materials use the shader present in the running player; a material whose shader name is not
    /// found keeps its shader. Handles one Material or every shared material under a GameObject and
    /// leaves other objects untouched.
    /// </summary>
    public static void ResetShader(Object obj) {
        List<Material> matList = new List<Material>();
        matList.Clear();
        if (obj is Material) {
            Material material = obj as Material;
            matList.Add(material);
        } else if (obj is GameObject) {
            GameObject gameObject = obj as GameObject;
            Renderer[] renders = gameObject.GetComponentsInChildren<Renderer>();
            if (renders != null) {
                foreach (Renderer render in renders) {
                    Material[] materials = render.sharedMaterials;
                    foreach (Material material in materials) {
                        matList.Add(material);
                    }
                }
            }
        }

        for (int i = 0; i < matList.Count; i++) {
            Material material = matList[i];
            if (null == material) {
                continue;
            }
            string name = material.shader.name;
            Shader shader = Shader.Find(name);
            if (shader != null) {
                material.shader = shader;
            }
        }
    }

    /// <summary>
    /// Loads UISprite/ plus the name synchronously into the cache kept across scenes and takes the
    /// sprite from its SpriteRenderer; logs and returns null when the prefab is missing.
    /// </summary>
    public static Sprite LoadUISprite(string spriteName) {
        Sprite spriteFrame = null;

        GameObject obj = Instance.GetResource("UISprite/" + spriteName) as GameObject;

        if (obj != null) {
            spriteFrame = obj.GetComponent<SpriteRenderer>().sprite;
        }
        else {
            GameDebug.Log("错误！没有找到图标！UISprite/{0}", spriteName);
        }

        return spriteFrame;
    }

    /// <summary>
    /// 加载配置文件
    /// </summary>
    public void Initialize() {
        // Reads the manifest bundle into memory and takes the manifest from it; when the file is
        // missing nothing is set and bundle loading stays off. The manifest bundle stays loaded
        // until LoadABManifest unloads it before reloading.
        byte[] stream = null;

        string resDependFilePath = string.Empty;
        resDependFilePath = FileTools.GetAssetBundlesPath(FileTools.GetPlatformName());
        if (!File.Exists(resDependFilePath)) {
            return;
        }

        stream = File.ReadAllBytes(resDependFilePath);
        mManifestAssetBundle = AssetBundle.LoadFromMemory(stream);
        mManifest = mManifestAssetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        string[] names = mManifest.GetAllAssetBundles();

        sb.Remove(0, sb.Length);
        sb.Append("all Bundle names ").Append(names.Length);
        GameDebug.Log(sb);

    }

    /// <summary>
    /// 返回资源对应的变体AssetBundle名称
    /// </summary>
    /// <param name="assetBundleName"></param>
    /// <returns></returns>
    private string RemapVariantName(string assetBundleName) {
        // A name that is not listed among the variant bundles is returned unchanged.
        string[] bundlesWithVariant = mManifest.GetAllAssetBundlesWithVariant();

        if (System.Array.IndexOf(bundlesWithVariant, assetBundleName) < 0)
            return assetBundleName;

        string[] split = assetBundleName.Split('.');

        int bestFit = int.MaxValue;
        int bestFitIndex = -1;

        string[] curVariants = new string[0];
        for (int i = 0; i < bundlesWithVariant.Length; i++) {
            string[] curSplit = bundlesWithVariant[i].Split('.');
            if (curSplit[0] != split[0])
                continue;

            int found = System.Array.IndexOf(curVariants, curSplit[1]);

            if (found != -1 && found < bestFit) {
                bestFit = found;
                bestFitIndex = i;
            }
        }

        if (bestFitIndex != -1)
            return bundlesWithVariant[bestFitIndex];
        return assetBundleName;
    }

    /// <summary>
    /// 加载资源完成处理
    /// </summary>
    /// <param name="request">加载的请求</param>
    /// <param name="obj">加载出来的资源</param>
    private void OnLoadFinish(AsyncLoadRequest request, Object obj) {
        // GameObjects get their shaders reset, and the asset is cached under the request's flag
        // before any caller is answered, so a callback that calls GetResource again gets the
        // cached object.
        if (obj != null) {
            if (obj is GameObject) {
                ResetShader(obj);
            }
            if ((request.CacheType & LoadCachType.CT_Asset) != 0 && !mCachePrefabs.ContainsKey(request.AssetName)) {
                mCachePrefabs.Add(request.AssetName, obj);
            } else if ((request.CacheType & LoadCachType.CT_AssetChangeScene) != 0 && !mCacheDontDestoyPrefabs.ContainsKey(request.AssetName)) {
                DontDestroyOnLoad(obj);
                mCacheDontDestoyPrefabs.Add(request.AssetName, obj);
            }
        }

        // Every waiting request for the name that is not yet done is answered, with null as well;
        // the list stays in mLoadedRequests until a new load of that name replaces it.
        List<AsyncLoadRequest> relyTasks = null;
        if (mLoadedRequests.TryGetValue(request.AssetName, out relyTasks)) {
            foreach (AsyncLoadRequest tmpTask in relyTasks) {
                if (!tmpTask.isDone) {
                    tmpTask.LoadFinish(obj);
                }
            }
        }

    }
    /// <summary>
    /// Fills free coroutine slots from the front of the queue. Example: with 7 loads running and 5
    /// queued, i runs from 7 to 9, so 3 start now and 2 wait for a later frame.
    /// </summary>
    private void Update() {
        if (mRequestList == null || mRequestList.Count <= 0)
            return;

        int leftQuanity = mLoadingCount;

        for (int i = leftQuanity; i < MAX_ASYNCLOADREQUEST_COUNT; ++i) {
            if (mRequestList.Count > 0) {
                StartCoroutine(loadABAsync(mRequestList[0]));
                mRequestList.RemoveAt(0);
                mLoadingCount++;
            }
        }
    }
    /// <summary>
    /// 销毁全部资源
    /// </summary>
    void OnDestroy() {
        // Releases only the per-scene asset and bundle caches plus all textures; the caches kept
        // across scenes are not unloaded because the release calls pass no includeDontDestoy.
        if (mManifest != null) {
            mManifest = null;
        }


        mRequestList.Clear();
        mLoadedRequests.Clear();

        ReleaseAllAsset();
        ReleaseAllBundle();
        ReleaseAllTexture();
    }
}

/*
 * Loads a UI page prefab by uiPath and parents it under the UIRoot layer chosen by its UIType, or
 * under an optional blurred backdrop. It drives the subclass hooks OnAwake, OnActive, OnRefresh,
 * OnHide, OnRelease and OnUpdate. Show loads synchronously, Show(callback) runs a coroutine on
 * UIRoot, and ShowNew is taken when a blurred background is requested. The blur reads the screen
 * at the end of a frame, blurs it through a material into a RenderTexture and shows it in a
 * RawImage behind the page. CheckIfNeedBack reports whether the page takes part in going back.
 */
using GameFramework;

using UnityEngine;
using UnityEngine.UI;

using System;
using System.Collections;
using System.Collections.Generic;

public class BaseUI
{
    /// <summary>
    /// A static loader shared by every page, taking a path and a callback for the loaded object.
    /// AsyncShow installs a default when it is null, and any page's Release clears it for all
    /// pages.
    /// </summary>
    protected static System.Action<string, Action<UnityEngine.Object>> msDelegateAsyncLoadUI;

    //包含毛玻璃层
    private bool mUseBlurBg = false;

    //毛玻璃背景
    public GameObject mBlurBgGo = null;

    //渲染材料
    private Texture2D mScreenTexture = null;

    //渲染出来的背景材料
    private RenderTexture mScreenRenderTexture = null;

    //降低渲染倍数的（防止卡顿）
    private float mScreenDownSample = 1f;

    public string mName = string.Empty;

    public int mID = -1;

    public UIType mType = UIType.Normal;
    public UIMode mMode;

    public UICollider mCollider;

    /// <summary>If not null ,please notice releaseing this.</summary>
    public GameObject mGameObject = null;

    public Transform mTransform = null;

    /// <summary>
    /// True only after AsyncShow instantiated the prefab; the synchronous loads and Release set it
    /// false.
    /// </summary>
    public bool mIsAsyncUI = false;

    /// <summary>
    /// Set by Active and cleared by Hide and Release; isActive also trusts it while the object
    /// itself is inactive.
    /// </summary>
    protected bool mIsActived = false;

    /// <summary>
    /// Number of halvings before blurring. With 2, a 1920x1080 capture is blurred at 480x270, and
    /// the spread passed to the material is scaled by 1/4.
    /// </summary>
    public int DownSampleNum = 2;

    /// <summary>
    /// BlurSpreadSize sets the base _DownSampleValue, and BlurIterations sets how many vertical and
    /// horizontal pass pairs renderBlurImg runs.
    /// </summary>
    public float BlurSpreadSize = 3;
    public int BlurIterations = 1;

    public string mUIPath;

    #region 显示时报错，所需标记（确保Show报错，同时能够完成Hide）
    /// <summary>
    /// Cleared at the start of Show and ShowNew and checked at their end; when set, the page is
    /// hidden right after being shown.
    /// </summary>
    private bool mErrorDuringShowFlag = false;
    #endregion

    /// <summary>
    /// Pages must be built with a type, mode and collider.
    /// </summary>
    private BaseUI()
    {

    }

    //传入三个变量；   UI类型（normal，bottom等），
    //mod：普通ui，非混合ui，混合自身ui，混合其他ui
    public BaseUI(UIType type, UIMode mod, UICollider col)
    {
        mType = type;
        mMode = mod;
        mCollider = col;
        // GetPageName is virtual and runs here before the derived constructor body, so an override
        // must not read state that body sets.
        mName = GetPageName();
    }

    //数据处理
    //UI 生成相关的数据
    private object mData = null;

    public object rawData { get { return mData; } }
    public object data
    {
        get
        {
            // data unwraps a BaseUIDataParam to its customData, while rawData returns the stored
            // object as given.
            if (mData is BaseUIDataParam)
            {
                return (mData as BaseUIDataParam).customData;
            }
            else
            {
                return mData;
            }
        }
        set
        {
            mData = value;
        }
    }

    /// <summary>
    /// ui 资源路径 Assets/resouces/UI/xxx.prefab
    /// </summary>
    public string uiPath
    {
        // Never returns null: a null or empty path reads as string.Empty, so the null that Release
        // assigns reads back as empty.
        get { if (string.IsNullOrEmpty(mUIPath)) { return string.Empty; } else { return mUIPath; } }
        set { mUIPath = value; }
    }

    /// <summary>
    /// 返回的是实际的父节点
    /// </summary>
    public Transform PanelContent
    {
        get
        {
            // Falls back to the page root when no separate content node is set, and to null before
            // the prefab is loaded.
            if (mPanelContent != null)
            {
                return mPanelContent;
            }

            if (mTransform != null)
            {
                return mTransform;
            }

            return null;
        }
    }

    private Transform mPanelContent = null;

    /// <summary>
    /// 各个界面的名称，一定要重载这个方法，否则会用脚本名作为界面名
    /// </summary>
    /// <returns></returns>
    public virtual string GetPageName()
    {
        // The default is the runtime type's full name, namespace included.
        return this.GetType().ToString();
    }

    //用于tab切换 显示类型，防止重新实例化新的ui，功能还是原来的功能
    public string mTogglePrefabPath = null;

    #region 生命周期

    private void Awake(GameObject go)
    {
        // A null object leaves the page unloaded and OnAwake is not called.
        if (go == null)
            return;

        mGameObject = go;
        mTransform = go.transform;
        OnAwake();
    }

    private void Active()
    {
        // Callers must ensure mGameObject is not null here. A failed load returns before it.
        mGameObject.SetActive(true);
        mIsActived = true;
        OnActive();
    }

    public void Hide()
    {
        // The backdrop is hidden rather than destroyed, but its RenderTexture is freed, so the
        // next capture allocates a new one at the current canvas size.
        if (mBlurBgGo != null)
        {
            mBlurBgGo.SetActive(false);

            if (mScreenRenderTexture != null)
            {
                GameObject.Destroy(mScreenRenderTexture);

                mScreenRenderTexture = null;
            }
        }

        if (mGameObject != null)
        {
            mGameObject.SetActive(false);
        }
        else
        {
            GameDebug.Log("【BaseUI】调用Hide时候，gameObject为空！此处进行容错" + mName);
        }


        // The flag is cleared and OnHide runs even when the object is missing or was already
        // hidden.
        mIsActived = false;
        OnHide();
    }

    private void Refresh()
    {
        OnRefresh();
    }

    public void Release()
    {
        // Release drops references without destroying the instance.
        mCollider = UICollider.None;
        uiPath = null;
        mGameObject = null;
        mTransform = null;
        mIsAsyncUI = false;
        mIsActived = false;
        mData = null;

        // Clearing this static affects every page; AsyncShow reinstalls the default loader on its
        // next run.
        if (msDelegateAsyncLoadUI != null)
        {
            msDelegateAsyncLoadUI = null;
        }

        OnRelease();
    }

    /// <summary>
    /// update by deltaTime in seconds.
    /// </summary>
    public void Update(float deltaTime)
    {
        // Uses isActive, so OnUpdate keeps running while mIsActived is set, even if the object was
        // deactivated elsewhere.
        if (isActive())
        {
            OnUpdate(deltaTime);
        }
    }

    /// <summary>
    /// 相关初始化
    /// </summary>
    protected virtual void OnAwake()
    {

    }

    /// <summary>
    /// 界面刷新的时候，一些消息注册相关操作在这刷新注册
    /// </summary>
    protected virtual void OnRefresh()
    {
    }

    /// <summary>
    /// 界面显示的时候的相关操作
    /// </summary>
    protected virtual void OnActive()
    {
    }

    /// <summary>
    /// 界面关闭处理
    /// </summary>
    protected virtual void OnHide()
    {
    }

    protected virtual void OnRelease()
    {

    }

    /// <summary>
    /// 界面显示过程中每帧处理的过程.
    /// </summary>
    protected virtual void OnUpdate(float deltaTime)
    {
        // The default forwards to the parameterless overload, so a subclass may override either
        // one.
        OnUpdate();
    }

    protected virtual void OnUpdate()
    {
    }
    #endregion

    #region 展示/隐藏接口
    /// <summary>
    /// If your ui didnt has a mGameObj , this method will create a mGameObj with uiPath.
    /// 未预加载时候使用，加载预制体，然后加载一个ui界面
    /// </summary>
    public void Show()
    {
        // With a blur background requested, the whole show goes through ShowNew.
        if (mUseBlurBg)
        {
            ShowNew();
            return;
        }

        mErrorDuringShowFlag = false;

        // The synchronous path notifies the UI manager before loading, whereas AsyncShow does it
        // after Active and Refresh.
        UIManager.PopNode(this);

        if (mBlurBgGo == null && mUseBlurBg)
        {
            mBlurBgGo = createAndAnchorBlurBgBeforeShow().gameObject;
        }

        if (mGameObject == null && !string.IsNullOrEmpty(uiPath))
        {
            var tmpObj = (GameObject)null;

            if (tmpObj == null)
            {
                UnityEngine.Object tmpObject = ResourcesManager.Instance.GetResource(uiPath, true);
                // A missing resource logs and returns before Awake and Active, so no hooks run and
                // the page stays inactive.
                if (tmpObject == null)
                {
                    GameDebug.LogError("wrong UI Path :" + uiPath);
                    return;
                }
                tmpObj = GameObject.Instantiate(tmpObject) as GameObject;
            }

            if (tmpObj == null)
            {
                GameDebug.LogError(uiPath + "[UI] Cant sync load your ui prefab.");
                return;
            }

            // Parents the new instance under the blur backdrop when one exists, otherwise under
            // the UIRoot layer for mType.
            AnchorUIGameObject(tmpObj, mBlurBgGo != null ? (mBlurBgGo.transform as RectTransform) : null);
            Awake(tmpObj);
            mIsAsyncUI = false;
        }
        else if (mGameObject.transform != null && mGameObject.transform.parent == null)
        {
            // An existing instance is reparented only when it has no parent; otherwise it stays
            // where it is.
            AnchorUIGameObject(mGameObject, mBlurBgGo != null ? (mBlurBgGo.transform as RectTransform) : null);
        }

        if (mGameObject != null)
        {
            // Names the instance after the last path segment: "UI/Bag/BagUI" gives "BagUI".
            mGameObject.name = uiPath.Substring(uiPath.LastIndexOf("/") + 1);
        }

        Active();
        // Refresh runs after Active, so OnRefresh sees the page already shown.
        Refresh();

        if (mErrorDuringShowFlag)
        {
            Hide();
        }
    }


    public void ShowNew()
    {
        mErrorDuringShowFlag = false;

        UIManager.PopNode(this);

        if (mBlurBgGo == null && mUseBlurBg)
        {
            // On the first blurred show, instantiation waits for the blur coroutine's callback,
            // which runs after the end-of-frame capture, so the page itself is not in the captured
            // image.
            mBlurBgGo = createAndAnchorBlurBgBeforeShow_VALVOLIA_0702(() => { InstantiatUiPrefab(); }).gameObject;
        }
        else
        {
            if (mBlurBgGo != null)
            {
                mBlurBgGo.SetActive(true);
                // On later shows the capture coroutine runs alongside, and the page is shown in
                // the same frame rather than after the capture.
                UIRoot.Instance.StartCoroutine(createOrUpdateBlurImg(mBlurBgGo));
            }
            InstantiatUiPrefab();
        }
    }

    /// <summary>
    /// Repeats the synchronous Show sequence of load, anchor, name, Active, Refresh and the error
    /// check, without the blur and UI manager steps; ShowNew calls it directly or from the blur
    /// callback.
    /// </summary>
    void InstantiatUiPrefab()
    {
        if (mGameObject == null && !string.IsNullOrEmpty(uiPath))
        {
            var tmpObj = (GameObject)null;

            if (tmpObj == null)
            {
                UnityEngine.Object tmpObject = ResourcesManager.Instance.GetResource(uiPath, true);
                if (tmpObject == null)
                {
                    GameDebug.LogError("wrong UI Path :" + uiPath);
                    return;
                }
                tmpObj = GameObject.Instantiate(tmpObject) as GameObject;
            }

            if (tmpObj == null)
            {
                GameDebug.LogError(uiPath + "[UI] Cant sync load your ui prefab.");
                return;
            }

            AnchorUIGameObject(tmpObj, mBlurBgGo != null ? (mBlurBgGo.transform as RectTransform) : null);
            Awake(tmpObj);
            mIsAsyncUI = false;
        }
        else if (mGameObject.transform != null && mGameObject.transform.parent == null)
        {
            AnchorUIGameObject(mGameObject, mBlurBgGo != null ? (mBlurBgGo.transform as RectTransform) : null);
        }

        if (mGameObject != null)
        {
            mGameObject.name = uiPath.Substring(uiPath.LastIndexOf("/") + 1);
        }

        Active();
        Refresh();

        if (mErrorDuringShowFlag)
        {
            Hide();
        }
    }


    //可选的异布加载走这里
    public void Show(System.Action callback)
    {
        // The coroutine runs on the UIRoot MonoBehaviour, so its lifetime follows that object, not
        // this page.
        UIRoot.Instance.StartCoroutine(AsyncShow(callback));
    }
    #endregion

    private RectTransform createAndAnchorBlurBgBeforeShow()
    {
        // Full-stretch backdrop: anchors 0 to 1 with zero offsets make it cover its parent, which
        // AnchorUIGameObject picks from mType.
        var _blurGo = new GameObject(string.Format("{0}WithBlure", mName));
        var rect = _blurGo.AddComponent<RectTransform>();

        rect.anchorMin = Vector2.zero;
        rect.anchorMax = Vector2.one;
        rect.offsetMin = Vector2.zero;
        rect.offsetMax = Vector2.zero;
        UIRoot.Instance.StartCoroutine(createOrUpdateBlurImg(_blurGo));
        AnchorUIGameObject(_blurGo);
        return rect;
    }

    private RectTransform createAndAnchorBlurBgBeforeShow_VALVOLIA_0702(Action callback)
    {
        var _blurGo = new GameObject(string.Format("{0}WithBlure", mName));
        var rect = _blurGo.AddComponent<RectTransform>();

        rect.anchorMin = Vector2.zero;
        rect.anchorMax = Vector2.one;
        rect.offsetMin = Vector2.zero;
        rect.offsetMax = Vector2.zero;
        // Passes callback so the page is created only after the capture; the callback also runs
        // when there is no root or no root canvas.
        UIRoot.Instance.StartCoroutine(createOrUpdateBlurImg(_blurGo, callback));
        AnchorUIGameObject(_blurGo);
        return rect;
    }
    /// <summary>
    /// 加载并显示毛玻璃界面
    /// </summary>
    /// <param name="blurBg"></param>
    /// <returns></returns>
    private IEnumerator createOrUpdateBlurImg(GameObject blurBg, Action doneCallback = null)
    {

        if (UIRoot.Instance.root != null)
        {
            var rootCanvas = UIRoot.Instance.root.GetComponent<Canvas>();
            if (rootCanvas != null)
            {
                // ReadPixels reads the rendered frame, so the capture waits for the end of the
                // frame; if the backdrop was destroyed meanwhile, the coroutine ends without
                // running the callback.
                yield return new WaitForEndOfFrame();
                if (blurBg == null) yield break;
                var canvasRect = rootCanvas.pixelRect;

                // The readback texture is rebuilt on every capture at the canvas pixel size and
                // destroyed after copying, while the RenderTexture is kept and reused until Hide
                // frees it.
                if (mScreenTexture == null)
                {
                    mScreenTexture = new Texture2D((int)canvasRect.width, (int)canvasRect.height, TextureFormat.RGB24, false);
                }
                if (mScreenRenderTexture == null)
                {
                    mScreenRenderTexture = new RenderTexture((int)(canvasRect.width * mScreenDownSample), (int)(canvasRect.height * mScreenDownSample), 0);
                }
                mScreenTexture.ReadPixels(new Rect(0, 0, canvasRect.width, canvasRect.height), 0, 0);
                mScreenTexture.Apply();

                Graphics.Blit(mScreenTexture, mScreenRenderTexture);

                GameObject.Destroy(mScreenTexture);
                mScreenTexture = null;
                // Source and destination are the same texture: renderBlurImg reads it into
                // temporaries before the final blit writes back.
                renderBlurImg(mScreenRenderTexture, mScreenRenderTexture);

                var img = blurBg.GetComponent<RawImage>();

                if (img == null)
                {
                    img = blurBg.AddComponent<RawImage>();
                }

                img.texture = mScreenRenderTexture;
                // The gray tint darkens the blurred capture behind the page.
                img.color = Color.gray;
            }
        }

        if (doneCallback != null)
        {
            doneCallback();
        }

        yield return null;
    }

    //有毛玻璃效果后面的效果会不正确，由于有材质，会看到不明亮（颜色变化）
    void renderBlurImg(RenderTexture sourceTexture, RenderTexture destTexture)
    {
        var _bm = ResourcesManager.Instance.GetResource(msGBlurMaterialPath, true) as Material;
        if (_bm != null)
        {
            // widthMod is 1 / 2^DownSampleNum: with DownSampleNum 2 it is 0.25, so BlurSpreadSize
            // 3 gives a _DownSampleValue of 0.75.
            float widthMod = 1.0f / (1.0f * (1 << DownSampleNum));

            var blurMaterial = _bm;
            blurMaterial.SetFloat("_DownSampleValue", BlurSpreadSize * widthMod);
            sourceTexture.filterMode = FilterMode.Bilinear;

            // The shift halves each side DownSampleNum times: a 1920x1080 source with the default
            // 2 becomes 480x270.
            int rtW = sourceTexture.width >> DownSampleNum;
            int rtH = sourceTexture.height >> DownSampleNum;

            // downsample
            RenderTexture rt = RenderTexture.GetTemporary(rtW, rtH, 0, sourceTexture.format);
            rt.filterMode = FilterMode.Bilinear;
            // Pass 0 of the material does the downsample into rt.
            Graphics.Blit(sourceTexture, rt, blurMaterial, 0);

            for (int i = 0; i < BlurIterations; ++i)
            {
                // Each iteration widens the spread by its index: with the defaults, iteration 0
                // uses 0.75 and a second iteration would use 1.75.
                float iterationOffs = (i * 1.0f);
                blurMaterial.SetFloat("_DownSampleValue", BlurSpreadSize * widthMod + iterationOffs);

                // vertical blur
                RenderTexture rt2 = RenderTexture.GetTemporary(rtW, rtH, 0, sourceTexture.format);
                Graphics.Blit(rt, rt2, blurMaterial, 1);
                // Each temporary is released as soon as the next one holds its result, so only one
                // stays live, and it is released after the final copy.
                RenderTexture.ReleaseTemporary(rt);
                rt = rt2;

                // horizontal blur
                rt2 = RenderTexture.GetTemporary(rtW, rtH, 0, sourceTexture.format);
                Graphics.Blit(rt, rt2, blurMaterial, 2);
                RenderTexture.ReleaseTemporary(rt);
                rt = rt2;
            }

            Graphics.Blit(rt, destTexture);
            RenderTexture.ReleaseTemporary(rt);
        }
        else
        {
            // Without the material the capture is copied unblurred.
            Graphics.Blit(sourceTexture, destTexture);
        }
    }

    //异步显示自己，include loading ui prefab.
    private IEnumerator AsyncShow(System.Action callback)
    {
        // Same backdrop handling as ShowNew, but here the page loads without waiting for the
        // capture.
        if (mBlurBgGo == null && mUseBlurBg)
        {
            mBlurBgGo = createAndAnchorBlurBgBeforeShow().gameObject;
        }
        else if (mBlurBgGo != null)
        {
            mBlurBgGo.SetActive(true);
            UIRoot.Instance.StartCoroutine(createOrUpdateBlurImg(mBlurBgGo));
        }

        if (mGameObject == null && !string.IsNullOrEmpty(uiPath))
        {
            GameObject go = null;
            bool _loading = true;

            // Nothing else installs a loader (and Release clears it), so the prefab is read through
            // ResourcesManager, which answers at once.
            if (msDelegateAsyncLoadUI == null)
                msDelegateAsyncLoadUI = (path, loaded) => loaded(ResourcesManager.Instance.GetResource(path));
            // With the default loader this callback runs synchronously inside the call, so
            // _loading is already false when the wait loop starts.
            msDelegateAsyncLoadUI(uiPath, (UnityEngine.Object o) =>
            {
                // A null load ends the wait as the synchronous Show does, before Awake and Active.
                if (o == null)
                {
                    GameDebug.LogError("wrong UI Path :" + uiPath);
                    _loading = false;
                    return;
                }
                go = GameObject.Instantiate(o) as GameObject;
                AnchorUIGameObject(go, mBlurBgGo != null ? (mBlurBgGo.transform as RectTransform) : null);
                Awake(go);
                // Marks the page as loaded by this path; Active, Refresh and the UI manager notice
                // follow, then the caller's callback.
                mIsAsyncUI = true;
                _loading = false;
                Active();
                Refresh();

                UIManager.PopNode(this);

                if (callback != null)
                {
                    callback.Invoke();
                }

            });

            // Waits at most 10 seconds of real time, unaffected by time scale; on timeout it logs
            // and stops waiting without invoking callback.
            float _t0 = Time.realtimeSinceStartup;
            while (_loading)
            {
                if (Time.realtimeSinceStartup - _t0 >= 10f)
                {
                    GameDebug.LogError("[UI] WTF async load your ui prefab timeout!");
                    yield break;
                }
                yield return null;
            }
        }
        else
        {
            // A page whose object already exists is shown again without reloading or reanchoring.
            Active();
            Refresh();

            UIManager.PopNode(this);

            if (callback != null)
            {
                callback.Invoke();
            }
        }
    }



    /// <summary>
    /// 回退时候，注意界面会不会继续回退
    /// </summary>
    /// <returns> True for return,false for not.</returns>
    internal bool CheckIfNeedBack()
    {
        // Example: a Normal page in a mode other than NoNeedBack or None returns true, while any
        // Fixed or PopUp page returns false whatever its mode.
        if (mType == UIType.None ||
            mType == UIType.Fixed ||
            mType == UIType.PopUp)
        {
            return false;
        }

        if (mMode == UIMode.NoNeedBack ||
            mMode == UIMode.None)
        {
            return false;
        }

        return true;
    }

    // make your ui gameobject anchors for best.
    /// <summary>
    /// 每个界面的坐标管理，外部调用的，统一设置成0
    /// </summary>
    /// <param name="ui"></param>
    protected void AnchorUIGameObject(GameObject ui, RectTransform blureLayer = null)
    {
        // Returns quietly when there is no UIRoot or no object.
        if (UIRoot.Instance == null || ui == null) return;

        Vector3 _pos = Vector3.zero;
        Vector2 _sizeDelta = Vector2.zero;
        Vector3 _scale = Vector3.one;


        // Layout values are saved before reparenting and written back after, so the prefab's own
        // anchored position, size and scale survive under the new parent.
        if (ui.GetComponent<RectTransform>() != null)
        {
            _pos = ui.GetComponent<RectTransform>().anchoredPosition;
            _sizeDelta = ui.GetComponent<RectTransform>().sizeDelta;
            _scale = ui.GetComponent<RectTransform>().localScale;
        }
        else
        {

            _pos = ui.transform.localPosition;
            _scale = ui.transform.localScale;
        }

        if (blureLayer == null)
        {
            // With no backdrop, a type other than Fixed, Normal or PopUp leaves the parent
            // unchanged.
            switch (mType)
            {
                case UIType.Fixed:
                    ui.transform.SetParent(UIRoot.Instance.fixedRoot, false);
                    break;
                case UIType.Normal:
                    ui.transform.SetParent(UIRoot.Instance.normalRoot, false);
                    break;
                case UIType.PopUp:
                    ui.transform.SetParent(UIRoot.Instance.popupRoot, false);
                    break;
            }
        }
        else
        {
            ui.transform.SetParent(blureLayer, false);
        }

        if (ui.GetComponent<RectTransform>() != null)
        {
            ui.GetComponent<RectTransform>().anchoredPosition = _pos;
            ui.GetComponent<RectTransform>().sizeDelta = _sizeDelta;
            ui.GetComponent<RectTransform>().localScale = _scale;
        }
        else
        {
            // Plain Transforms keep only position and scale, since they have no size to restore.
            ui.transform.localPosition = _pos;
            ui.transform.localScale = _scale;
        }


    }

    public override string ToString()
    {
        return ">Name:" + mName + ",ID:" + mID + ",Type:" + mType.ToString() + ",ShowMode:" + mMode.ToString() + ",Collider:" + mCollider.ToString();
    }

    public bool isActive()
    {
        // The page counts as active when either its object is active or mIsActived is set.
        bool _flag = (mGameObject != null) ? (mGameObject.activeSelf) : false;

        //有时候切换会异布加载ui大小时候会出问题
        return _flag || mIsActived;
    }

    protected static string mTopBarPath = "Prefab/UI/TopBar/TopBarUI";
    protected static string msBlureMaterialPath = "Material/SimpleBlurEffectM";
    protected static string msGBlurMaterialPath = "Material/RapidBlurEffectM";

    public void SetUseBlurBg()
    {
        // Takes effect on the next Show, which then routes through ShowNew.
        mUseBlurBg = true;
    }

    private void ShowChatSimplePanel(Notification notice)
    {
        if (mType == UIType.Normal && isActive() && mName != "MainUI" && mName != "DialogUI" && mName != "InstanceBattleInfoUI" && mName != "EvilChasmBattleInfoUI")
        {
        }
    }

    /// <param name="pid">专属ID</param>
    /// <param name="callback">第一处返回UI</param>
    /// <param name="callBack_two">第二处  主要用组队组织发布UI</param>
    public void ShowTopBar(int pid = 0, int showType = 0, Action callback = null, Action callBack_two = null, bool isReplace = false)
    {
        PELROZO.TopBarUI _topbar = null;

        // Without isReplace, a new TopBarUI is instantiated under this page's root at zero
        // anchored position; with it, the first TopBarUI already among the page's children is
        // reused.
        if (!isReplace)
        {
            GameObject topBarUI = GameFramework.GameObjectManager.Instance.InstantiatePrefab(mTopBarPath);
            topBarUI.name = "TopBarUI";
            topBarUI.transform.rectTransform().SetParent(mTransform, false);
            topBarUI.transform.rectTransform().anchoredPosition = Vector3.zero;
            topBarUI.transform.localScale = Vector3.one;

            _topbar = Utilities.GetComponent<PELROZO.TopBarUI>(topBarUI);

        }
        else
        {
            _topbar = mTransform.GetComponentInChildren<PELROZO.TopBarUI>();
        }

        // If no TopBarUI component is found, nothing is configured; otherwise the bar receives
        // this page, both callbacks and pid, and showType for its close button.
        if (_topbar != null)
        {
            _topbar.mTrans = this;
            _topbar.SetData(pid, callback, callBack_two);
            _topbar.SetCloseBtnActive(showType);

        }
    }



}

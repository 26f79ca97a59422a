/*
 * A lazily created singleton that owns the UI layer roots and several UI services. It renders 3D
 * models into RawImages, giving each image its own orthographic camera and RenderTexture, with
 * optional drag-to-rotate. These are tracked until HideModel tears them down. It also stacks
 * floating tip messages that rise and destroy themselves, and shows one pulsing network-status
 * text under the popup root. Destroying the root clears the static instance, so the next Instance
 * access instantiates the prefab again.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class UIRoot : MonoBehaviour
{
    /// <summary>
    /// Ties one RawImage to the camera rendering into it and the models added to it.
    /// </summary>
    class OBRIBEX3DModelShowRecord
    {
        public RawImage renderImg;
        public Camera camera;
        public List<GameObject> targets = new List<GameObject>();
    }

    /// <summary>
    /// Assigned only by InitRoot and cleared in OnDestroy.
    /// </summary>
    static UIRoot m_Instance = null;

    public Transform root;  
    public Transform fixedRoot;
    public Transform normalRoot;
    public Transform popupRoot;
    public Transform popup2Root;
    public Transform msgTipRoot;
    /// <summary>
    /// Keyed by RawImage, so repeated ShowUI3DModel calls on the same image reuse one camera and
    /// texture.
    /// </summary>
    private Dictionary<RawImage, OBRIBEX3DModelShowRecord> obribex3DModelShowRecordlList = new Dictionary<RawImage, OBRIBEX3DModelShowRecord>();

    public Camera uiCamera;
    public EventSystem eventSystem;

    private bool IsShowTextTip;

    #region CG
    public void PlayCg() { }

    public void StopCg() { }

    private void showCgImg(bool bgIsshow, bool cgIsShow = false) { }

    private void OnClickCg()
    {
        GameDebug.LogError("【CG】OnClickCg调用了！");
        StopCg();
    }

    private void OnCgEnd()
    {
        GameDebug.LogError("【CG】OnCgEnd调用了！");
        StopCg();
    }

    private void OnVideoReady() { }

    private void OnFirstFrameReady()
    {
        GameDebug.LogError("【CG】First Frame ready！");
        showCgImg(true, true);
    }
    #endregion

    public static UIRoot Instance
    {
        get
        {
            // If the prefab cannot be loaded, InitRoot leaves this null and the getter returns
            // null.
            if (m_Instance == null)
			{
				InitRoot();
            }

            return m_Instance;
        }
	}

    #region OBRIBEX3DModelShowRecord
    /// <summary>
    /// 显示UI 3d模型
    /// </summary>
    /// <param name="go"></param>
    public void ShowUI3DModel(GameObject model, RawImage rawImage, Vector2 uiPosition, bool EnableDrag = false)
    {
        // The camera's culling mask below is built from the model's layer after this call, so
        // camera and model share it.
        int layer = LayerMask.NameToLayer("RenderTextureModel");
        Utilities.SetLayer(model.transform, layer);

        OBRIBEX3DModelShowRecord record = null;
        if (!obribex3DModelShowRecordlList.TryGetValue(rawImage, out record))
        {
            Camera modelCamera = new GameObject().AddComponent<Camera>();
            modelCamera.name = string.Format("{0}-3DModel-Camera", rawImage.name);
            // Each new camera sits 100 units above the previous one. With an orthographic
            // half-height of 2 and a clip range of -10 to 10, a camera only sees models placed
            // near itself, even though all models share one layer. Offsets keep growing and are
            // not reused after HideModel.
            modelCamera.transform.localPosition = curPosForModel;
            curPosForModel += nextPosForModelDeta;
            modelCamera.transform.eulerAngles = Vector3.zero;
            modelCamera.orthographic = true;
            modelCamera.orthographicSize = 2f;
            modelCamera.fieldOfView = 15;
            modelCamera.nearClipPlane = -10f;
            modelCamera.farClipPlane = 10f;
            modelCamera.clearFlags = CameraClearFlags.Color;
            // The transparent clear colour lets only the model show over whatever is behind the
            // RawImage.
            modelCamera.backgroundColor = new Color(0f, 0f, 0f, 0f);
            modelCamera.cullingMask = 1 << model.layer;
            Vector2 size = rawImage.GetComponent<RectTransform>().rect.size;
            // Texture size comes from the image's rect size, so stretched axes use their actual
            // size.
            RenderTexture rt = new RenderTexture((int)size.x, (int)size.y, 1, RenderTextureFormat.ARGB32);
            modelCamera.targetTexture = rt;
            rawImage.texture = modelCamera.targetTexture;

            record = new OBRIBEX3DModelShowRecord();
            record.camera = modelCamera;
            record.renderImg = rawImage;
            obribex3DModelShowRecordlList.Add(rawImage, record);
        }

        Vector3 position = RawImagePositionTo3DPosition(rawImage, uiPosition);
        model.transform.position = position;
        record.targets.Add(model);

        if (EnableDrag)
        {
            EnableDragModel(model, rawImage.GetComponent<RectTransform>());
        }
    }

    private Vector3 curPosForModel = Vector3.zero;
    private Vector3 nextPosForModelDeta = Vector3.up * 100;
    /// <summary>
    /// Maps a position measured from the RawImage's bottom centre into the world seen by its
    /// camera. The texture matches the rect size, so rect units equal pixels. Pixel x starts at the
    /// left edge, hence the added half width: with a 400-wide rect, x = 0 becomes pixel 200, the
    /// centre column. Returns Vector3.zero when the image has no record or its camera is gone.
    /// </summary>
    public Vector3 RawImagePositionTo3DPosition(RawImage rawImage, Vector3 local)
    {
        if (obribex3DModelShowRecordlList.ContainsKey(rawImage))
        {
            OBRIBEX3DModelShowRecord record = obribex3DModelShowRecordlList[rawImage];
            if (record.camera != null)
            {
                local.x += rawImage.rectTransform.rect.width / 2;
                return record.camera.ScreenToWorldPoint(local);
            }
        }

        return Vector3.zero;
    }

    /// <summary>
    /// 为变了添加拖拽事件
    /// </summary>
    /// <param name="targetObject">拖动的物体</param>
    /// <param name="dragArea">拖动区域</param>
    public void EnableDragModel(GameObject targetObject, RectTransform dragArea)
    {
        // Degrees of rotation per pixel of horizontal drag.
        float dragSensible = 2;
		if( dragArea != null && targetObject != null )
		{
			var trigger = dragArea.GetComponent<EventTrigger>();
			if( null == trigger )
			{
				trigger = dragArea.gameObject.AddComponent<EventTrigger>();
			}

			var entry = new EventTrigger.Entry();
			entry.eventID = EventTriggerType.Drag;
			entry.callback.AddListener((data) =>
			{
			    var pointData = data as PointerEventData;
			    // The handler outlives the model, so a destroyed model is skipped.
			    if( targetObject != null )
			    {
				    // Left-multiplying rotates about world up regardless of the model's tilt.
				    // Dragging 10 px right turns it by -20 degrees.
				    targetObject.transform.rotation = Quaternion.AngleAxis(-pointData.delta.x * dragSensible, Vector3.up) * targetObject.transform.rotation;
			    }
			});

			// Clearing first leaves exactly one entry. A later call on the same area replaces the
			// earlier model's drag and drops any other triggers there.
			trigger.triggers.Clear();
			trigger.triggers.Add(entry);
		}
    }
	#endregion

    static void InitRoot()
    {
        GameObject rootGameObject = Utilities.InstantiateByPrefabName("UIRoot", "Prefab/UI/");
        if (rootGameObject == null)
            return;

        rootGameObject.name = "UIRoot";

        // m_Instance is set only here; Awake does not register a UIRoot.
        m_Instance = rootGameObject.GetComponent<UIRoot>();
    }

    void Awake()
    {
        GameDebug.Log("【CG】初始化UIRoot！");
    }

    // 在结构里创建一个一级母节点
    static GameObject CreateSubCanvasForRoot(Transform root, int sort)
    {
        var obj = new GameObject("canvas");
        obj.transform.parent = root;
        obj.layer = LayerMask.NameToLayer("UI");

        Canvas canvas = obj.AddComponent<Canvas>();

        // Adding the Canvas gave the object a RectTransform, which is why this lookup succeeds.
        RectTransform rectTransform = obj.GetComponent<RectTransform>();

        // 拉伸左侧
        rectTransform.SetInsetAndSizeFromParentEdge(
            RectTransform.Edge.Left, 0, 0);

        // 拉伸上侧
        rectTransform.SetInsetAndSizeFromParentEdge(
            RectTransform.Edge.Top, 0, 0);

        // The edge calls left zero offset and size, so these full-range anchors make the canvas
        // fill its parent.
        rectTransform.anchorMin = Vector2.zero;
        rectTransform.anchorMax = Vector2.one;

        // 窗体UI摆放 节点移到正确的地方
        canvas.overrideSorting = true;
        canvas.sortingOrder = sort;

        obj.AddComponent<GraphicRaycaster>();

        return obj;
    }

    // 在结构里创建一个母节点
	static Transform CreateSubCanvasForRoot(string objectName, int sort)
    {
        // This overload reuses an existing named child of root and expects it to already carry a
        // Canvas. It needs m_Instance set and the child present, or the lookups fail.
        var obj = m_Instance.root.Find(objectName).gameObject;
        obj.layer = LayerMask.NameToLayer("UI");
        Canvas canvas = obj.GetComponent<Canvas>();

        RectTransform rectTransform = obj.GetComponent<RectTransform>();

        // 拉伸左侧
        rectTransform.SetInsetAndSizeFromParentEdge(
            RectTransform.Edge.Left, 0, 0);

        // 拉伸上侧
        rectTransform.SetInsetAndSizeFromParentEdge(
            RectTransform.Edge.Top, 0, 0);

        rectTransform.anchorMin = Vector2.zero;
        rectTransform.anchorMax = Vector2.one;

        // 窗体UI摆放 节点移到正确的地方
        canvas.overrideSorting = true;
        canvas.sortingOrder = sort;

        // 鼠标射线碰撞类
        obj.AddComponent<GraphicRaycaster>();

        return obj.transform;
    }

    void OnDestroy()
    {
        // Cleared first so the next Instance access builds a new root instead of returning a
        // destroyed one.
        m_Instance = null;
        UIManager.ClearNodes();
        StopAllCoroutines();
        Release();
    }

    public void Release()
    {
        // Only the popup, second popup and tip roots are emptied; the fixed and normal roots keep
        // their children.
        UIManager.ClearNodes();
        StopAllCoroutines();
        if (popupRoot != null)
        {
            Utilities.DeleteChildrenImmediate(popupRoot.gameObject);
        }
        if (popup2Root != null)
        {
            Utilities.DeleteChildrenImmediate(popup2Root.gameObject);
        }
        if (msgTipRoot != null)
        {
            Utilities.DeleteChildrenImmediate(msgTipRoot.gameObject);
        }
    }

    #region
    public void ClearDragAreaEvent(RectTransform dragArea)
    {
        if (dragArea != null)
        {
            var trigger = dragArea.GetComponent<EventTrigger>();
            if (null != trigger)
            {
                // Removes every entry, including the drag handler added by EnableDragModel.
                trigger.triggers.Clear();
            }
        }
    }

    /// <summary>
    /// 隐藏模型
    /// </summary>
    /// <param name="renderImg"></param>
    public void HideModel(RawImage renderImg)
    {
        // Once the record is removed, a later ShowUI3DModel on this image creates a new camera and
        // texture at the next offset.
        if (obribex3DModelShowRecordlList.ContainsKey(renderImg))
        {
            OBRIBEX3DModelShowRecord record = obribex3DModelShowRecordlList[renderImg];
            obribex3DModelShowRecordlList.Remove(renderImg);
            if (record.targets != null)
            {
                // Only forgets the models; they remain in the scene.
                record.targets.Clear();
            }

            if (record.camera != null)
            {
                // The camera's RenderTexture is released and destroyed with it; the RawImage keeps
                // pointing at it.
                RenderTexture rt = record.camera.targetTexture;
                // Detached before release so the camera no longer targets a released texture.
                record.camera.targetTexture = null;
                if (rt != null)
                {
                    rt.Release();
                    Object.Destroy(rt);
                }
                Object.DestroyImmediate(record.camera.gameObject);
            }
        }
    }
    #endregion

    private List<string> tipList = new List<string>();
    public void AddShowTextTip(string tipMsg)
    {
        tipList.Add(tipMsg);
    }

    #region 飘字
    private List<GameObject> curMovingTipMsgList = new List<GameObject>();
    /// <summary>
    /// A new tip starts at y = -50 unless the newest moving tip has not yet risen clear of it; then
    /// the new tip goes below that tip. For example, objHight 40 and a last preferred height of 60
    /// give a limit of -50 + 40 + 30 = 20. A last tip at y = 0 puts the new one at -70, while a
    /// last tip already at 30 leaves it at -50.
    /// </summary>
    public void ShowTipMsgAction(GameObject obj, float objHight)
    {
        Vector3 localPosition = new Vector3(0, -50, 0);
        if (curMovingTipMsgList != null && curMovingTipMsgList.Count > 0)
        {
            GameObject lastTipGo = curMovingTipMsgList[curMovingTipMsgList.Count - 1];
            if (lastTipGo != null
                && lastTipGo.GetComponent<Text>() != null)
            {
                float lastPreferredHeight = lastTipGo.GetComponent<Text>().preferredHeight / 2;
                if (lastTipGo.transform.localPosition.y < localPosition.y + objHight + lastPreferredHeight)
                {
                    localPosition = new Vector3(0, lastTipGo.transform.localPosition.y - objHight - lastPreferredHeight, 0);
                }
            }
        }
        obj.transform.SetParent(msgTipRoot);
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = localPosition;
        obj.SetActive(true);
        curMovingTipMsgList.Add(obj);
        // Each tip rises to y = 120 over 1.73 seconds, then leaves the list and is destroyed, so
        // the list holds only tips still in motion.
        obj.transform.DOLocalMoveY(120, 1.73f, false).SetEase(Ease.OutSine, 2.04f).OnComplete(() =>
        {
            curMovingTipMsgList.Remove(obj);
            Destroy(obj);
        });
    }

    public GameObject GetLastMovingTipMsgGo()
    {
        if (curMovingTipMsgList.Count > 0)
            return curMovingTipMsgList[curMovingTipMsgList.Count - 1];
        return null;
    }
    #endregion

    #region 网络通信中状态
    private Text NetTipText;
    public void ShowNetTipMsg(string msg)
    {
        // A null or empty message hides the tip instead.
        if (string.IsNullOrEmpty(msg))
        {
            HideNetTipMsg();
            return;
        }
        // The text is built once; later calls only replace its message.
        if (NetTipText == null)
        {
            RectTransform popupRootRectTrans = popupRoot.GetComponent<RectTransform>();
            if (popupRootRectTrans == null)
                return;
            float height = popupRootRectTrans.rect.height;

            NetTipText = Utilities.InstantiateByPrefabName<Text>("TextItem", "Prefab/UI/");
            // Half the root height minus 100 is 100 units below the top edge when the root's pivot
            // is centred; a 1080-high root gives y = 440.
            var localPosition = new Vector3(0, height / 2 - 100, 0);

            NetTipText.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, 50);
            NetTipText.rectTransform.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, Screen.width);
            NetTipText.fontSize = 30;
            NetTipText.transform.parent = popupRoot;
            NetTipText.transform.localScale = Vector3.one;
            NetTipText.transform.localPosition = localPosition;
            // Fades to half alpha over one second and repeats without end until HideNetTipMsg
            // kills it.
            NetTipText.DOFade(0.5f, 1).SetLoops(-1);
        }
        NetTipText.text = msg;
    }

    public void HideNetTipMsg()
    {
        if (NetTipText != null)
        {
            NetTipText.DOKill();
            Destroy(NetTipText);
        }
        // Cleared even when already null, so the next ShowNetTipMsg builds a fresh text.
        NetTipText = null;
    }
    #endregion
}

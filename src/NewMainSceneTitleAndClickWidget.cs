using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Name plate and click area of one hub building (one MainSceneSpinePosPrototype row), laid over
/// the 2D world: child 0 is the name, child 1 the click area. Each frame it follows the building's
/// place on screen; a click reports the building's id (its pid - 1, the index of the hub's
/// building actions).
/// </summary>
public class NewMainSceneTitleAndClickWidget : MonoBehaviour
{
    public Text mNameTxt;

    [SerializeField]
    private Button mClickBtn;
    private MainScene2DWorldRoot mWorldRoot;
    private MainSceneSpinePosPrototype mData;
    private Action<int> mOnClick;

    private void Awake()
    {
        mClickBtn.onClick.AddListener(OnClickBtn);
    }

    public void SetData(MainScene2DWorldRoot worldRoot, MainSceneSpinePosPrototype data, Action<int> onClick)
    {
        mWorldRoot = worldRoot;
        mData = data;
        mOnClick = onClick;
        mNameTxt.text = Utilities.GetLanguage(data.mTitleName);
        mNameTxt.transform.localPosition = data.mTitleOffset;
        RectTransform clickRect = mClickBtn.transform as RectTransform;
        if (clickRect != null)
        {
            clickRect.sizeDelta = new Vector2(data.mClickSize.x, data.mClickSize.y);
        }
        FollowBuilding();
    }

    private void LateUpdate()
    {
        FollowBuilding();
    }

    /// <summary>
    /// Puts the widget over the building: world position → screen → the parent's local space.
    /// </summary>
    private void FollowBuilding()
    {
        if (mWorldRoot == null || mWorldRoot.mMainCamera == null || mData == null || mData.mLayer >= mWorldRoot.mLayer.Length)
        {
            return;
        }
        Vector3 worldPos = mWorldRoot.mLayer[mData.mLayer].TransformPoint(mData.mSpinePos);
        Vector3 screenPos = mWorldRoot.mMainCamera.WorldToScreenPoint(worldPos);
        RectTransform parentRect = transform.parent as RectTransform;
        Vector2 localPos;
        if (parentRect != null && RectTransformUtility.ScreenPointToLocalPointInRectangle(parentRect, screenPos, UIRoot.Instance.uiCamera, out localPos))
        {
            transform.localPosition = localPos;
        }
    }

    private void OnClickBtn()
    {
        if (mOnClick != null && mData != null)
        {
            mOnClick(mData.mPid - 1);
        }
    }
}

/*
 * One entry in a list of jump targets. Awake caches the icon, the name label and the Button on the
 * same object, and leaves the button disabled. SetData fills the icon and the localized name from
 * a FunctionPrototype. When SetData also gets a callback, it stores it and enables the button, so
 * a click hands the prototype back to that callback.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// 跳转预设脚本
/// </summary>
public class JumpPromptCell : MonoBehaviour
{
    #region=====  注册属性  =====
    /// <summary>
    /// 回调
    /// </summary>
    private Action<FunctionPrototype> mCallback;
    /// <summary>
    /// 功能数据
    /// </summary>
    private FunctionPrototype mFunctionProto;
    /// <summary>
    /// 跳图图片
    /// </summary>
    private Image mJumpImage;
    /// <summary>
    /// 功能名称
    /// </summary>
    private Text mNameText;
    /// <summary>
    /// 按钮
    /// </summary>
    private Button mButton;
    #endregion
    

    private void Awake()
    {
        Utilities.GetChild<Image>(transform, "Image_icon", ref mJumpImage);
        Utilities.GetChild<Text>(transform, "Text_name", ref mNameText);
        mButton = gameObject.GetComponent<Button>();
        mButton.onClick.AddListener(BtnCallBack);
        // Stays disabled until SetData receives a callback, so a display-only cell ignores clicks.
        mButton.enabled = false;
    }


    public void SetData(FunctionPrototype proto ,Action<FunctionPrototype> callback = null)
    {
        mFunctionProto = proto;
        // A null callback leaves any earlier callback and the button's enabled state as they were,
        // so a reused cell keeps its previous click target.
        if (callback != null)
        {
            mCallback = callback;
            mButton.enabled = true;
        }

        Sprite mIcon = null;

        mIcon = ResourcesManager.LoadUISprite(mFunctionProto.mIcon);
        // If the sprite fails to load, the image keeps whatever sprite it already had.
        if (mIcon != null) { mJumpImage.sprite = mIcon; }

        mNameText.text = Utilities.GetLanguage(mFunctionProto.mName);
    }

    private void BtnCallBack()
    {
        if(mCallback != null)
        { mCallback(mFunctionProto); }
    }

}

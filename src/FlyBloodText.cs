/*
 * Base for floating damage numbers. Play stores the scale and the finish callback, writes the
 * value, and hands off to a subclass's OnPlay. The subclass calls PlayEndCallBack when its tweens
 * end.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 飘血子弹基类
/// </summary>
public class FlyBloodText : MonoBehaviour
{
    [SerializeField]
    protected Text mHpText;

    [SerializeField]
    protected Image mImg;

    [SerializeField]
    protected Vector2 mTxtImgSize;

    protected Action<FlyBloodText> mPlayerOver;
    protected float mInitScale;

    /// <summary>
    /// 播放飘血动画
    /// </summary>
    /// <param name="camp"></param>
    /// <param name="value"></param>
    /// <param name="scale"></param>
    /// <param name="type"></param>
    /// <param name="callBack"></param>
    public void Play(EnumFightCamp camp, int value, float scale, EFlyBloodTextType type, Action<FlyBloodText> callBack)
    {
        mInitScale = scale;
        // The callback is added to any already stored; PlayEndCallBack clears them all after
        // calling.
        mPlayerOver += callBack;
        // The text is set before OnPlay, so subclasses can size the box from its length.
        mHpText.text = value.ToString();
        OnPlay(camp,type);
    }
    protected virtual void OnPlay(EnumFightCamp camp, EFlyBloodTextType type)
    {
    }

    /// <summary>
    /// Fires the stored callbacks at most once per Play, then restores white text for reuse.
    /// </summary>
    protected void PlayEndCallBack()
    {
        if (mPlayerOver != null)
        {
            mPlayerOver(this);
            mPlayerOver = null;
        }
        mHpText.color = Color.white;
    }


}

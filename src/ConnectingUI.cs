/*
 * Pop-up spinner page that rotates its image two degrees around Z on each update and can close
 * itself after a timeout. OnActive reads optional settings from data. OnUpdate adds up the shown
 * time in milliseconds and, once it reaches mMaxDuration, runs the timeout callback and closes the
 * page. OnHide clears the flag and the callback so nothing carries over to the next showing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ConnectingUI : BaseUI
{
    private RawImage ConnectingImg;

    private float mShowTime = 0;
    private System.Action mTimeOutCallBack;
    private bool LimitTimeClose = false;
    /// <summary>
    /// Timeout in milliseconds, compared against mShowTime, which grows by deltaTime * 1000 on each
    /// update.
    /// </summary>
    private int mMaxDuration = 5000;

    private bool mIsGraphic = true;//是否构建图Bloker

    public ConnectingUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/ConnectingUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        Utilities.GetChild(mTransform, "ConnectingImg", ref ConnectingImg);
    }

    protected override void OnActive()
    {
        base.OnActive();
        LimitTimeClose = false;
        mShowTime = 0;
        mIsGraphic = true;
        this.mGameObject.GetComponent<GraphicRaycaster>().enabled = true;
        if (data != null)
        {
            // data must be an object[] of {bool timeout enabled, System.Action timeout callback,
            // bool mIsGraphic}; any other shape throws on these casts.
            object[] objs = (object[]) data;
            LimitTimeClose = (bool) objs[0];
            mTimeOutCallBack = objs[1] as System.Action;
            mIsGraphic = (bool) objs[2];
            SetGraphic();
        }
    }

    protected override void OnRefresh()
    {
        base.OnRefresh();
    }

    protected override void OnHide()
    {
        base.OnHide();
        LimitTimeClose = false;
        mTimeOutCallBack = null;
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
        if (ConnectingImg != null)
        {
            ConnectingImg.transform.Rotate(new Vector3(0, 0, 2));
        }
        if (LimitTimeClose)
        {
            // The check runs before the increment, so at 60 fps, with steps of about 16.7 ms, the
            // callback fires on the first update after roughly 300 frames have pushed mShowTime to
            // 5000.
            if (mShowTime >= mMaxDuration)
            {
                LimitTimeClose = false;
                mShowTime = 0;
                if (mTimeOutCallBack != null)
                {
                    mTimeOutCallBack();
                }

                UIManager.ClosePage<ConnectingUI>();
            }
            mShowTime += deltaTime * 1000;
        }
    }


    void SetGraphic()
    {
        // OnActive re-enables the raycaster on every showing, so it is off only for showings whose
        // data sets mIsGraphic to true.
        if (mIsGraphic)
        {
            this.mGameObject.GetComponent<GraphicRaycaster>().enabled = false;
        }
    }
}

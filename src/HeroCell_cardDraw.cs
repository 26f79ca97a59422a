/*
[Prefab]: Assets/Product/UI/UI_Cell/Item_heroCell_cardDraw.prefab
[Script]: HeroCell_cardDraw
*/

using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

//卡牌给出-组合
public class HeroCell_cardDraw : MonoBehaviour
{       
    /// <summary>
    /// Set by SetData and cleared on disable. It receives the stored index when the cell is
    /// clicked.
    /// </summary>
    private Action<int> mCallback;

    private HeadCell mHeadCell;

    /// <summary>
    /// Replaced by card.Info() only for owned cards. Otherwise it keeps the empty CardInfo from
    /// Awake or the previous owned card's info.
    /// </summary>
    public ProtoMessage.CardInfo mCardInfo;

	public PlayerCard mData;

    private int mIndex;
         
    private Image mIcon;

    private Image mCardBg;

    private Button mButton;

    private CanvasGroup mCanvasGroup;

    void Awake()
    {   
        // A fresh CardInfo, so mCardInfo is not null before the first SetData.
        mCardInfo = new ProtoMessage.CardInfo();
        mHeadCell = Utilities.GetComponent<HeadCell>(this.gameObject);
        mButton = this.gameObject.GetComponent<Button>();
        mButton.onClick.AddListener(BtnCallBack);
        mIcon = Utilities.GetChild<Image>(this.transform, "Image_icon");
        mCardBg = Utilities.GetChild<Image>(this.transform, "Image_drawBg");
        mCanvasGroup = this.gameObject.GetComponent<CanvasGroup>();
    }

    private void Hide()
    {
        mCallback = null;
    }

    /// <summary>
    /// Clearing the callback on disable makes a re-enabled cell ignore clicks until SetData
    /// supplies a callback.
    /// </summary>
    private void OnDisable()
    {
        Hide();
    }

    public void SetData(PlayerCard card, Action<int> callback, int index)
    {
        if (card.hasOwnedCard())
        {   
            mCardInfo = card.Info();
			mData = card;
        }

        if (callback != null)
        {
            mCallback = callback;
        }

        mIndex = index;

        // The portrait is always drawn from the card passed in, even one that is not owned. Each
        // SetData also makes the draw background visible again.
        mHeadCell.SetData(card, false);
        SetIsShowBg(true);
    }

    public void SetIsShowBg(bool isShow)
    {
        // Hidden by zero scale, so the object stays active and keeps its layout.
        mCardBg.transform.localScale = isShow == true ? Vector3.one : Vector3.zero;
    }

    public void SetBtnEnabled(bool isEnabled)
    {
        // Turning off the Button component stops clicks from reaching BtnCallBack.
        mButton.enabled = isEnabled;
    }

    public CanvasGroup GetCanvasGroup()
    {
        return mCanvasGroup;
    }

    private void BtnCallBack()
    {
        if (mCallback != null)
        {
            mCallback(mIndex);
        }
    }
    
}

/*
[Prefab]: Assets/Product/UI/UI_Cell/Item_heroCell_repeat.prefab
[Script]: HeroCell_resolve
*/

using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

//卡牌分解-组合
public class HeroCell_resolve : MonoBehaviour
{       
    /// <summary>
    /// Receives the cell itself when it is clicked. It is cleared on disable.
    /// </summary>
    private Action<HeroCell_resolve> mCallback;

    private HeadCell mHeadCell;

    public ProtoMessage.CardInfo mCardInfo;

    private Image mTrueImage;
     
    private Image mIcon;

    /// <summary>
    /// The lock mask and the lock icon are shown and hidden together by SetIsLock.
    /// </summary>
    private Image mLockMaskImage;

    /// <summary>
    /// The selection mask and the tick image are shown and hidden together by SetCardIsSelect.
    /// </summary>
    private Image mTrueMaskImage;

    private Image mLockImage;

    private Button mButton;

	public PlayerCard mData;

    void Awake()
    {   
        mCardInfo = new ProtoMessage.CardInfo();
        mHeadCell = Utilities.GetComponent<HeadCell>(this.gameObject);
        mIcon = Utilities.GetChild<Image>(this.transform, "Image_icon");
        mButton = this.gameObject.GetComponent<Button>();
        mButton.onClick.AddListener(BtnCallBack);
        // All four overlays start hidden by zero scale, and each is hidden only if it was found.
        mTrueImage = Utilities.GetChild<Image>(this.transform, "Image_true");
        if (mTrueImage != null)
        {
            mTrueImage.transform.localScale = Vector3.zero;
        }
        mLockMaskImage = Utilities.GetChild<Image>(this.transform, "Image_lockMask");
        if (mLockMaskImage != null)
        {
            mLockMaskImage.transform.localScale = Vector3.zero;
        }
        mLockImage = Utilities.GetChild<Image>(this.transform, "Image_lock");
        if (mLockImage != null)
        {
            mLockImage.transform.localScale = Vector3.zero;
        }
        mTrueMaskImage = Utilities.GetChild<Image>(this.transform, "Image_trueMask");
        if (mTrueMaskImage != null)
        {
            mTrueMaskImage.transform.localScale = Vector3.zero;
        }
    }

    private void OnDisable()
    {
        mCallback = null;
    }

    public void SetData(PlayerCard card, Action<HeroCell_resolve> cell, bool isHeadIcon, bool isSelect, bool isLock)
    {
        if (card.hasOwnedCard() || card.hasOwnedSimpleCard())
        {   
            mCardInfo = card.Info();
			mData = card;
        }

        if (cell != null)
        {
            mCallback = cell;
        }

        // Draws mData, so a card that is neither fully nor simply owned shows the previously
        // stored card.
        mHeadCell.SetData(mData, false, isHeadIcon, ECareerTypeID.ALL);
        SetIsLock(isLock);
        SetCardIsSelect(isSelect);
    }

    private void SetIsLock(bool isLock)
    {
        // The lock state is applied only when the lock mask exists, and the lock icon is switched
        // along with it.
        if (mLockMaskImage != null)
        {
            if (isLock)
            { 
                mLockMaskImage.transform.localScale = Vector3.one;
                mLockImage.transform.localScale = Vector3.one;
            }
            else
            { 
                mLockMaskImage.transform.localScale = Vector3.zero;
                mLockImage.transform.localScale = Vector3.zero;
            }
        }
    }

    private void SetCardIsSelect(bool isHave)
    {
        // Example: isHave true scales both the mask and the tick to one, and false hides both.
        mTrueMaskImage.transform.localScale = isHave == true ? Vector3.one : Vector3.zero;
        if (mTrueImage != null)
        {
            mTrueImage.transform.localScale = isHave == true ? Vector3.one : Vector3.zero;
        }
    }

    private void BtnCallBack()
    {
        if (mCallback != null)
        {
            mCallback(this);
        }
    }
    
}

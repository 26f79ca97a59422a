/*
[Prefab]: Assets/Product/UI/UI_Cell/Item_heroCell_upgradestar.prefab
[Script]: HeroCell_upgradestar
*/

using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

//卡牌升星
public class HeroCell_upgradestar : MonoBehaviour
{       
    /// <summary>
    /// Receives the cell itself from both card and item cells. It is cleared on disable.
    /// </summary>
    private Action<HeroCell_upgradestar> mCallback;

    private HeadCell mHeadCell;

    public ProtoMessage.CardInfo mCardInfo;

    /// <summary>
    /// True after SetData and false after SetItemData, so a listener can tell a card cell from an
    /// item cell.
    /// </summary>
    public bool mIsCard;

    /// <summary>
    /// Both setters reset it to false, and only SetIsClick sets it to true. This class never reads
    /// it.
    /// </summary>
    public bool mIsClick;

    private Image mTrueImage;
     
    private Image mIcon;

    private Image mLockMaskImage;

    private Image mLockImage;

    private Image mBgImage;

    private Button mButton;

    private Transform mStarGroup;

    private Transform mRace;

	public PlayerCard mData;

    void Awake()
    {   
        mCardInfo = new ProtoMessage.CardInfo();
        mHeadCell = Utilities.GetComponent<HeadCell>(this.gameObject);
        mIcon = Utilities.GetChild<Image>(this.transform, "Image_icon");
        mBgImage = Utilities.GetChild<Image>(this.transform, "Image_bg");
        mButton = this.gameObject.GetComponent<Button>();
        mButton.onClick.AddListener(BtnCallBack);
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

        // The star row and race icon stay hidden until SetData shows them. SetItemData hides them
        // again.
        mStarGroup = Utilities.GetChild<Transform>(this.transform, "starLevelGroup_one");
        mStarGroup.transform.localScale = Vector3.zero;
        mRace = Utilities.GetChild<Transform>(this.transform, "Image_race");
        mRace.transform.localScale = Vector3.zero;
    }

    private void OnDisable()
    {
        mCallback = null;
    }

    public void SetData(PlayerCard card, Action<HeroCell_upgradestar> cell, bool isHeadIcon, bool isSelect, bool isLock)
    {
        // Only fully owned cards replace mCardInfo and mData. Simple owned cards do not count
        // here.
        if (card.hasOwnedCard())
        {   
            mCardInfo = card.Info();
			mData = card;
        }

        if (cell != null)
        {
            mCallback = cell;
        }

        mIsCard = true;
        mIsClick = false;
        mStarGroup.transform.localScale = Vector3.one;
        mRace.transform.localScale = Vector3.one;
        // Draws mData, so a card that is not owned shows the previously stored card.
        mHeadCell.SetData(mData, false, isHeadIcon, ECareerTypeID.ALL);
        SetIsLock(isLock);
        SetCardIsSelect(isSelect);
    }

    //for item data
    public void SetItemData(int itemId, Action<HeroCell_upgradestar> cell)
    {
        mIsCard = false;
        mIsClick = false;
        // Reuses the cell for an item. The icon and background come from the item prototype, and
        // mCardInfo and mData keep their earlier values.
        ItemPrototype _itemProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemId);

        Sprite _sp = null;
        _sp = ResourcesManager.LoadUISprite(_itemProto.mIcon);
        if (_sp != null)
        {
            mIcon.sprite = _sp;
            // SetNativeSize resizes the icon to the loaded sprite's own pixel size.
            mIcon.SetNativeSize();
        }

        // The background sprite name is derived from the item's quality. If it fails to load, the
        // previous background stays.
        string _spName = Utilities.GetItemColorIconName(_itemProto.mQuality);
        _sp = ResourcesManager.LoadUISprite(_spName);
        if (_sp != null)
        {
            mBgImage.sprite = _sp;
        }

        mStarGroup.transform.localScale = Vector3.zero;
        mRace.transform.localScale = Vector3.zero;

        if (cell != null)
        {
            mCallback = cell;
        }
    }

    private void SetIsLock(bool isLock)
    {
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

    /// <summary>
    /// Here selection only greys the icon. The tick is controlled separately through ShowTrueImage.
    /// </summary>
    private void SetCardIsSelect(bool isHave)
    {
        Utilities.SetGray(mIcon, isHave);
    }

    public void ShowTrueImage(bool isTrue)
    {
        if (mTrueImage != null)
        {
            // Zero scale hides the tick without deactivating it.
            mTrueImage.transform.localScale = (isTrue == true) ? Vector3.one : Vector3.zero;
        }
    }

    public void SetIsClick(bool isClick)
    {
        mIsClick = isClick;
    }

    private void BtnCallBack()
    {
        if (mCallback != null)
        {
            mCallback(this);
        }
    }
    
}

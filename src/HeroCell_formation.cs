/*
[Prefab]: Assets/Product/UI/UI_Cell/Item_heroCell_formation.prefab
[Script]: HeroCell_formation
*/

using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

//布阵选择头像
public class HeroCell_formation : MonoBehaviour
{       
    /// <summary>
    /// Receives the cell itself, so the listener can read mData or mCardInfo, or call ChangeState
    /// on that cell.
    /// </summary>
    private Action<HeroCell_formation> mCallback;

    public HeadCell mHeadCell;

    /// <summary>
    /// Updated only for owned cards. A card that is not owned leaves the previous info, or the
    /// empty one from Awake, in place.
    /// </summary>
    public ProtoMessage.CardInfo mCardInfo;

	public PlayerCard mData;

    private Image mFormationImage;
     
    private Image mIcon;

    private Text mFormationText;

    private Button mButton;

    void Awake()
    {   
        mCardInfo = new ProtoMessage.CardInfo();
        mHeadCell = Utilities.GetComponent<HeadCell>(this.gameObject);
        mButton = this.gameObject.GetComponent<Button>();
        mButton.onClick.AddListener(BtnCallBack);
        mFormationText = Utilities.GetChild<Text>(this.transform, "Text_formation");
        // The role label and its backdrop both start hidden. SetFormationText shows them for the
        // position and assist types.
        mFormationText.transform.localScale = Vector3.zero;
        mFormationImage = Utilities.GetChild<Image>(this.transform, "Image_formation");
        mFormationImage.transform.localScale = Vector3.zero;
        mIcon = Utilities.GetChild<Image>(this.transform, "Image_icon");
    }

    private void Hide()
    {
        mCallback = null;
    }

    private void OnDisable()
    {
        Hide();
    }

    public void SetData(PlayerCard card, Action<HeroCell_formation> callback, EHeadCellState state, ECareerTypeID type = ECareerTypeID.ALL)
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

        // HeadCell draws the card passed in, while mData tracks only owned cards.
        mHeadCell.SetData(card, false);
        SetStateAndCallBack(state, type);
    }

    public void SetStateAndCallBack(EHeadCellState state, ECareerTypeID type)
    {
        ChangeState(state);
        SetFormationText(type);
    }

    /// <summary>
    /// Seleted greys the icon and None restores its colour. Any other state leaves the icon as it
    /// was.
    /// </summary>
    public void ChangeState(EHeadCellState state)
    {
        switch (state)
        { 
            case EHeadCellState.None:
                Utilities.SetGray(mIcon, false);                
                break;
            case EHeadCellState.Seleted:
                Utilities.SetGray(mIcon, true);                
                break;
        }
    }

    /// <summary>
    /// Front, Middle and Back each show their own localized position label. The three assist types
    /// all share one assist label, and ALL hides both parts. Types that are not listed keep
    /// whatever was shown before.
    /// </summary>
    private void SetFormationText(ECareerTypeID type)
    {
        switch (type)
        { 
            case ECareerTypeID.Front:
                mFormationText.text = Utilities.GetLanguage("yingxiongliebiao_003"); //前卫
                mFormationText.transform.localScale = Vector3.one;
                mFormationImage.transform.localScale = Vector3.one;
                break;
            case ECareerTypeID.Middle:
                mFormationText.text = Utilities.GetLanguage("yingxiongliebiao_004"); //中卫
                mFormationText.transform.localScale = Vector3.one;
                mFormationImage.transform.localScale = Vector3.one;
                break;
            case ECareerTypeID.Back:
                mFormationText.text = Utilities.GetLanguage("yingxiongliebiao_005"); //后卫
                mFormationText.transform.localScale = Vector3.one;
                mFormationImage.transform.localScale = Vector3.one;
                break;
			//使用前卫类似的代表为援助角色
			case ECareerTypeID.AIDFront:
                mFormationText.text = Utilities.GetLanguage("buzhen_002"); //援
                mFormationText.transform.localScale = Vector3.one;
                mFormationImage.transform.localScale = Vector3.one;
                break;
			case ECareerTypeID.AIDMiddle:
                mFormationText.text = Utilities.GetLanguage("buzhen_002"); //援
                mFormationText.transform.localScale = Vector3.one;
                mFormationImage.transform.localScale = Vector3.one;
                break;
			case ECareerTypeID.AIDBack:
                mFormationText.text = Utilities.GetLanguage("buzhen_002"); //援
                mFormationText.transform.localScale = Vector3.one;
                mFormationImage.transform.localScale = Vector3.one;
                break;
			// Only this branch checks the label and image for null. The other branches need both
			// children to exist.
			case ECareerTypeID.ALL:
                if (mFormationText != null)
                {
                    mFormationText.transform.localScale = Vector3.zero;
                }

                if (mFormationImage != null)
                {
                    mFormationImage.transform.localScale = Vector3.zero;
                }
                break;
        }
    }

    private void BtnCallBack()
    {
        if (mCallback != null)
        {
            // The cell passes itself so one shared handler can tell which portrait was tapped.
            mCallback(this);
        }
    }
    
}

/*
[Prefab]: Assets/Product/UI/UI_Cell/Item_heroCell_readyfight.prefab
[Script]: HeroCell_readyFight
*/

using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

//布阵选择头像
public class HeroCell_readyFight : MonoBehaviour
{       
    /// <summary>
    /// Receives the cell itself when it is clicked. It is cleared on disable.
    /// </summary>
    private Action<HeroCell_readyFight> mCallback;

    private HeadCell mHeadCell;

    public ProtoMessage.CardInfo mCardInfo;
         
    private Image mIcon;

    private Button mButton;

	public PlayerCard mData;

    void Awake()
    {   
        mCardInfo = new ProtoMessage.CardInfo();
        mHeadCell = Utilities.GetComponent<HeadCell>(this.gameObject);
        mIcon = Utilities.GetChild<Image>(this.transform, "Image_icon");
        mButton = this.gameObject.GetComponent<Button>();
        mButton.onClick.AddListener(BtnCallBack);

    }

    private void OnDisable()
    {
        mCallback = null;
    }

    public void SetData(PlayerCard card, Action<HeroCell_readyFight> cell = null)
    {
        // Full or simple owned cards replace mCardInfo and mData. Other cards leave both as they
        // were.
        if (card.hasOwnedCard() || card.hasOwnedSimpleCard())
        {   
            mCardInfo = card.Info();
			mData = card;
        }

        if (cell != null)
        {
            mCallback = cell;
        }

        // HeadCell gets mData, not the card argument. For a card that is not owned, it draws
        // whatever mData held before.
        mHeadCell.SetData(mData, false);
    }

    private void BtnCallBack()
    {
        if (mCallback != null)
        {
            mCallback(this);
        }
    }
    
}

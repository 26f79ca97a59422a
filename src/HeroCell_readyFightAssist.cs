/*
[Prefab]: Assets/Product/UI/UI_Cell/Item_heroCell_readyFight_support.prefab
[Script]: HeroCell_readyFightAssist
*/

using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

//布阵1003-布阵1005 援助英雄表
public class HeroCell_readyFightAssist : MonoBehaviour
{       
    /// <summary>
    /// Receives the cell itself when it is clicked. It is cleared on disable.
    /// </summary>
    private Action<HeroCell_readyFightAssist> mCallback;

    private HeadCell mHeadCell;

    public ProtoMessage.CardInfo mCardInfo;
         
    private Image mIcon;

    private Button mButton;
	
	private Image mFrame;

	public PlayerCard mData;

    void Awake()
    {   
        mCardInfo = new ProtoMessage.CardInfo();
        mHeadCell = Utilities.GetComponent<HeadCell>(this.gameObject);
        mIcon = Utilities.GetChild<Image>(this.transform, "Image_icon");
        mFrame = Utilities.GetChild<Image>(this.transform, "Image_frame");
        mButton = this.gameObject.GetComponent<Button>();
        mButton.onClick.AddListener(BtnCallBack);

    }

    private void OnDisable()
    {
        mCallback = null;
    }

    public void SetData(PlayerCard card, Action<HeroCell_readyFightAssist> cell = null)
    {
        // Full or simple owned cards replace mCardInfo and mData. Other cards leave both
        // unchanged.
        if (card.hasOwnedCard() || card.hasOwnedSimpleCard())
        {   
            mCardInfo = card.Info();
			mData = card;
        }

        if (cell != null)
        {
            mCallback = cell;
        }
        // Draws mData, not the card argument, and passes true as HeadCell's third argument.
        mHeadCell.SetData(mData, false, true);
		// The quality is found in two lookups. The card's Pid selects a CardUpgradePrototype, and
		// its mCardGroup selects the CardPrototype. This reads card.Info() directly, not
		// mCardInfo.
		CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(card.Info().Pid).mCardGroup);
        Sprite _sp = null;

        // Example: a quality of 3 loads the sprite "BagUI/quality_frame_3".
        _sp = ResourcesManager.LoadUISprite("BagUI/quality_frame_" + prototype.mQuality);

        // When no sprite loads, the frame keeps its previous sprite.
        if (_sp != null)
        {
            mFrame.sprite = _sp;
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

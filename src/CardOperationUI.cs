/*
 * Shows one card in a popup with a detail panel and three tabbed panels (base info, equipment,
 * upgrade), plus left and right arrows to step through the cards of the current bag list. Tab
 * panels are created when they are first shown, cached in mAllPanels by button name, and destroyed
 * in OnHide. The arrows change the card and then run OnHide and OnActive to rebuild the view,
 * keeping the current tab. They disable both arrows, and OnUpdate restores them after a countdown.
 * Star-up and card-change notifications adjust which tabs are visible.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ProtoMessage;

public class CardOperationUI : BaseUI
{
    private Canvas mCardDetailPanelContainer;
    private CardDetailPanel mCardDetailCell;

    private Canvas mPanelContainer;

    /// <summary>
    /// Tab buttons in fixed order: 0 base info, 1 equipment, 2 upgrade; mChoseToggle indexes into
    /// this list.
    /// </summary>
    private List<Button> mItemButtonList = new List<Button>();
    private Dictionary<string, BasePanel> mAllPanels = new Dictionary<string, BasePanel>();
    private BasePanel curActivePanel;

    /// <summary>
    /// Shared with the caller through data. It carries the shown card, its position index and the
    /// list of bag keys the arrows walk through.
    /// </summary>
    private CardOperationData curSelectCard;

    private List<int> allCardHeros = new List<int>();

    private CardModule mCardModule;

    private Button mRightButton;
    private Button mLeftButton;

    /// <summary>
    /// Index of the active tab; it is reset to 0 in OnHide.
    /// </summary>
    private int mChoseToggle = 0;
    private GameObject mChoseObj;

    /// <summary>
    /// Set by the arrows so that the next ShowCells skips the tab click sound once.
    /// </summary>
    private bool mIsNextCard;

    /// <summary>
    /// Turns on the OnUpdate countdown that re-enables the arrows once mTime drops below zero.
    /// </summary>
    private bool mIsStartUpdate;
    private float mTime = 0;
    private const float mInterval = 0.5f;

    public CardOperationUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/CardUI/CardOperationUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        ShowTopBar(4);
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        mCardDetailPanelContainer = Utilities.GetChild<Canvas>(mTransform, "PanelCardDetailContainer");
        mPanelContainer = Utilities.GetChild<Canvas>(mTransform, "PanelContainer");
        mCardDetailCell = new CardDetailPanel(mCardDetailPanelContainer.transform);

        mItemButtonList.Clear();
        mItemButtonList.Add(Utilities.GetChild<Button>(mTransform, "ToggleGroup/Button_baseinfo", OnClick));
        mItemButtonList.Add(Utilities.GetChild<Button>(mTransform, "ToggleGroup/Button_equipment", OnClick));
        mItemButtonList.Add(Utilities.GetChild<Button>(mTransform, "ToggleGroup/Button_upgrade", OnClick));
        mLeftButton = Utilities.GetChild<Button>(mTransform, "Button_left", LeftBtn);
        mRightButton = Utilities.GetChild<Button>(mTransform, "Button_right", RightBtn);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        if (curActivePanel != null)
        {
            // Forwards the frame update to the visible tab panel only.
            curActivePanel.OnUpdate();
        }

        if (mIsStartUpdate)
        {
            mTime -= Time.deltaTime;
            if (mTime < 0)
            {
                ShowRightOrLeftBtn();
            }
        }
    }

    protected override void OnActive()
    {
        // data must be a CardOperationData; the cast throws otherwise.
        curSelectCard = (CardOperationData)data;

        if (mCardDetailCell != null)
        {
            mCardDetailCell.Active();
            mCardDetailCell.SetData(curSelectCard.playerCard, curSelectCard);
        }

        // The panel for the remembered tab is shown before the unlock checks, so the base info tab
        // always renders.
        ShowCells(mItemButtonList[mChoseToggle].name);
        ShowRightOrLeftBtn();

        // Cards that are not illustrated stop here with only base info available and without
        // registering the notifications below.
        if (!CardInitial())
        {
            return;
        }

        mItemButtonList[0].transform.GetChild(1).gameObject.SetActive(false);
        mItemButtonList[1].transform.GetChild(1).gameObject.SetActive(false);
        mItemButtonList[2].transform.GetChild(1).gameObject.SetActive(false);

        mItemButtonList[mChoseToggle].transform.GetChild(1).gameObject.SetActive(true);
        // The upgrade tab is hidden first and shown again only when the check below passes.
        mItemButtonList[2].gameObject.SetActive(false);
        mChoseObj = mItemButtonList[0].gameObject;

        CardUpgradePrototype proto;
        if (curSelectCard.playerCard.hasOwnedCard())
        {
            proto = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(curSelectCard.playerCard.Info().Pid);
        }
        else
        {
            proto = curSelectCard.playerCard.TemplateUpgrade();
        }
        // The upgrade tab needs the card to reach the advance level limit, all advance steps done,
        // and at least 4 stars. Example: a card at the level limit with 3 stars keeps the tab
        // hidden.
        if (curSelectCard.playerCard.Level() >= proto.mAdvanceLevelLimit && proto.mAdvanceNow >= proto.mAdvanceTimes && curSelectCard.playerCard.Info().Stars >= 4)
        {
            mItemButtonList[2].gameObject.SetActive(true);
        }
        else
        {
            mItemButtonList[2].gameObject.SetActive(false);
        }

        MessageController.Instance.AddNotification(CardModule.CARE_STAR_COMPLETE, CardRisingStar);
        MessageController.Instance.AddNotification(CardModule.CARD_CHANGE_COMPLETE, CardChange);
    }

    protected override void OnHide()
    {
        base.OnHide();

        MessageController.Instance.RemoveNotification(CardModule.CARE_STAR_COMPLETE, CardRisingStar);
        MessageController.Instance.RemoveNotification(CardModule.CARD_CHANGE_COMPLETE, CardChange);

        // Hides the active tab, then destroys every cached panel, so ShowCells builds them again
        // on the next activation.
        mAllPanels[mItemButtonList[mChoseToggle].name].Hide();

        foreach (var item in mAllPanels.Values)
        {
            UnityEngine.Object.Destroy(item.gameObject);
        }
        mAllPanels.Clear();
        mCardDetailCell.Hide();
        mChoseToggle = 0;

        // Tells the hero bag to refresh; the false flag is passed through unchanged.
        MessageController.Instance.SendNotification(HeroBag.REFRESH_HEROBAG, false);
    }

    private bool CardInitial()
    {
        // Hides the equipment and upgrade tabs for a card that is not illustrated and reports
        // false.
        if (!curSelectCard.IsIllustrated)
        {
            mItemButtonList[1].gameObject.SetActive(false);
            mItemButtonList[2].gameObject.SetActive(false);
            return false;
        }
        return true;
    }

    private void OnClick()
    {
        var obj = EventSystem.current.currentSelectedGameObject;
        if (obj != null)
        {
            if (obj.name == "Button_baseinfo")
            {
                ShowCells(obj.name, obj);
            }
            else if (obj.name == "Button_equipment")
            {
                ShowCells(obj.name, obj);
            }
            else if (obj.name == "Button_upgrade")
            {
                ShowCells(obj.name, obj);
            }
        }
    }

    /// <summary>
    /// Highlights a tab and shows its panel. When obj is given, that button is highlighted;
    /// otherwise the button at mChoseToggle is, which is how OnActive restores the previous tab.
    /// The matching panel is taken from mAllPanels or created and cached, mChoseToggle is set to
    /// its index, and every other panel is hidden. An unknown name highlights but shows no panel.
    /// </summary>
    private void ShowCells(string buttonToggleName, GameObject obj = null)
    {
        // Arrow navigation sets the flag, so the first ShowCells after switching cards stays
        // silent and clears it.
        if (!mIsNextCard)
        {
            AudioManager.Instance.PlayUIAudio(17, true);
        }
        else
        {
            mIsNextCard = false;
        }

        if (obj != null)
        {
            if (mChoseObj == null)
            {
                mChoseObj = obj;
            }
            for (var i = 0; i < mItemButtonList.Count; i++)
            {
                mItemButtonList[i].transform.GetChild(1).gameObject.SetActive(false);
            }
            obj.transform.GetChild(1).gameObject.SetActive(true);
            if (mChoseObj.name != obj.name)
            {
                mChoseObj.transform.GetChild(1).gameObject.SetActive(false);
                mChoseObj = obj;
            }
        }
        else
        {
            for (var i = 0; i < mItemButtonList.Count; i++)
            {
                mItemButtonList[i].transform.GetChild(1).gameObject.SetActive(false);
            }
            mItemButtonList[mChoseToggle].transform.GetChild(1).gameObject.SetActive(true);
        }
        BasePanel panel = null;
        var panelData = curSelectCard;
        switch (buttonToggleName)
        {
            case "Button_baseinfo":
                if (!mAllPanels.TryGetValue(buttonToggleName, out panel))
                {
                    panel = new CardBaseinfoPanel(mPanelContainer.transform);
                    mAllPanels.Add(buttonToggleName, panel);
                }
                mChoseToggle = 0;
                break;

            case "Button_upgrade":
                if (!mAllPanels.TryGetValue(buttonToggleName, out panel))
                {
                    panel = new CardUpgradePanel(mPanelContainer.transform);
                    mAllPanels.Add(buttonToggleName, panel);
                }
                mChoseToggle = 2;
                break;

            case "Button_equipment":
                if (!mAllPanels.TryGetValue(buttonToggleName, out panel))
                {
                    panel = new CardEquipmentPanel(mPanelContainer.transform);
                    mAllPanels.Add(buttonToggleName, panel);
                }
                mChoseToggle = 1;
                break;
        }
        if (panel != null)
        {
            foreach (var item in mAllPanels.Values)
            {
                item.Hide();
            }

            // Every cached panel gets the same card data object, so all tabs show the current
            // card.
            panel.Active(panelData);
            curActivePanel = panel;
        }
    }

    private void CardRisingStar(Notification handler)
    {
        // After a star-up, the view goes back to base info with the upgrade tab hidden.
        var cardInfo = (CardInfo)handler.Content;
        mItemButtonList[0].transform.GetChild(1).gameObject.SetActive(true);
        mItemButtonList[2].gameObject.SetActive(false);
        mChoseToggle = 0;
        ShowCells(mItemButtonList[0].name);
    }

    private void CardChange(Notification handler)
    {
        var cardInfo = (CardInfo)handler.Content;
        // Stores the new card info, then shows the upgrade tab if the advance conditions are now
        // met; this handler never hides it.
        curSelectCard.playerCard.SetCardInfo(cardInfo);
        var proto = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardInfo.Pid);
        if (cardInfo.Level >= proto.mAdvanceLevelLimit && proto.mAdvanceNow >= proto.mAdvanceTimes && curSelectCard.playerCard.Info().Stars >= 4)
        {
            mItemButtonList[2].gameObject.SetActive(true);
        }
    }

    private void LeftBtn()
    {
        AudioManager.Instance.PlayUIAudio(25, true);
        mIsNextCard = true;
        PlayerCard playerCard = null;
        // Relies on ShowRightOrLeftBtn hiding this arrow at index 0, because index - 1 would be
        // out of range there.
        if (mCardModule.mQuickSelectCardInfoDic.ContainsKey(curSelectCard.CurBagItemIndexList[curSelectCard.index - 1]))
        {
            playerCard = mCardModule.mQuickSelectCardInfoDic[curSelectCard.CurBagItemIndexList[curSelectCard.index - 1]];
        }

        if (playerCard != null)
        {
            curSelectCard.playerCard = playerCard;
            curSelectCard.index = curSelectCard.index - 1;

            // The tab and highlight object are saved because OnHide resets mChoseToggle to 0 and
            // OnActive sets mChoseObj back to the base info button.
            var choseIndex = mChoseToggle;
            var obj= mChoseObj;
            OnHide();
            mChoseToggle = choseIndex;
            // A card shown on the upgrade tab comes back on the base info tab after switching.
            if (mChoseToggle == 2)
            {
                mChoseToggle = 0;
            }
            OnActive();

            // Both arrows stay greyed and disabled until OnUpdate counts mTime from 1 second down
            // past zero and calls ShowRightOrLeftBtn.
            Utilities.SetGray(mRightButton.GetComponent<Image>(), true);
            mRightButton.enabled = false;
            Utilities.SetGray(mLeftButton.GetComponent<Image>(), true);
            mLeftButton.enabled = false;

            mChoseObj = obj;
            mTime = 1;
            mIsStartUpdate = true;
        }
    }

    private void RightBtn()
    {
        AudioManager.Instance.PlayUIAudio(25, true);
        mIsNextCard = true;
        PlayerCard playerCard = null;
        // Relies on ShowRightOrLeftBtn hiding this arrow on the last entry, because index + 1
        // would be past the end of the list there.
        if (mCardModule.mQuickSelectCardInfoDic.ContainsKey(curSelectCard.CurBagItemIndexList[curSelectCard.index + 1]))
        {
            playerCard = mCardModule.mQuickSelectCardInfoDic[curSelectCard.CurBagItemIndexList[curSelectCard.index + 1]];
        }

        if (playerCard != null)
        {
            curSelectCard.playerCard = playerCard;
            curSelectCard.index = curSelectCard.index + 1;
            // Same save, rebuild and restore sequence as LeftBtn, moving one entry forward.
            var choseIndex = mChoseToggle;
            var obj = mChoseObj;
            OnHide();
            mChoseToggle = choseIndex;
            if (mChoseToggle == 2)
            {
                mChoseToggle = 0;
            }
            OnActive();

            Utilities.SetGray(mRightButton.GetComponent<Image>(), true);
            mRightButton.enabled = false;
            Utilities.SetGray(mLeftButton.GetComponent<Image>(), true);
            mLeftButton.enabled = false;
            
            mChoseObj = obj;
            mTime = 1;
            mIsStartUpdate = true;
        }
    }

    /// <summary>
    /// Stops the countdown, then hides each arrow at its end of the list and otherwise re-enables
    /// it and removes the grey. Example: with 5 entries, index 4 hides the right arrow and index 0
    /// hides the left one.
    /// </summary>
    private void ShowRightOrLeftBtn()
    {
        mIsStartUpdate = false;
        if (curSelectCard.index + 1 == curSelectCard.CurBagItemIndexList.Count)
        {
            mRightButton.gameObject.SetActive(false);
        }
        else
        {
            mRightButton.gameObject.SetActive(true);
            Utilities.SetGray(mRightButton.GetComponent<Image>(), false);
            mRightButton.enabled = true;
        }

        if (curSelectCard.index == 0)
        {
            mLeftButton.gameObject.SetActive(false);
        }
        else
        {
            mLeftButton.gameObject.SetActive(true);
            Utilities.SetGray(mLeftButton.GetComponent<Image>(), false);
            mLeftButton.enabled = true;
        }
    }
}

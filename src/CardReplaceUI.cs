/*
 * Lists the player's owned heroes of four or five stars, lets the player pick one, and runs an
 * exchange with the server in three steps: request a replacement, preview it, then keep or discard
 * it. ShowCells reads the card module's per-race bag, sorts it, filters a copy, and
 * OnRefreshItemData binds that copy to recycled scroll cells by index. Picking a cell builds five
 * spine previews and fills the left info panel. The "REPLACE_HERO" notification handled by
 * ResCardReplace builds the right-hand previews for the offered card. Every button click goes
 * through BtnOnClick, which tells buttons apart by the clicked object's name; OnHide drops the
 * notifications and clears the selection.
 */
using System;
using System.Collections.Generic;
using ProtoMessage;
using Spine.Unity;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using PELROZO;
using GameFramework;

//英雄置换界面
public class CardReplaceUI : BaseUI
{
    Transform mScreenImage;

    Button mChoseButton;
    Button mReplaceBtn;
    Button mCancelBtn;
    Button mSaveBtn;

    Text mResourcesText;
    Text mReplaceResourcesText;

    Image mRaceImage;
    Image mReplaceRaceImage;

    Image[] mStarGroup = new Image[5];
    Image[] mReplaceStarGroup = new Image[5];

    Text mNameText;
    Text mReplaceNameText;
    Text mLevelText;
    Text mReplaceLevelText;

    /// <summary>
    /// Race filter the list currently shows; ShowCells sets it and uses it as the bag key.
    /// </summary>
    ECardRaceId mCurShowCardRace;
    LoopHorizontalScrollRect mScroll;
    /// <summary>
    /// The module's own list for the current race, sorted in place by SortList; the unfiltered
    /// source of the copy below.
    /// </summary>
    List<int> mCurBagItemIndexList;
    /// <summary>
    /// Filtered copy of the bag list that the scroll cells read by index; it holds only owned cards
    /// with four or five stars.
    /// </summary>
    List<int> mCurBagItemIndexCopyList = new List<int>();

    /// <summary>
    /// Race button whose child 1 was last toggled, so that child can be reset when another race
    /// button or Button_chose is clicked.
    /// </summary>
    GameObject mChoseRaceObj;

    /// <summary>
    /// Cell now selected. mChoseCardId keeps its card Id so a recycled cell showing the same card
    /// is drawn as selected again.
    /// </summary>
    HeadCell mChoseCard;
    long mChoseCardId;
    /// <summary>
    /// Offered card from the last server reply; Button_save writes it into the card module and
    /// passes it to the award tooltip.
    /// </summary>
    CardInfo mReplaceCardInfo;

    /// <summary>
    /// Exchange entry for the chosen card's Pid; index 0 of its cost arrays gives the item and
    /// amount checked before a request.
    /// </summary>
    ExchangeCardPrototype mExchangeProto;

    /// <summary>
    /// Five anchors per side; slot i gets a spine whose scale and skin depend on i.
    /// </summary>
    RectTransform[] mChoseSpineRoots = new RectTransform[5];
    RectTransform[] mReplaceSpineRoots = new RectTransform[5];

    CardModule mCardModule;
    ItemModule mItemModule;
    ShopModule mShopModule;
    /// <summary>
    /// Registers as a permanent popup with no collider; uiPath names the prefab the base class
    /// loads.
    /// </summary>
    public CardReplaceUI()
        : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/CardDrawUI/CardReplaceUI";
    }

    /// <summary>
    /// Every lookup below finds a child by name under mTransform. Init runs last because it needs
    /// mScroll, the card module and the info widgets assigned.
    /// </summary>
    protected override void OnAwake()
    {
        base.OnAwake();

        Utilities.GetChild<Button>(mTransform, "Button_close", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_jin", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_mu", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_shui", BtnOnClick);
        mChoseButton = Utilities.GetChild<Button>(mTransform, "Button_chose", BtnOnClick);
        mReplaceBtn = Utilities.GetChild<Button>(mTransform, "Button_replace", BtnOnClick);
        mCancelBtn = Utilities.GetChild<Button>(mTransform, "Button_save", BtnOnClick);
        mSaveBtn = Utilities.GetChild<Button>(mTransform, "Button_cancel", BtnOnClick);
        mReplaceBtn.gameObject.SetActive(false);
        mCancelBtn.gameObject.SetActive(false);
        mSaveBtn.gameObject.SetActive(false);

        mRaceImage = Utilities.GetChild<Image>(mTransform, "Image_race", null);
        mReplaceRaceImage = Utilities.GetChild<Image>(mTransform, "Image_replace_race", null);

        mNameText = Utilities.GetChild<Text>(mTransform, "Text_name", null);
        mReplaceNameText = Utilities.GetChild<Text>(mTransform, "Text_replace_name", null);

        mLevelText = Utilities.GetChild<Text>(mTransform, "Text_level", null);
        mReplaceLevelText = Utilities.GetChild<Text>(mTransform, "Text_replace_level", null);

        for (int i = 0; i < 5; i++)
        {
            mStarGroup[i] = Utilities.GetChild<Image>(mTransform, "star" + i);
            mReplaceStarGroup[i] = Utilities.GetChild<Image>(mTransform, "star_replace_" + i);
            mStarGroup[i].gameObject.SetActive(false);
            mReplaceStarGroup[i].gameObject.SetActive(false);
        }

        mReplaceResourcesText = Utilities.GetChild<Text>(mTransform, "Text_replaceResources", null);
        mResourcesText = Utilities.GetChild<Text>(mTransform, "Text_resources", null);
        mScroll = Utilities.GetChild<LoopHorizontalScrollRect>(mTransform, "Scroll", null);

        mScreenImage = Utilities.GetChild<Transform>(mTransform, "Image_Screen", null);
        mScreenImage.gameObject.SetActive(false);

        for (int i = 0; i < 5; i++)
        {
            mChoseSpineRoots[i] = Utilities.GetChild<RectTransform>(mTransform, "spineroot_" + i);
            mReplaceSpineRoots[i] = Utilities.GetChild<RectTransform>(mTransform, "spineroot_replace_" + i);
        }

        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        mShopModule = ModuleManager.Instance.GetModule<ShopModule>();

        Init();
    }

    protected override void OnActive()
    {
        base.OnActive();

        // Removing before adding leaves one handler registered even if OnActive runs again without
        // OnHide in between.
        MessageController.Instance.RemoveNotification("REPLACE_HERO", ResCardReplace);
        MessageController.Instance.AddNotification("REPLACE_HERO", ResCardReplace);

        MessageController.Instance.RemoveNotification("refresh_player_info", RefreshInfo);
        MessageController.Instance.AddNotification("refresh_player_info", RefreshInfo);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
    }
    protected override void OnHide()
    {
        base.OnHide();

        // Selection and exchange state are cleared on hide, so a reopened page starts with nothing
        // selected: no spines, no replace, keep or discard button, and the choose button on.
        if (mChoseCard != null)
        {
            UnChoseReplace(mChoseCard);
        }
        DeleteModule(2);
        mReplaceBtn.gameObject.SetActive(false);
        mSaveBtn.gameObject.SetActive(false);
        mCancelBtn.gameObject.SetActive(false);
        mChoseButton.enabled = true;
        mChoseCardId = 0;
        mChoseCard = null;
        mExchangeProto = null;
        mReplaceCardInfo = null;

        MessageController.Instance.RemoveNotification("REPLACE_HERO", ResCardReplace);
        MessageController.Instance.RemoveNotification("refresh_player_info", RefreshInfo);
    }

    void Init()
    {
        ShowCells(ECardRaceId.ALL);

        SetActiveCardInformation(1, false);
        SetActiveCardInformation(2, false);
    }

    #region 滑动列表相关
    /// <summary>
    /// Clears the scroll and rebinds the refresh callback with -= then +=, so it stays attached
    /// once. If the race has no bag entry, the scroll stays cleared and empty.
    /// </summary>
    void ShowCells(ECardRaceId itemType)
    {
        mCurShowCardRace = itemType;
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;

            if (mCardModule.mPlayerCardRaceBag.TryGetValue(mCurShowCardRace, out mCurBagItemIndexList))
            {
                SortList();

                int bagCount = mCurBagItemIndexList.Count;
                int removeCount = 0;
                mCurBagItemIndexCopyList.Clear();

                for (int i = 0; i < mCurBagItemIndexList.Count; i++)
                {
                    mCurBagItemIndexCopyList.Add(mCurBagItemIndexList[i]);
                }

                // removeCount shifts the index after each removal. Example: copy [a,b,c] with b
                // unowned: i=0 keeps a; i=1 removes b and sets removeCount to 1; i=2 reads index
                // 1, which is now c.
                for (int i = 0; i < bagCount; i++)
                {
                    PlayerCard palyerCard;
                    mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexCopyList[i - removeCount], out palyerCard);
                    if (!palyerCard.hasOwnedCard()) { mCurBagItemIndexCopyList.RemoveAt(i - removeCount); removeCount++; }
                    else if (palyerCard.Stars() < 4 || palyerCard.Stars() > 5) { mCurBagItemIndexCopyList.RemoveAt(i - removeCount); removeCount++; }
                }

                // totalCount must match the filtered copy, or the scroll would ask for indexes
                // beyond it.
                mScroll.totalCount = mCurBagItemIndexCopyList.Count;
                mScroll.RefillCells();
            }
        }
    }

    /// <summary>
    /// Called by the scroll for each visible cell; index is a position in the filtered copy list.
    /// </summary>
    void OnRefreshItemData(Transform item, int index)
    {
        PlayerCard playerCard = null;
        if (index >= mCurBagItemIndexList.Count) { return; }
        if (item != null)
        {
            if ((mCardModule.mQuickSelectCardInfoDic.ContainsKey(mCurBagItemIndexCopyList[index])))
            {
                playerCard = mCardModule.mQuickSelectCardInfoDic[mCurBagItemIndexCopyList[index]];
            }
            HeadCell cell = Utilities.GetComponent<HeadCell>(item.gameObject);
            cell.SetData(playerCard);

            // Selection follows the card Id, not the cell object, so it survives cell recycling
            // while scrolling.
            if (mChoseCardId != 0 && mChoseCardId == cell.mCardInfo.Id)
            {
                cell.SetStateAndCallBack(EHeadCellState.Seleted, UnChoseReplace);
            }
            else
            {
                cell.SetStateAndCallBack(EHeadCellState.None, ChoseReplace);
            }
        }
    }

    void SortList()
    {
        if (mCurBagItemIndexList != null && mCurBagItemIndexList.Count >= 2)
        {
            mCurBagItemIndexList.Sort(PlayerCardSort_star);
        }
    }
    /// <summary>
    /// Comparator chain: owned cards before unowned ones, then more stars first, then higher level,
    /// then race by descending value, then the smaller bag key first. Each step hands off to the
    /// next only on a tie.
    /// </summary>
    int PlayerCardSort_star(int first, int Second)
    {
        PlayerCard _first = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard _Second = mCardModule.mQuickSelectCardInfoDic[Second];

        if (_first.hasOwnedCard() == false && _Second.hasOwnedCard() == false)
        {
            return 0;
        }

        else if (_first.hasOwnedCard() == true && _Second.hasOwnedCard() == false)
        {
            return -1;
        }
        else if (_first.hasOwnedCard() == false && _Second.hasOwnedCard() == true)
        {
            return 1;
        }

        if (_first.Stars() == _Second.Stars())
        {
            return PlayerCardSort_level(first, Second);
        }
        else if (_first.Stars() > _Second.Stars())
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }
    int PlayerCardSort_level(int first, int Second)
    {
        PlayerCard _first = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard _Second = mCardModule.mQuickSelectCardInfoDic[Second];
        if (_first.Level() == _Second.Level())
        {
            return PlayerCardSort_race(first, Second);
        }
        else if (_first.Level() > _Second.Level())
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }
    /// <summary>
    /// Race comes from the card group of TemplateUpgrade on the mCardInfoDic entry found by the
    /// card's Id, not from the quick-select entry itself.
    /// </summary>
    int PlayerCardSort_race(int first, int Second)
    {
        PlayerCard _first_temp = mCardModule.mCardInfoDic[mCardModule.mQuickSelectCardInfoDic[first].Info().Id];
        PlayerCard _Second_temp = mCardModule.mCardInfoDic[mCardModule.mQuickSelectCardInfoDic[Second].Info().Id];

        CardPrototype cardUpgradeFir = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(_first_temp.TemplateUpgrade().mCardGroup);
        CardPrototype cardUpgradeSec = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(_Second_temp.TemplateUpgrade().mCardGroup);

        if (cardUpgradeFir.mCardRace == cardUpgradeSec.mCardRace)
        {
            return PlayerCardSort_pid(first, Second);
        }
        else if (cardUpgradeFir.mCardRace > cardUpgradeSec.mCardRace)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }
    /// <summary>
    /// Last tie-break on the bag keys themselves, so two distinct keys never compare equal.
    /// </summary>
    int PlayerCardSort_pid(int first, int Second)
    {
        if (first > Second) { return 1; }
        else if (first < Second) { return -1; }
        else { return 0; }
    }
    #endregion

    /// <summary>
    /// Callback of an unselected cell. It resets the old cell's state and spines first, so only one
    /// card is shown at a time, then selects the new one.
    /// </summary>
    void ChoseReplace(HeadCell cell)
    {
        if (mChoseCard != null && mChoseCard != cell)
        {
            mChoseCard.SetStateAndCallBack(EHeadCellState.None, ChoseReplace);
        }

        if (mChoseCard != null)
        {
            DeleteModule(1);
        }

        mChoseCard = cell;
        mChoseCardId = cell.mCardInfo.Id;
        cell.SetStateAndCallBack(EHeadCellState.Seleted, UnChoseReplace);
        // Pid leads to a CardUpgradePrototype, whose mCardGroup leads to the CardPrototype that
        // holds race, name and spine resource.
        CardPrototype cardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cell.mCardInfo.Pid).mCardGroup);
        for (int i = 0; i < 5; i++)
        {
            CreateSpine(i, cardProto, mChoseSpineRoots);
        }

        mExchangeProto = PrototypeManager.GetInstance().GetPrototype<ExchangeCardPrototype>(cell.mCardInfo.Pid);
        // Shows the required amount only; BtnOnClick checks stock against it when Button_replace
        // is clicked.
        mReplaceResourcesText.text = mExchangeProto.mCostItemNum[0].ToString();

        SetCardInformation(1, cell.mCardInfo);
        SetActiveCardInformation(1, true);

        mScreenImage.gameObject.SetActive(false);
        mReplaceBtn.gameObject.SetActive(true);
    }

    /// <summary>
    /// Callback of a selected cell: clears the selection and removes the left-hand spines and info
    /// panel.
    /// </summary>
    void UnChoseReplace(HeadCell cell)
    {
        mChoseCard = null;
        mChoseCardId = 0;
        cell.SetStateAndCallBack(EHeadCellState.None, ChoseReplace);

        DeleteModule(1);
    }
    /// <summary>
    /// Loads the prefab named by mTable_res on the card prototype, parents it to rect[index] and
    /// centres it there.
    /// </summary>
    void CreateSpine(int index, CardPrototype cardProto, RectTransform[] rect)
    {
        //加载作为子物体的UI prefab
        string spineUIName = "Prefab/UI/" + cardProto.mTable_res;
        GameObject uiChildPrefeb = GameObjectManager.Instance.InstantiatePrefabSync(spineUIName);
        uiChildPrefeb.name = spineUIName;
        uiChildPrefeb.transform.parent = rect[index];
        // Scale grows with the slot: index 0 gives (0.1+1)*0.5 = 0.55 and index 4 gives
        // (0.5+1)*0.5 = 0.75.
        uiChildPrefeb.transform.localScale = Vector3.one * (((index + 1) / 10f + 1) * 0.5f);
        uiChildPrefeb.transform.localPosition = Vector3.zero;

        if (uiChildPrefeb != null)
        {
            SkeletonGraphic ske = Utilities.GetComponent<SkeletonGraphic>(uiChildPrefeb);
            if (ske != null)
            {
                // The slot index is also passed as the skin index, so the five spines use
                // different skins.
                Utilities.ChangeSpineUISkin(ske, index, false);
            }
        }
    }

    /// <summary>
    /// type 1 fills the chosen card's panel; any other value fills the replacement panel.
    /// </summary>
    void SetCardInformation(int type, CardInfo info)
    {
        CardPrototype cardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(info.Pid).mCardGroup);
        if (type == 1)
        {
            mRaceImage.sprite = ResourcesManager.LoadUISprite("Card/card_race_" + cardProto.mCardRace);
            mNameText.text = cardProto.mName;
            mLevelText.text = "Lv." + info.Level;
            // Stars are only switched on here, never off. The panel must be cleared first with
            // SetActiveCardInformation(type, false), as DeleteModule does, or stars from a card
            // with more stars stay lit.
            for (int i = 0; i < info.Stars; i++)
            {
                mStarGroup[i].gameObject.SetActive(true);
            }
        }
        else
        {
            mReplaceRaceImage.sprite = ResourcesManager.LoadUISprite("Card/card_race_" + cardProto.mCardRace);
            mReplaceNameText.text = cardProto.mName;
            mReplaceLevelText.text = "Lv." + info.Level;
            for (int i = 0; i < info.Stars; i++)
            {
                mReplaceStarGroup[i].gameObject.SetActive(true);
            }
        }

    }

    /// <summary>
    /// Showing turns on race, name and level only; stars are left to SetCardInformation. Hiding
    /// turns off all five stars as well.
    /// </summary>
    void SetActiveCardInformation(int type, bool isActive)
    {
        if (type == 1)
        {
            mRaceImage.gameObject.SetActive(isActive);
            mNameText.gameObject.SetActive(isActive);
            mLevelText.gameObject.SetActive(isActive);
            if (!isActive)
            {
                for (int i = 0; i < 5; i++)
                {
                    mStarGroup[i].gameObject.SetActive(isActive);
                }
            }
        }
        else
        {
            mReplaceRaceImage.gameObject.SetActive(isActive);
            mReplaceNameText.gameObject.SetActive(isActive);
            mReplaceLevelText.gameObject.SetActive(isActive);
            if (!isActive)
            {
                for (int i = 0; i < 5; i++)
                {
                    mReplaceStarGroup[i].gameObject.SetActive(isActive);
                }
            }
        }
    }

    /// <summary>
    /// type 1 clears the chosen card's spines, any other value the replacement spines; then it
    /// hides that side's info panel.
    /// </summary>
    void DeleteModule(int type)
    {
        if (type == 1)
        {
            for (int i = 0; i < 5; i++)
            {
                if (mChoseSpineRoots[i].childCount > 0)
                {
                    // Only the first child of each root is destroyed, which fits the one spine
                    // CreateSpine adds per slot. Unity destroys it at the end of the frame.
                    GameObject.Destroy(mChoseSpineRoots[i].GetChild(0).gameObject);
                }
            }
        }
        else
        {
            for (int i = 0; i < 5; i++)
            {
                if (mReplaceSpineRoots[i].childCount > 0)
                {
                    GameObject.Destroy(mReplaceSpineRoots[i].GetChild(0).gameObject);
                }
            }
        }
        SetActiveCardInformation(type, false);
    }

    /// <summary>
    /// Handles the server's answer to a mode-0 request: stores the offered card, builds its five
    /// spines and switches from the replace button to the two decision buttons.
    /// </summary>
    void ResCardReplace(Notification handler)
    {
        Res_SC_ReplaceHeroMessage replaceCard = handler.Content as Res_SC_ReplaceHeroMessage;
        CardInfo cardInfo = replaceCard.CardInfo;
        mReplaceCardInfo = cardInfo;
        CardPrototype cardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardInfo.Pid).mCardGroup);

        for (int i = 0; i < 5; i++)
        {
            CreateSpine(i, cardProto, mReplaceSpineRoots);
        }

        mSaveBtn.gameObject.SetActive(true);
        mCancelBtn.gameObject.SetActive(true);

        mReplaceBtn.gameObject.SetActive(false);

        SetCardInformation(2, cardInfo);
        SetActiveCardInformation(2, true);
    }

    /// <summary>
    /// Shows the stack count of item 11 from the item module, formatted by
    /// Utilities.GetValueContent.
    /// </summary>
    void RefreshInfo(Notification handler)
    {
        mResourcesText.text = Utilities.GetValueContent(mItemModule.GetCanPileItemsCount(11));
    }

    void CloseBtn()
    {
        UIManager.ClosePage(this);
    }
    /// <summary>
    /// All buttons share this handler, so the EventSystem's selected object tells them apart,
    /// matched by GameObject name.
    /// </summary>
    void BtnOnClick()
    {
        //点击事件
        GameObject obj = EventSystem.current.currentSelectedGameObject;
        if (obj != null)
        {
            if (obj.name == "Button_close")
            {
                CloseBtn();
            }
            else if (obj.name == "Button_chose")
            {
                // Resets the list to every race and puts the active race button's child 1 back on,
                // the state in which ChoseRace shows all races.
                ShowCells(ECardRaceId.ALL);
                if (mChoseRaceObj != null)
                {
                    mChoseRaceObj.transform.GetChild(1).gameObject.SetActive(true);
                }
                mReplaceBtn.gameObject.SetActive(false);
                mScreenImage.gameObject.SetActive(true);
            }


            else if (obj.name == "Button_jin") { ChoseRace(obj, ECardRaceId.Jin); }
            else if (obj.name == "Button_mu") { ChoseRace(obj, ECardRaceId.Mu); }
            else if (obj.name == "Button_shui") { ChoseRace(obj, ECardRaceId.Shui); }

            else if (obj.name == "Button_replace")
            {
                // The request is sent only if the stock of the first cost item is at least its
                // first cost amount.
                if (mItemModule.GetCanPileItemsCount(mExchangeProto.mCostItem[0]) >= mExchangeProto.mCostItemNum[0])
                {
                    // The choose button stays disabled while a replacement is pending. Keep or
                    // discard turns it back on.
                    mChoseButton.enabled = false;
                    // Mode 0 asks for a replacement offer; the answer comes back through
                    // ResCardReplace.
                    mShopModule.ReqReplaceHero(mChoseCardId, 0);
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip("资源不足");
                }
            }
            else if (obj.name == "Button_save")
            {
                // Mode 1 keeps the offer. The local card data is updated right away from
                // mReplaceCardInfo, and the chosen card, both spine sets and the decision buttons
                // are cleared.
                mShopModule.ReqReplaceHero(mChoseCardId, 1);
                mCardModule.UpdateCardFromDic(mReplaceCardInfo);
                mChoseButton.enabled = true;
                UnChoseReplace(mChoseCard);
                DeleteModule(2);
                mSaveBtn.gameObject.SetActive(false);
                mCancelBtn.gameObject.SetActive(false);
                mReplaceBtn.gameObject.SetActive(false);

                TooltipManager.GetInstance().ShowTooltip(EPromptType.Award, "获得卡牌", string.Empty, null, null, null, null, mReplaceCardInfo, false, "Close");
            }

            else if (obj.name == "Button_cancel")
            {
                // Mode 2 discards the offer. The chosen card stays selected and the replace button
                // comes back, so the same card can be exchanged again.
                mShopModule.ReqReplaceHero(mChoseCardId, 2);
                mChoseButton.enabled = true;
                mSaveBtn.gameObject.SetActive(false);
                mCancelBtn.gameObject.SetActive(false);
                mReplaceBtn.gameObject.SetActive(true);
                DeleteModule(2);
            }
        }
    }
    /// <summary>
    /// Child 1 of a race button is toggled on each click: when it turns off, the list shows only
    /// that race; when it turns back on, all races show. Clicking another race button turns the old
    /// button's child 1 back on and makes the new button current.
    /// </summary>
    void ChoseRace(GameObject obj, ECardRaceId cardRace)
    {
        if (mChoseRaceObj == null)
        {
            mChoseRaceObj = obj;
        }
        obj.transform.GetChild(1).gameObject.SetActive(!obj.transform.GetChild(1).gameObject.activeSelf);
        if (!obj.transform.GetChild(1).gameObject.activeSelf)
        {
            ShowCells(cardRace);
        }
        else
        {
            ShowCells(ECardRaceId.ALL);
        }

        if (mChoseRaceObj.name != obj.name)
        {
            mChoseRaceObj.transform.GetChild(1).gameObject.SetActive(true);
            mChoseRaceObj = obj;
        }
    }
}

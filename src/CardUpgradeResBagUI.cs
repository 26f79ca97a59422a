/*
 * A popup that lets the player pick which of their own cards to spend on one star-upgrade
 * requirement of a card. On wake it reads the CardUpgradeData handed in as data; once the open
 * effect ends, ShowCard takes the requirement named by mUpStarType, copies any earlier picks for
 * it and fills the scroll with matching cards. The upgraded card and cards already picked for
 * another requirement type are left out of the list. Taps on cells add or remove ids in
 * mCardIdList, up to mMaxCount. Save sends the ids plus the requirement type in a
 * "CARDUPGRADESAVE" notification and closes the page, while Close drops the picks.
 */
using System;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class CardUpgradeResBagUI : BaseUI
{
    private LoopVerticalScrollRect mScroll;
    private Button mCloseBtn;
    private Button mSaveBtn;
    /// <summary>
    /// Number of cards allowed for the shown requirement, set in ShowCard from the matching count
    /// in mData and checked only in BtnClick.
    /// </summary>
    private int mMaxCount;
    /// <summary>
    /// Icon Image of each cell, filled lazily in OnRefreshItemData so BtnClick can gray or ungray
    /// the icon of a tapped cell.
    /// </summary>
    private Dictionary<HeadCell, Image> mChoseImageDic = new Dictionary<HeadCell, Image>();
    private CardUpgradeData mData;
    /// <summary>
    /// Cards shown in the scroll; the scroll's item index in OnRefreshItemData is an index into
    /// this list.
    /// </summary>
    private List<PlayerCard> mCardStarList;
    /// <summary>
    /// Ids picked in this session; it starts empty and is replaced in ShowCard when earlier picks
    /// exist for the shown type.
    /// </summary>
    private List<long> mCardIdList;
    private Dictionary<ECardUpStarTypeID, int> mResCountDic;
    private CardModule mCardModule;

    public CardUpgradeResBagUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/CardUI/CardUpgradeResBagUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        mCloseBtn = Utilities.GetChild<Button>(mTransform, "Button_Close", BtnClose);
        mSaveBtn = Utilities.GetChild<Button>(mTransform, "Button_Save", BtnSave);
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");

        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        // Every later step reads the requirement type, counts, costs, earlier picks and the
        // upgraded card from this object.
        mData = data as CardUpgradeData;
        mCardStarList = new List<PlayerCard>();
        mCardIdList = new List<long>();

        mResCountDic = new Dictionary<ECardUpStarTypeID, int>();
        mResCountDic.Add(ECardUpStarTypeID.CardSelf, mData.mCardselfNum);
        mResCountDic.Add(ECardUpStarTypeID.CardStar, mData.mCardStarNum);
        mResCountDic.Add(ECardUpStarTypeID.CardRace, mData.mCardRaceNum);
        mResCountDic.Add(ECardUpStarTypeID.CardRace2, mData.mCardRaceNum2);
        mResCountDic.Add(ECardUpStarTypeID.CompositionCard, mData.mCompositionCardNum);
    }

    protected override void OnActive()
    {
        base.OnActive();
        // The list is built in the effect's callback, so the scroll is filled only after the open
        // effect has finished.
        Utilities.PlayUIOpenEffect(mTransform, () =>
        {
            ShowCard();
        });
    }

    protected override void OnHide()
    {
        base.OnHide();
        // Entries come back as OnRefreshItemData meets each cell again.
        mChoseImageDic.Clear();
    }

    /// <summary>
    /// Only one branch runs, chosen by mUpStarType. mCardIdList becomes a copy of the list stored in
    /// mChoseCardIdDic, so picks only reach the stored list through the save step.
    /// </summary>
    private void ShowCard()
    {
        if (mData.mUpStarType == ECardUpStarTypeID.CardSelf)
        {
            if (mData.mChoseCardIdDic != null && mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardSelf))
            {
                mCardIdList = new List<long>(mData.mChoseCardIdDic[ECardUpStarTypeID.CardSelf]);
            }
            mMaxCount = mData.mCardselfNum;
            CardSelfShow();
        }
        else if (mData.mUpStarType == ECardUpStarTypeID.CardStar)
        {
            if (mData.mChoseCardIdDic != null && mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardStar))
            {
                mCardIdList = new List<long>(mData.mChoseCardIdDic[ECardUpStarTypeID.CardStar]);
            }
            // The show methods don't read mMaxCount, so setting it before or after them gives the
            // same result.
            CardStarShow();
            mMaxCount = mData.mCardStarNum;
        }
        else if (mData.mUpStarType == ECardUpStarTypeID.CardRace)
        {
            if (mData.mChoseCardIdDic != null && mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardRace))
            {
                mCardIdList = new List<long>(mData.mChoseCardIdDic[ECardUpStarTypeID.CardRace]);
            }
            CardRaceShow();
            mMaxCount = mData.mCardRaceNum;
        }
        else if (mData.mUpStarType == ECardUpStarTypeID.CardRace2)
        {
            if (mData.mChoseCardIdDic != null && mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardRace2))
            {
                mCardIdList = new List<long>(mData.mChoseCardIdDic[ECardUpStarTypeID.CardRace2]);
            }
            CardRace2Show();
            mMaxCount = mData.mCardRaceNum2;
        }
        else if (mData.mUpStarType == ECardUpStarTypeID.CompositionCard)
        {
            if (mData.mChoseCardIdDic != null && mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CompositionCard))
            {
                mCardIdList = new List<long>(mData.mChoseCardIdDic[ECardUpStarTypeID.CompositionCard]);
            }
            mMaxCount = mData.mCompositionCardNum;
            CompositionCardShow();
        }
    }

    /// <summary>
    /// Offers cards with the same card group and the same template star count as the upgraded card,
    /// other than that card itself.
    /// </summary>
    private void CardSelfShow()
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell_upgradestar";
            // Removing the handler before adding it keeps a single subscription, however many
            // times a list is built on this scroll.
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mCardStarList.Clear();
            PlayerCard playerCard;
            for (int i = 0; i < PlayerSelf.Instance.mCardInfoIdList.Count; i++)
            {
                // Each id in the player's card list is looked up in the card module's dictionary.
                mCardModule.mCardInfoDic.TryGetValue(PlayerSelf.Instance.mCardInfoIdList[i], out playerCard);
                if (playerCard.TemplateUpgrade().mCardGroup == mData.mPlayercard.TemplateUpgrade().mCardGroup &&
                    playerCard.TemplateUpgrade().mStars == mData.mPlayercard.TemplateUpgrade().mStars &&
                    playerCard.Info().Id != mData.mPlayercard.Info().Id)
                {
                    mCardStarList.Add(playerCard);
                    // The card has just been added; IsShowCard takes it out again if it is already
                    // picked for another requirement type.
                    IsShowCard(playerCard,ECardUpStarTypeID.CardSelf);
                }
            }

            // The count is set after all filtering, so the scroll builds one cell per card left in
            // mCardStarList.
            mScroll.totalCount = mCardStarList.Count;
            mScroll.RefillCells();
        }
    }

    /// <summary>
    /// Offers any card, of any group, whose current star count equals mCardStarCost, other than the
    /// upgraded card.
    /// </summary>
    private void CardStarShow()
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell_upgradestar";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mCardStarList.Clear();
            PlayerCard playerCard;
            for (int i = 0; i < PlayerSelf.Instance.mCardInfoIdList.Count; i++)
            {
                mCardModule.mCardInfoDic.TryGetValue(PlayerSelf.Instance.mCardInfoIdList[i], out playerCard);
                if (playerCard.Info().Stars == mData.mCardStarCost &&
                    playerCard.Info().Id != mData.mPlayercard.Info().Id)
                {
                    mCardStarList.Add(playerCard);
                    IsShowCard(playerCard,ECardUpStarTypeID.CardStar);
                }
            }

            mScroll.totalCount = mCardStarList.Count;
            mScroll.RefillCells();
        }
    }

    /// <summary>
    /// Offers cards whose card prototype has the same race as the upgraded card's prototype and
    /// whose stars equal mCardRaceCost.
    /// </summary>
    private void CardRaceShow()
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell_upgradestar";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mCardStarList.Clear();
            PlayerCard playerCard;
            for (int i = 0; i < PlayerSelf.Instance.mCardInfoIdList.Count; i++)
            {
                mCardModule.mCardInfoDic.TryGetValue(PlayerSelf.Instance.mCardInfoIdList[i], out playerCard);
                CardPrototype removeCard =PrototypeManager.GetInstance().GetPrototype<CardPrototype>(playerCard.TemplateUpgrade().mCardGroup);
                CardPrototype cardSelf = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mData.mPlayercard.TemplateUpgrade().mCardGroup);
                if (removeCard.mCardRace == cardSelf.mCardRace &&
                    playerCard.Info().Stars == mData.mCardRaceCost &&playerCard.Info().Id!=mData.mPlayercard.Info().Id)
                {
                    mCardStarList.Add(playerCard);
                    IsShowCard(playerCard,ECardUpStarTypeID.CardRace);
                }
            }

            mScroll.totalCount = mCardStarList.Count;
            mScroll.RefillCells();
        }
    }

    /// <summary>
    /// Same race test as CardRaceShow, but the star count must equal mCardRaceCost2.
    /// </summary>
    private void CardRace2Show()
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell_upgradestar";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mCardStarList.Clear();
            PlayerCard playerCard;
            for (int i = 0; i < PlayerSelf.Instance.mCardInfoIdList.Count; i++)
            {
                mCardModule.mCardInfoDic.TryGetValue(PlayerSelf.Instance.mCardInfoIdList[i], out playerCard);
                CardPrototype removeCard =PrototypeManager.GetInstance().GetPrototype<CardPrototype>(playerCard.TemplateUpgrade().mCardGroup);
                CardPrototype cardSelf = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mData.mPlayercard.TemplateUpgrade().mCardGroup);
                if (removeCard.mCardRace == cardSelf.mCardRace &&
                    playerCard.Info().Stars == mData.mCardRaceCost2 &&
                    playerCard.Info().Id != mData.mPlayercard.Info().Id)
                {
                    mCardStarList.Add(playerCard);
                    IsShowCard(playerCard,ECardUpStarTypeID.CardRace2);
                }
            }

            mScroll.totalCount = mCardStarList.Count;
            mScroll.RefillCells();
        }
    }

    /// <summary>
    /// Offers cards whose group equals the upgraded card's mCompositionCardCost and whose template
    /// stars equal its mCompositionCardStar.
    /// </summary>
    private void CompositionCardShow()
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell_upgradestar";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mCardStarList.Clear();
            PlayerCard playerCard;
            for (int i = 0; i < PlayerSelf.Instance.mCardInfoIdList.Count; i++)
            {
                mCardModule.mCardInfoDic.TryGetValue(PlayerSelf.Instance.mCardInfoIdList[i], out playerCard);
                if (playerCard.TemplateUpgrade().mCardGroup == mData.mPlayercard.TemplateUpgrade().mCompositionCardCost &&
                    playerCard.TemplateUpgrade().mStars == mData.mPlayercard.TemplateUpgrade().mCompositionCardStar
                    && playerCard.Info().Id != mData.mPlayercard.Info().Id)
                {
                    mCardStarList.Add(playerCard);
                    IsShowCard(playerCard,ECardUpStarTypeID.CompositionCard);
                }
            }

            mScroll.totalCount = mCardStarList.Count;
            mScroll.RefillCells();
            // Of the five show methods, only this one sets the card module's bag type, after the
            // scroll is filled.
            mCardModule.SetCardBagType(2);
        }
    }

    private void OnRefreshItemData(Transform item, int index)
    {
        // Indexes past the end of the filtered list get no data.
        if (index >= mCardStarList.Count)
        {
            return;
        }
        if (item != null)
        {
            var cell = Utilities.GetComponent<HeadCell>(item.gameObject);
            // The card prototype is found through the upgrade prototype of the card's Pid; a fresh
            // PlayerCard is built from it and given the owned card's info, so the cell shows that
            // card's own data.
            var cardSCProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mCardStarList[index].Info().Pid).mCardGroup);
            PlayerCard newPlayerCard = new PlayerCard(cardSCProto);
            newPlayerCard.SetCardInfo(mCardStarList[index].Info());

            if (cell != null)
            {
                cell.transform.localScale = Vector3.one;
                cell.SetData(newPlayerCard, BtnClick, PlayerSelf.Instance.mCardIsLockDic[newPlayerCard.Info().Id], true);
                // Locked cards and cards placed in any formation are drawn in the selected state,
                // with the flag set to true.
                if (PlayerSelf.Instance.mCardIsLockDic[mCardStarList[index].Info().Id] || IsFormation(mCardStarList[index].Info().Id))
                {
                    cell.SetStateAndCallBack(EHeadCellState.Seleted, BtnClick, ECareerTypeID.ALL, PlayerSelf.Instance.mCardIsLockDic[mCardStarList[index].Info().Id] || IsFormation(mCardStarList[index].Info().Id));
                }
            }

            // The icon is looked up only the first time a cell is seen, and then reused for later
            // refreshes and taps.
            if (!mChoseImageDic.ContainsKey(cell))
            {
                mChoseImageDic.Add(cell, Utilities.GetChild<Image>(cell.transform, "Image_icon"));
            }
            // Cells whose id is already picked show a gray icon and the picked mark, so earlier
            // picks show up when the list opens.
            if (mCardIdList.Contains(cell.mCardInfo.Id))
            {
                Utilities.SetGray(mChoseImageDic[cell], true);
                cell.ShowTrueImage(true);
            }
        }
    }

    /// <summary>
    /// Walks formation types 0 to mFormationType.Count - 1, cast to FormationTypeEnum, and checks
    /// each slot's CardID; with a count of 3 it checks enum values 0, 1 and 2, skipping any type
    /// that has no formation info.
    /// </summary>
    private bool IsFormation(long id)
    {
        for (int i = 0; i < PlayerSelf.Instance.mFormationType.Count; i++)
        {
            if (PlayerSelf.Instance.mFormationInfo.ContainsKey((FormationTypeEnum) i))
            {
                for (int j = 0; j < PlayerSelf.Instance.mFormationInfo[(FormationTypeEnum)i].Count; j++)
                {
                    if (PlayerSelf.Instance.mFormationInfo[(FormationTypeEnum) i][j].CardID == id)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }

    /// <summary>
    /// For every requirement type other than the given one, the card is dropped from mCardStarList
    /// if that type's stored picks hold its id, so a card picked for CardSelf doesn't also appear
    /// under CardStar. The Contains test skips the remaining types once the card has been removed.
    /// </summary>
    private void IsShowCard(PlayerCard card, ECardUpStarTypeID type)
    {
        if (type != ECardUpStarTypeID.CardSelf &&mCardStarList.Contains(card) &&
            mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardSelf))
        {
            for (int i = 0; i < mData.mChoseCardIdDic[ECardUpStarTypeID.CardSelf].Count; i++)
            {
                if (mData.mChoseCardIdDic[ECardUpStarTypeID.CardSelf][i] == card.Info().Id)
                {
                    mCardStarList.Remove(card);
                }
            }
        }
        if (type !=ECardUpStarTypeID.CardStar &&mCardStarList.Contains(card) &&
            mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardStar))
        {
            for (int i = 0; i < mData.mChoseCardIdDic[ECardUpStarTypeID.CardStar].Count; i++)
            {
                if (mData.mChoseCardIdDic[ECardUpStarTypeID.CardStar][i] == card.Info().Id)
                {
                    mCardStarList.Remove(card);
                }
            }
        }
        if (type !=ECardUpStarTypeID.CardRace &&mCardStarList.Contains(card) &&
            mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardRace))
        {
            for (int i = 0; i < mData.mChoseCardIdDic[ECardUpStarTypeID.CardRace].Count; i++)
            {
                if (mData.mChoseCardIdDic[ECardUpStarTypeID.CardRace][i] == card.Info().Id)
                {
                    mCardStarList.Remove(card);
                }
            }
        }
        if (type !=ECardUpStarTypeID.CardRace2 &&mCardStarList.Contains(card) &&
            mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardRace2))
        {
            for (int i = 0; i < mData.mChoseCardIdDic[ECardUpStarTypeID.CardRace2].Count; i++)
            {
                if (mData.mChoseCardIdDic[ECardUpStarTypeID.CardRace2][i] == card.Info().Id)
                {
                    mCardStarList.Remove(card);
                }
            }
        }
        if (type !=ECardUpStarTypeID.CompositionCard &&mCardStarList.Contains(card) &&
            mData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CompositionCard))
        {
            for (int i = 0; i < mData.mChoseCardIdDic[ECardUpStarTypeID.CompositionCard].Count; i++)
            {
                if (mData.mChoseCardIdDic[ECardUpStarTypeID.CompositionCard][i] == card.Info().Id)
                {
                    mCardStarList.Remove(card);
                }
            }
        }
    }

    private void BtnClick(HeadCell cell)
    {
        // Formation is tested before the lock, so a card that is both gets the formation tip.
        if (IsFormation(cell.mCardInfo.Id))
        {
            UIManager.Instance.ShowTextTip(Utilities.GetLanguage("kapaifenjie_012"));
            return;
        }
        if (PlayerSelf.Instance.mCardIsLockDic[cell.mCardInfo.Id])
        {
            UIManager.Instance.ShowTextTip(Utilities.GetLanguage("kapaifenjie_010"));
            return;
        }
        // A tap on a card that is already picked removes it and clears its gray icon and mark. The
        // method returns at once, so the cap below is never checked for a removal.
        for (int i = 0; i < mCardIdList.Count; i++)
        {
            if (mCardIdList[i] == cell.mCardInfo.Id)
            {
                mCardIdList.RemoveAt(i);
                Utilities.SetGray(mChoseImageDic[cell], false);
                cell.ShowTrueImage(false);
                return;
            }
        }

        // When the list is full nothing happens and no tip is shown; with mMaxCount 2 and two
        // picks, 2 + 1 = 3 > 2, so the tap is ignored, and with mMaxCount 0 no card can be picked.
        if (mCardIdList.Count + 1 > mMaxCount)
        {
            return;
        }

        Utilities.SetGray(mChoseImageDic[cell], true);
        cell.ShowTrueImage(true);
        mCardIdList.Add(cell.mCardInfo.Id);
    }

    private void BtnSave()
    {
        // The requirement type is added as the last element of the id list so the receiver can
        // tell which requirement the ids are for. It is added to a copy, not to mCardIdList.
        List<long> saveList = new List<long>(mCardIdList);
        saveList.Add((int)mData.mUpStarType);
        MessageController.Instance.SendNotification("CARDUPGRADESAVE", this, saveList, true);
        // Closing after the send means picks are only passed on through this button; BtnClose
        // alone sends nothing.
        BtnClose();
    }

    private void BtnClose()
    {
        // The page closes only after the close effect has played.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}

/*
 * Shows the player's hero cards in a recycling vertical scroll, filtered by career type and race,
 * either as the owned bag or as an illustrated catalogue. Clicks go through BtnOnClick to
 * ChoseRace, ChoseType or the mode toggles, which set the filters and call a ShowCells overload.
 * That overload copies the card module's key list for the chosen filter, drops cards failing the
 * other filter, sorts, and gives the scroll a cell count. The scroll then calls OnRefreshItemData
 * for each visible cell. OnActive subscribes to the buy and refresh notifications; OnHide
 * unsubscribes and resets both filters.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using System;
using PELROZO;

public class HeroBag : BaseUI
{
    /// <summary>
    /// True in catalogue mode. It decides which working list ShowCells fills and which list
    /// OnRefreshItemData reads, so both must agree.
    /// </summary>
    bool mIllustrated;
    LoopVerticalScrollRect mScroll;
    Text mHeroCountText;
    Transform mHeroCount;
    /// <summary>
    /// Race and career toggles clicked last. They stay null until the first click after each show,
    /// because OnHide clears them.
    /// </summary>
    GameObject mChoseRaceObj;
    GameObject mChoseTypeObj;
    /// <summary>
    /// Selected mode toggle. OnAwake sets it to Toggle_hero so clicking the mode already shown does
    /// nothing.
    /// </summary>
    GameObject mChoseIllustartedObj;
    List<PrototypeData> mCardList = PrototypeManager.GetInstance().GetDataListByType<CardPrototype>();
    ECareerTypeID mCurShowCardType = ECareerTypeID.ALL;
    ECardRaceId mCurShowCardRaceType = ECardRaceId.ALL;

    /// <summary>
    /// Filled by TryGetValue from the card module's dictionaries, so it is the module's own list;
    /// ShowCells copies it before removing anything.
    /// </summary>
    List<int> mCurBagItemIndexList;
    public static string REFRESH_HEROBAG = "REFRESH_HEROBAG";

    CardModule mCardModule;
    ItemModule mItemModule;

    /// <summary>
    /// Owned-mode working list: card keys after filtering and sorting, indexed by scroll cell
    /// position.
    /// </summary>
    List<int> mCurBagItemIndexCopyList = new List<int>();
    /// <summary>
    /// Catalogue-mode working list, built from the first n keys of the copy list.
    /// </summary>
    List<int> mCurBagItemIndexIllustratedList = new List<int>();
    List<int> mCurBagItemPidList = new List<int>();
    List<int> mCurBagItemPidIllustratedList = new List<int>();
    public HeroBag() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/CardUI/HeroBag";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        ShowTopBar(11);
        mHeroCountText = Utilities.GetChild<Text>(mTransform, "Text_heroCount");
        mHeroCount = Utilities.GetChild<Transform>(mTransform, "heroCountGroup");
        mIllustrated = false;
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        // All nine buttons share BtnOnClick, which tells them apart by GameObject name, so
        // renaming a button in the prefab silently disables its branch.
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_jin", BtnOnClick);
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_mu", BtnOnClick);
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_shui", BtnOnClick);
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_warrior", BtnOnClick);
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_shooter", BtnOnClick);
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_aviator", BtnOnClick);
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_hero", BtnOnClick);
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_illustrated", BtnOnClick);
        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Button_addBagCount", BtnOnClick);
        mChoseIllustartedObj = Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Toggle_hero").gameObject;
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Removing before adding means a repeated OnActive does not stack a second handler,
        // provided RemoveNotification drops an existing registration.
        MessageController.Instance.RemoveNotification("BUY_CARD_BAG", ResBuyCardBag);
        MessageController.Instance.AddNotification("BUY_CARD_BAG", ResBuyCardBag);
        MessageController.Instance.RemoveNotification(REFRESH_HEROBAG, RefreshBag);
        MessageController.Instance.AddNotification(REFRESH_HEROBAG, RefreshBag);
        // Every show starts unfiltered by career, and the race filter is ALL after OnHide, so the
        // first view is the whole bag.
        ShowCells(ECareerTypeID.ALL);
        if(PlayerSelf.Instance.mTeachingID!=0)
        {
            MessageController.Instance.SendNotification("TEACHING_START", false);
        }
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        // OnHide unsubscribes both handlers added in OnActive and resets the filters so the next
        // show starts clean.
        ScrollResourceManager.Instance.Release();
        base.OnHide();
        mChoseRaceObj = null;
        mChoseTypeObj = null;
        mChoseIllustartedObj = null;
        mCurShowCardType = ECareerTypeID.ALL;
        mCurShowCardRaceType = ECardRaceId.ALL;
        MessageController.Instance.RemoveNotification("BUY_CARD_BAG", ResBuyCardBag);
        MessageController.Instance.RemoveNotification(REFRESH_HEROBAG, RefreshBag);
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }
    // 展示当前牌组
    void ShowCells(ECareerTypeID itemTpe)
    {
        // Career-type overload. It sets the career filter, keeps the current race filter, and
        // rebuilds the list for whichever mode is active.
        mCurShowCardType = itemTpe;
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell_herobag";
            // Removing the handler before adding it keeps a single subscription on the scroll,
            // however often ShowCells runs.
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            // When the module has no list for this career type, the scroll stays cleared and no
            // count is set.
            if (mCardModule.mPlayerCardBag.TryGetValue(mCurShowCardType, out mCurBagItemIndexList))
            {
                int CurBagItemCount = mCurBagItemIndexList.Count;
                int j = 0;
                // Works on a copy so the removals below never change the module's list.
                mCurBagItemIndexCopyList.Clear();
                for (int i = 0; i < mCurBagItemIndexList.Count; i++)
                {
                    mCurBagItemIndexCopyList.Add(mCurBagItemIndexList[i]);
                }

                if (mIllustrated)
                {
                    int n = 0;
                    mHeroCount.gameObject.SetActive(false);
                    // Front uses the type-0 count, Middle the type-1 count, and every other type
                    // falls into the type-2 count.
                    if(mCurShowCardType == ECareerTypeID.ALL)
                    {
                        n = mCardModule.mCardCount;
                    }
                    else if (mCurShowCardType == ECareerTypeID.Front)
                    {
                        n = mCardModule.mCardTypeCount_0;
                    }
                    else if (mCurShowCardType == ECareerTypeID.Middle)
                    {
                        n = mCardModule.mCardTypeCount_1;
                    }
                    else
                    {
                        n = mCardModule.mCardTypeCount_2;
                    }
                    mCurBagItemIndexIllustratedList.Clear();
                    // Takes the first n keys of the copy, so the module list must hold at least n
                    // entries.
                    for (int k=0;k<n;k++)
                    {
                        mCurBagItemIndexIllustratedList.Add(mCurBagItemIndexCopyList[k]);
                    }
                    if (mCurShowCardRaceType != ECardRaceId.ALL)
                    {
                        PlayerCard tPlayerCard = null;
                        for (int i = 0; i < mCurBagItemIndexIllustratedList.Count; i++)
                        {
                            // Keys with no dictionary entry are kept. A removed key is followed by
                            // i-- so the item that shifts into slot i is still checked.
                            if (mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexIllustratedList[i], out tPlayerCard))
                            {
                                if (tPlayerCard.TempLate().mCardRace != (int)mCurShowCardRaceType)
                                {
                                    mCurBagItemIndexIllustratedList.RemoveAt(i);
                                    i--;
                                }
                            }
                        }
                    }
                    SortIllustratedList();
                    mScroll.totalCount = mCurBagItemIndexIllustratedList.Count;
                }
                else
                {
                    // j counts removals, so i - j is the current slot of the i-th original key.
                    // For example, with [a, b, c] and b unowned: i=1 removes b and sets j=1, then
                    // i=2 reads slot 1, which is c.
                    for (int i = 0; i < CurBagItemCount; i++)
                    {
                        PlayerCard PlayerCard;
                        mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexCopyList[i-j], out PlayerCard);
                        if (!(PlayerCard.hasOwnedCard()))
                        {
                            if (!mIllustrated)
                            {
                                mCurBagItemIndexCopyList.RemoveAt(i-j);
                                j++;
                            }
                        }
                        else if (mCurShowCardRaceType != ECardRaceId.ALL)
                        {
                            if (PlayerCard.TempLate().mCardRace != (int)mCurShowCardRaceType)
                            {
                                mCurBagItemIndexCopyList.RemoveAt(i-j);
                                j++;
                            }
                        }
                    }
                    // The count text shows owned cards against the bag limit only when both
                    // filters are ALL and owned mode is active.
                    if (mCurShowCardRaceType == ECardRaceId.ALL && mCurShowCardType == ECareerTypeID.ALL)
                    {
                        if(!mIllustrated)
                        {
                            mHeroCount.gameObject.SetActive(true);
                            mHeroCountText.text = string.Format("{0}/{1}", mCurBagItemIndexCopyList.Count.ToString(), (PlayerSelf.Instance.mMaxCardBag));
                        }
                    }
                    // Sorting only reorders the list, so setting totalCount before SortList still
                    // gives the right count.
                    mScroll.totalCount = mCurBagItemIndexCopyList.Count;
                    SortList();
                }
                // Refill only after the working list is final, because cells read it by index.
                mScroll.RefillCells();
                mCardModule.SetCardBagType(1);
            }

        }
    }

    /// <summary>
    /// Race overload. It mirrors the career version with the filters swapped and uses the HeroCell
    /// prefab. In owned mode it leaves the count text unchanged.
    /// </summary>
    void ShowCells(ECardRaceId itemTpe)
    {
        mCurShowCardRaceType = itemTpe;
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            GameDebug.Log(mCardModule.mPlayerCardRaceBag.Count);
            if (mCardModule.mPlayerCardRaceBag.TryGetValue(mCurShowCardRaceType, out mCurBagItemIndexList))
            {
                int CurBagItemCount = mCurBagItemIndexList.Count;
                int j = 0;
                mCurBagItemIndexCopyList.Clear();
                for (int i = 0; i < mCurBagItemIndexList.Count; i++)
                {
                    mCurBagItemIndexCopyList.Add(mCurBagItemIndexList[i]);
                }
                if (mIllustrated)
                {
                    int n = 0;
                    mHeroCount.gameObject.SetActive(false);
                    // Jin, Mu and every other race use the race-0, race-1 and race-2 counts
                    // respectively.
                    if (mCurShowCardRaceType == ECardRaceId.ALL)
                    {
                        n = mCardModule.mCardCount;
                    }
                    else if (mCurShowCardRaceType == ECardRaceId.Jin)
                    {
                        n = mCardModule.mCardRaceCount_0;
                    }
                    else if (mCurShowCardRaceType == ECardRaceId.Mu)
                    {
                        n = mCardModule.mCardRaceCount_1;
                    }
                    else
                    {
                        n = mCardModule.mCardRaceCount_2;
                    }
                    mCurBagItemIndexIllustratedList.Clear();
                    for (int k = 0; k < n; k++)
                    {
                        mCurBagItemIndexIllustratedList.Add(mCurBagItemIndexCopyList[k]);
                    }
                    // Catalogue entries whose template career type differs from the current career
                    // filter are removed, using the same RemoveAt and i-- pattern.
                    if (mCurShowCardType != ECareerTypeID.ALL)
                    {
                        PlayerCard tPlayerCard = null;
                        for (int i = 0; i < mCurBagItemIndexIllustratedList.Count; i++)
                        {
                            if (mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexIllustratedList[i], out tPlayerCard))
                            {
                                if (tPlayerCard.TempLate().mCardType != (int)mCurShowCardType)
                                {
                                    mCurBagItemIndexIllustratedList.RemoveAt(i);
                                    i--;
                                }
                            }
                        }
                    }
                    SortIllustratedList();
                    mScroll.totalCount = mCurBagItemIndexIllustratedList.Count;
                }
                else
                {
                    for (int i = 0; i < CurBagItemCount; i++)
                    {
                        PlayerCard PlayerCard;
                        mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexCopyList[i - j], out PlayerCard);
                        if (!(PlayerCard.hasOwnedCard()))
                        {
                            if (!mIllustrated)
                            {
                                mCurBagItemIndexCopyList.RemoveAt(i - j);
                                j++;
                            }
                        }
                        else if (mCurShowCardType != ECareerTypeID.ALL)
                        {
                            if (PlayerCard.TempLate().mCardType != (int)mCurShowCardType)
                            {
                                mCurBagItemIndexCopyList.RemoveAt(i - j);
                                j++;
                            }
                        }
                    }
                    mScroll.totalCount = mCurBagItemIndexCopyList.Count;
                    SortList();
                }
                mScroll.RefillCells();
                mCardModule.SetCardBagType(1);
            }

        }
    }

    /// <summary>
    /// The scroll calls this for each cell. It looks up the card by the key at index in the active
    /// working list and fills the HeroCell, returning without change when the item or key is
    /// missing.
    /// </summary>
    void OnRefreshItemData(Transform item, int index)
    {
        // This bound is the module list's count, not the working list's count.
        if (index >= mCurBagItemIndexList.Count)
        {
            return;
        }
        PlayerCard PlayerCardItem = null;
        if (mIllustrated)
        {
            if (item == null || !mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexIllustratedList[index], out PlayerCardItem))
            {
                return;
            }
            // Catalogue cells get a new PlayerCard built from the template instead of the owned
            // card object.
            PlayerCard PlayerCardItemUnkown = new PlayerCard(PlayerCardItem.TempLate());
            HeroCell heroCell = Utilities.GetComponent<HeroCell>(item.gameObject);
            if (heroCell != null)
            {
                if (PlayerCardItemUnkown.TempLate() != null)
                {
                    // For each deleted-card id, the upgrade prototype gives the card group and
                    // that gives a card prototype. If its pid matches this card's template, an
                    // empty CardInfo is attached before SetData.
                    for (int x = 0; x < PlayerSelf.Instance.mDeleteCardId.Count; x++)
                    {
                        CardUpgradePrototype upgradeTemp = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(PlayerSelf.Instance.mDeleteCardId[x]);
                        CardPrototype cardTemp = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(upgradeTemp.mCardGroup);
                        if (cardTemp.mPid == PlayerCardItemUnkown.TemplateID())
                        {
                            ProtoMessage.CardInfo protoCardInfo = new ProtoMessage.CardInfo();
                            PlayerCardItemUnkown.SetCardInfo(protoCardInfo);
                        }
                    }
                }
                heroCell.SetData(PlayerCardItemUnkown, !mIllustrated, null, mCurBagItemIndexIllustratedList, index);
                // A new protobuf CardInfo has Id 0, so this removes the empty info attached above
                // once the cell has been set.
                if (PlayerCardItemUnkown.hasOwnedCard() && PlayerCardItemUnkown.Info().Id == 0)
                {
                    PlayerCardItemUnkown.SetCardInfo(null);
                }
                // Ownership is checked on the card from the dictionary, not on the template copy.
                if (PlayerCardItem.hasOwnedCard())
                {
                    heroCell.SetHeroIcon(false);
                }
            }
        }
        else
        {            
            if (item == null || !mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexCopyList[index], out PlayerCardItem))
            {
                return;
            }
            HeroCell heroCell = Utilities.GetComponent<HeroCell>(item.gameObject);
            if (heroCell != null)
            {
                heroCell.SetData(PlayerCardItem, !mIllustrated, null, mCurBagItemIndexCopyList, index);
            }
        }
    }

    /// <summary>
    /// Orders the owned-mode list. Lists with fewer than two keys are left as they are.
    /// </summary>
    void SortList()
    {
        mCurBagItemPidList.Clear();
        if (mCurBagItemIndexCopyList != null && mCurBagItemIndexCopyList.Count >= 2)
        {
            mCurBagItemIndexCopyList.Sort(PlayerCardSort_star);
        }
    }

    /// <summary>
    /// Owned cards come before unowned ones, and two unowned cards compare equal. Between owned
    /// cards the order is stars descending, then level descending, advance descending, race
    /// descending, and template id ascending.
    /// </summary>
    int PlayerCardSort_star(int first, int Second)
    {
        PlayerCard playerCard_first = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard playerCard_Second = mCardModule.mQuickSelectCardInfoDic[Second];
        if (!playerCard_first.hasOwnedCard() && !playerCard_Second.hasOwnedCard())
        {
            return 0;
        }
        else if (playerCard_first.hasOwnedCard() && !playerCard_Second.hasOwnedCard())
        {
            return -1;
        }
        else if (!playerCard_first.hasOwnedCard() && playerCard_Second.hasOwnedCard())
        {
            return 1;
        }
        if (playerCard_first.Stars() == playerCard_Second.Stars())
        {
            return PlayerCardSort_level(first, Second);
        }
        else if (playerCard_first.Stars() > playerCard_Second.Stars())
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Only reached for two owned cards with equal stars; a tie passes to the advance comparison.
    /// </summary>
    int PlayerCardSort_level(int first, int Second)
    {
        PlayerCard playerCard_first = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard playerCard_Second = mCardModule.mQuickSelectCardInfoDic[Second];
        if (playerCard_first.Level() == playerCard_Second.Level())
        {
            return PlayerCardSort_advance(first, Second);
        }
        else if (playerCard_first.Level() > playerCard_Second.Level())
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Re-fetches each card from mCardInfoDic by its info Id, so both Ids must be keys there. This
    /// comparison runs only after PlayerCardSort_star has confirmed both cards are owned.
    /// </summary>
    int PlayerCardSort_advance(int first, int Second)
    {
        PlayerCard playerCard_first = mCardModule.mCardInfoDic[mCardModule.mQuickSelectCardInfoDic[first].Info().Id];
        PlayerCard playerCard_Second = mCardModule.mCardInfoDic[mCardModule.mQuickSelectCardInfoDic[Second].Info().Id];
        if (playerCard_first.TemplateUpgrade().mAdvanceNow == playerCard_Second.TemplateUpgrade().mAdvanceNow)
        {
            return PlayerCardSort_race(first, Second);
        }
        else if (playerCard_first.TemplateUpgrade().mAdvanceNow > playerCard_Second.TemplateUpgrade().mAdvanceNow)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// A higher race value sorts first, and equal races fall through to the template id.
    /// </summary>
    int PlayerCardSort_race(int first, int Second)
    {
        PlayerCard playerCard_first = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard playerCard_Second = mCardModule.mQuickSelectCardInfoDic[Second];
        if (playerCard_first.TempLate().mCardRace == playerCard_Second.TempLate().mCardRace)
        {
            return PlayerCardSort_pid(first, Second);
        }
        else if (playerCard_first.TempLate().mCardRace > playerCard_Second.TempLate().mCardRace)
        {
            return -1;
        }
        else
        {
            return 1;
        }
    }

    /// <summary>
    /// Final tiebreak, ascending by template id. For example, ids 12 and 7 return 1, so 7 comes
    /// first.
    /// </summary>
    int PlayerCardSort_pid(int first, int Second)
    {
        int f = mCardModule.mQuickSelectCardInfoDic[first].TemplateID();
        int s = mCardModule.mQuickSelectCardInfoDic[Second].TemplateID();

        if (f > s)
        {
            return 1;
        }
        else if (f < s)
        {
            return -1;
        }
        else
        {
            return 0;
        }
    }

    /// <summary>
    /// Orders the catalogue list by template data only: stars ascending, then race ascending, then
    /// template id ascending.
    /// </summary>
    void SortIllustratedList()
    {
        mCurBagItemPidIllustratedList.Clear();
        if (mCurBagItemIndexIllustratedList != null && mCurBagItemIndexIllustratedList.Count >= 2)
        {
            mCurBagItemIndexIllustratedList.Sort(PlayerCardSort_IllStar);
        }
    }

    /// <summary>
    /// Uses the template's star value rather than the card's own Stars(), so owned progress does
    /// not affect catalogue order.
    /// </summary>
    int PlayerCardSort_IllStar(int first, int Second)
    {
        PlayerCard playerCard_first = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard playerCard_Second = mCardModule.mQuickSelectCardInfoDic[Second];
        if (playerCard_first.TempLate().mStars == playerCard_Second.TempLate().mStars)
        {
            return PlayerCardSort_IllRace(first, Second);
        }
        else if (playerCard_first.TempLate().mStars > playerCard_Second.TempLate().mStars)
        {
            return 1;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// Unlike owned mode, a lower race value sorts first here.
    /// </summary>
    int PlayerCardSort_IllRace(int first, int Second)
    {
        PlayerCard playerCard_first = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard playerCard_Second = mCardModule.mQuickSelectCardInfoDic[Second];
        if (playerCard_first.TempLate().mCardRace == playerCard_Second.TempLate().mCardRace)
        {
            return PlayerCardSort_IllPid(first, Second);
        }
        else if (playerCard_first.TempLate().mCardRace > playerCard_Second.TempLate().mCardRace)
        {
            return 1;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// Ascending template id, returning 0 for equal ids.
    /// </summary>
    int PlayerCardSort_IllPid(int first, int Second)
    {
        int f = mCardModule.mQuickSelectCardInfoDic[first].TemplateID();
        int s = mCardModule.mQuickSelectCardInfoDic[Second].TemplateID();

        if (f == s)
        {
            return 0;
        }
        else if (f > s)
        {
            return 1;
        }
        else
        {
            return -1;
        }
    }

    /// <summary>
    /// The clicked button is found through EventSystem.current.currentSelectedGameObject and routed
    /// by its name. Nothing happens if no object is selected.
    /// </summary>
    void BtnOnClick()
    {
        GameObject go = EventSystem.current.currentSelectedGameObject;
        if (go != null)
        {
            //按钮的种族和职业
            if (go.name == "Toggle_jin")
            {
                ChoseRace(go, ECardRaceId.Jin);
            }
            else if (go.name == "Toggle_mu")
            {
                ChoseRace(go, ECardRaceId.Mu);
            }
            else if (go.name == "Toggle_shui")
            {
                ChoseRace(go, ECardRaceId.Shui);
            }
            else if (go.name == "Toggle_warrior")
            {
                ChoseType(go, ECareerTypeID.Front);
            }
            else if (go.name == "Toggle_shooter")
            {
                ChoseType(go, ECareerTypeID.Middle);
            }
            else if (go.name == "Toggle_aviator")
            {
                ChoseType(go, ECareerTypeID.Back);
            }
            else if (go.name == "Toggle_hero")
            {
                // Clicking the mode already shown returns early, with no sound and no reload.
                if (mChoseIllustartedObj == go )
                {
                    return;
                }
                AudioManager.Instance.PlayUIAudio(17, true, EUIAudioType.Source1);
                go.transform.GetChild(1).gameObject.SetActive(true);
                if (mChoseIllustartedObj != null)
                {
                    mChoseIllustartedObj.transform.GetChild(1).gameObject.SetActive(false);
                }
                mChoseIllustartedObj = go;
                mIllustrated = false;
                mHeroCount.gameObject.SetActive(true);
                // Both mode toggles reload through the race overload, which keeps the current
                // career filter as well.
                ShowCells(mCurShowCardRaceType);
            }
            else if (go.name == "Toggle_illustrated")
            {
                if (mChoseIllustartedObj == go )
                {
                    return;
                }
                AudioManager.Instance.PlayUIAudio(17, true, EUIAudioType.Source1);
                go.transform.GetChild(1).gameObject.SetActive(true);
                if (mChoseIllustartedObj != null)
                {
                    mChoseIllustartedObj.transform.GetChild(1).gameObject.SetActive(false);
                }
                mChoseIllustartedObj = go;
                mIllustrated = true;
                mHeroCount.gameObject.SetActive(false);
                ShowCells(mCurShowCardRaceType);
            }
            else if (go.name == "Button_addBagCount")
            {
                //购买背包
                VipPrototype vipPrototype = PrototypeManager.GetInstance().GetPrototype<VipPrototype>(PlayerSelf.Instance.VIPLevel);
                int bagAdd = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(37).mParam);
                int diamondBuyOneTime = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(36).mParam);
                int defaultCardBag = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(38).mParam); 
                int vipAdd = 0;
                if (vipPrototype != null && vipPrototype.mPid != 0)
                {
                    vipAdd = vipPrototype.mCardBagAdded;
                }
                else
                {
                    vipAdd = 0;
                }
                int NowMaxBag = PlayerSelf.Instance.mMaxCardBag;
                // Integer division counts the expansions already bought, and the next one costs
                // one more unit. For example, max 120, default 100, VIP 10 and step 5 give (10 / 5
                // + 1) = 3 times the per-purchase price.
                long buyBagDiamond = (((NowMaxBag - defaultCardBag - vipAdd) / bagAdd) + 1) * diamondBuyOneTime;
                // The cost is captured in the confirm callback, so the amount shown is the amount
                // BuyCardBag checks.
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, string.Format(Utilities.GetLanguage("zhaohuan_014"), buyBagDiamond, bagAdd), () => { BuyCardBag(buyBagDiamond); },null,null,null,null,false,"Close");
            }
        }
    }

    void BuyCardBag(long buyBagDiamond)
    {
       // The request is sent only when the stack of diamond items covers the cost; otherwise a
       // text tip is shown.
       if(buyBagDiamond <= mItemModule.GetCanPileItemsCount((int)ProtoMessage.ItemType.DIAMOND))
        {
            mCardModule.ReqBuyCardbag();
        }
        else
        {
           Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_2_name")));
        }
    }

    void ResBuyCardBag(Notification handler)
    {
        int buyCount = (int)handler.Content;
        // Only the bag limit changes after a purchase, so the text reuses the current owned-list
        // count.
        mHeroCountText.text = string.Format("{0}/{1}", mCurBagItemIndexCopyList.Count.ToString(), (PlayerSelf.Instance.mMaxCardBag));
    }

    void RefreshBag(Notification handler)
    {
        // Rebuilds through the career overload, keeping both current filters.
        ShowCells(mCurShowCardType);
    }

    /// <summary>
    /// Child 0 of the clicked toggle flips. When it turns inactive the list is filtered by this
    /// race; when it turns active the race filter returns to ALL. Child 2 is switched on for the
    /// clicked toggle.
    /// </summary>
    void ChoseRace(GameObject obj, ECardRaceId cardRace)
    {
        AudioManager.Instance.PlayUIAudio(17, true, EUIAudioType.Source1);
        //点击第一次
        if (mChoseRaceObj == null)
        {
            mChoseRaceObj = obj;
        }
        //状态切换
        obj.transform.GetChild(0).gameObject.SetActive(!obj.transform.GetChild(0).gameObject.activeSelf);
        obj.transform.GetChild(2).gameObject.SetActive(true);
        //加载英雄
        if (!obj.transform.GetChild(0).gameObject.activeSelf)
        {
            ShowCells(cardRace);
        }
        else
        {
            ShowCells(ECardRaceId.ALL);
            // When the filter is cleared, child 2 is switched off on the toggle remembered from
            // before this click.
            mChoseRaceObj.transform.GetChild(2).gameObject.SetActive(false);
        }
        //状态还原
        if (mChoseRaceObj.name != obj.name)
        {
            mChoseRaceObj.transform.GetChild(0).gameObject.SetActive(true);
            mChoseRaceObj.transform.GetChild(2).gameObject.SetActive(false);
            mChoseRaceObj = obj;
        }

    }

    /// <summary>
    /// The polarity is the reverse of ChoseRace: an active child 0 applies this career filter, and
    /// an inactive one clears it to ALL.
    /// </summary>
    void ChoseType(GameObject obj, ECareerTypeID type)
    {
        AudioManager.Instance.PlayUIAudio(17, true, EUIAudioType.Source1);
        //点击第一次
        if (mChoseTypeObj == null)
        {
            mChoseTypeObj = obj;
        }
        //状态切换
        obj.transform.GetChild(0).gameObject.SetActive(!obj.transform.GetChild(0).gameObject.activeSelf);
        //加载英雄
        if (obj.transform.GetChild(0).gameObject.activeSelf)
        {
            ShowCells(type);
        }
        else
        {
            ShowCells(ECareerTypeID.ALL);

        }
        //状态还原
        if (mChoseTypeObj.name != obj.name)
        {
            mChoseTypeObj.transform.GetChild(0).gameObject.SetActive(false);
            mChoseTypeObj = obj;
        }
    }
}

/// <summary>
/// Groups a card, a flag, a key list and a position, the same kinds of values OnRefreshItemData
/// passes to HeroCell.SetData.
/// </summary>
public class CardOperationData
{
    public PlayerCard playerCard;
    public bool IsIllustrated;
    public List<int> CurBagItemIndexList;
    public int index;

}

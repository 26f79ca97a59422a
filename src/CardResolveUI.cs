/*
 * Lets the player pick up to twelve owned cards from a filtered, sorted bag list and decompose
 * them for resources. ShowCell builds a filtered copy of the card module's per-race index list,
 * sorts it and hands it to a looping scroll, and OnRefreshItemData binds each visible HeadCell.
 * Selected and the two deselect paths keep the slot-keyed selection collections in step with the
 * highlight flags held in mBagHeadCellDic. IsResolve and ResolveBtn send the chosen card ids to
 * CardModule. ResolveHandler, registered for CARD_DECOMPOSE in OnActive and removed in OnHide,
 * shows the rewards and clears the selection, then sets a flag so OnUpdate rebuilds the list on
 * the next frame.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using ProtoMessage;
using GameFramework;

/// <summary>
/// Selection is slot-based. A chosen card takes the lowest free key from 0 to 11 in mChoseCardDic,
/// mHeadCellDic and mChoseCardIdDic, and that key is also added to mChoseCardIdList. All four are
/// added to and removed from together, and later code indexes them by the same key.
/// </summary>
public class CardResolveUI : BaseUI
{
    Button mScreenButton;
    Button mSeletedButton;
    Button mResolveButton;
    //一键选中
    Button mSelectButton;
    /// <summary>
    /// Updated only while the race filter is ALL. It shows the filtered count and the bag maximum.
    /// </summary>
    Text mHeroCountText;
    /// <summary>
    /// Filter panel. It is hidden on awake, flipped by ScreenBtn and closed by a tap on
    /// Image_ToggleBg.
    /// </summary>
    Transform mToggleGroup;
    //选择的职业的按钮
    GameObject mChoseRaceObj;
    //选择的星级的按钮
    GameObject mChoseStarsObj;
    //选择的武将
    Dictionary<int, GameObject> mChoseCardDic = new Dictionary<int, GameObject>();
    //HeadCell
    Dictionary<int, HeadCell> mHeadCellDic = new Dictionary<int, HeadCell>();
    //cardid
    Dictionary<int, long> mChoseCardIdDic = new Dictionary<int, long>();
    //cardid
    List<int> mChoseCardIdList = new List<int>();
    //CardModule
    CardModule mCardModule;
    //当前展示的卡牌指针
    List<int> mCurBagItemIndexList;
    //可选择的表现节点
    RectTransform mHeroBagRoot;
    //当前筛选种族
    ECardRaceId mCurShowCardRaceType;
    //当前筛选星级
    int mCurShowCardStars;
    //显示进度条
    LoopVerticalScrollRect mScroll;
    //是否显示英雄
    bool mIsShowCell;
    //卡牌资源名称
    string mCardName = "Prefab/UI/CardUI/HeroCell_herobag";
    //背包中的卡牌
    Dictionary<HeadCell, bool> mBagHeadCellDic = new Dictionary<HeadCell, bool>();
    //背包中的卡牌
    List<HeadCell> mBagHeadCellList = new List<HeadCell>();
    //删除的pid
    List<int> mDeleteCardPidList = new List<int>();
    //备用。用于显示卡牌
    List<int> mCurBagItemIndexCopyList = new List<int>();
    #region 初始化
    public CardResolveUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/CardResolveUI/CardResolveUI";
        SetUseBlurBg();
    }
    /// <summary>
    /// Binds the buttons and filter toggles and starts with the ALL race filter. It empties the
    /// selection and bag-cell collections, then fills the scroll once with no star filter.
    /// </summary>
    protected override void OnAwake()
    {
        base.OnAwake();
        ShowTopBar(5, 0);
        mScreenButton = Utilities.GetChild<Button>(mTransform, "Button_screen", ScreenBtn);
        mSeletedButton = Utilities.GetChild<Button>(mTransform, "Button_add", RapidSelected);
        mResolveButton = Utilities.GetChild<Button>(mTransform, "Button_resolve", IsResolve);
        mSelectButton = Utilities.GetChild<Button>(mTransform, "Button_select", SelectResources);
        mSelectButton = Utilities.GetChild<Button>(mTransform, "Button_shop", ResolveShop);
        Utilities.GetChild<Button>(mTransform, "Button_help", HelpBtn);
        mToggleGroup = Utilities.GetChild<Transform>(mTransform, "ToggleGroup");
        mHeroCountText = Utilities.GetChild<Text>(mTransform, "Text_heroCount");
        mHeroBagRoot = Utilities.GetChild<RectTransform>(mTransform, "Image_resolvebag");
        mToggleGroup.gameObject.SetActive(false);
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        mCurShowCardRaceType = ECardRaceId.ALL;
        // The eight filter buttons and the panel background share BtnOnClick, which tells them
        // apart by the name of the object the EventSystem has selected.
        Utilities.GetChild<Button>(mTransform, "Toggle_jin", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Toggle_mu", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Toggle_shui", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Toggle_stars_one", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Toggle_stars_two", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Toggle_stars_three", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Toggle_stars_four", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Toggle_stars_five", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Image_ToggleBg", BtnOnClick);
        mChoseCardIdDic.Clear();
        mChoseCardIdList.Clear();
        mChoseCardDic.Clear();
        mHeadCellDic.Clear();
        mBagHeadCellDic.Clear();
        mBagHeadCellList.Clear();
        ShowCell(ECardRaceId.ALL, 0);
    }
    protected override void OnActive()
    {
        base.OnActive();
        // Subscribed on every show, as OnHide removes it (first removed, for a page shown again while open).
        //消息监听
        MessageController.Instance.RemoveNotification("CARD_DECOMPOSE", ResolveHandler);
        MessageController.Instance.AddNotification("CARD_DECOMPOSE", ResolveHandler);
        // Passes false while this page is shown; OnHide sends the same notification with true.
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }
    /// <summary>
    /// Deferred rebuild: ResolveHandler only sets mIsShowCell, and the list is redrawn here on the
    /// next update with race ALL and stars 0. The flag is then reset so the redraw happens once.
    /// </summary>
    protected override void OnUpdate()
    {
        base.OnUpdate();
        if (mIsShowCell)
        {
            //重刷一下显示
            ShowCell(ECardRaceId.ALL, 0);
            mIsShowCell = false;
        }
    }
    protected override void OnHide()
    {
        base.OnHide();
        // Clears any pending rebuild and the star filter, so a later show does not start
        // half-filtered by stars.
        mIsShowCell = false;
        mCurShowCardStars = 0;
        ScrollResourceManager.Instance.Release();
        //注销消息监听
        MessageController.Instance.RemoveNotification("CARD_DECOMPOSE", ResolveHandler);
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }
    #endregion
    #region 按钮事件
    //筛选按钮（添加Toggle组）
    void ScreenBtn()
    {
        mToggleGroup.gameObject.SetActive(!mToggleGroup.gameObject.activeSelf);
    }
    //分解按钮
    void IsResolve()
    {
        // Scans the twelve slots. If any chosen card has 4 or more stars, a Double-type prompt
        // with text kapaifenjie_008 is shown with ResolveBtn as its callback. Otherwise ResolveBtn
        // runs at once.
        for (int i = 0; i < 12; i++)
        {
            if (mHeadCellDic.ContainsKey(i) && mHeadCellDic[i].mCardInfo.Stars >= 4)
            {
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("kapaifenjie_008"), ResolveBtn);
                return;
            }
        }
        ResolveBtn();
    }
    //确定分解
    void ResolveBtn()
    {
        Debug.Log("分解");
        // An empty selection sends no request.
        if (mChoseCardIdDic.Count == 0)
        {
            return;
        }
        List<long> mResolveCardId = new List<long>();
        mDeleteCardPidList.Clear();
        // Walking slots 0 to 11 in order gives the request ids in slot order. For example, cards
        // in slots 0 and 2 are sent as [id0, id2].
        for (int i = 0; i < 12; i++)
        {
            if (mChoseCardIdDic.ContainsKey(i))
            {
                mResolveCardId.Add(mChoseCardIdDic[i]);
            }
        }
        for (int i = 0; i < mResolveCardId.Count; i++)
        {
            // Pids are read from PlayerSelf.mHaveCardInfoDic and kept in mDeleteCardPidList until
            // ResolveHandler copies them into PlayerSelf.mDeleteCardId. An id missing from that
            // dictionary makes the indexer throw KeyNotFoundException.
            mDeleteCardPidList.Add(PlayerSelf.Instance.mHaveCardInfoDic[mResolveCardId[i]].Pid);
        }
        // The selection is not touched here; ResolveHandler, registered for CARD_DECOMPOSE, does
        // the follow-up.
        mCardModule.ReqCardDecompose(mResolveCardId);
    }
    //确定分解消息
    void ResolveHandler(Notification handler)
    {
        AudioManager.Instance.PlayUIAudio(16, true, EUIAudioType.Source1);
        Res_CardDecompose data = handler.Content as Res_CardDecompose;

        List<int> neededItemId = new List<int>();
        List<long> neededItemCount = new List<long>();
        // The two lists are parallel: index i of each describes the same reward. For example,
        // GoodItem [{TemplateID 5, Amount 100}] gives [5] and [100].
        for (int i = 0; i < data.GoodItem.Count; i++)
        {
            neededItemId.Add(data.GoodItem[i].TemplateID);
            neededItemCount.Add(data.GoodItem[i].Amount);
        }
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Award, string.Empty, Utilities.GetLanguage("meishuzi_074"), null, null, neededItemId, neededItemCount, null, false, Utilities.GetLanguage("meishuzi_006"));
        //首先移除卡牌
        for (int i = 0; i < 12; i++)
        {
            if (mChoseCardIdDic.ContainsKey(i))
            {
                mCardModule.RemoveCardFromDic(mChoseCardIdDic[i]);
            }
        }
        // Only the copy cells in the selection area are released. The scroll's own cells stay and
        // are rebound by the rebuild.
        for (int i = 0; i < 12; i++)
        {
            if (mChoseCardDic.ContainsKey(i))
            {
                GameObjectManager.Instance.ReleaseGameObject(mCardName, mChoseCardDic[i]);
            }
        }
        for (int i = 0; i < mDeleteCardPidList.Count; i++)
        {
            PlayerSelf.Instance.mDeleteCardId.Add(mDeleteCardPidList[i]);
        }
        //清理字典
        mChoseCardIdDic.Clear();
        mChoseCardIdList.Clear();
        mChoseCardDic.Clear();
        mHeadCellDic.Clear();
        // The bag-cell tracking is cleared as well, because the rebuild registers the cells again
        // as OnRefreshItemData binds them.
        mBagHeadCellDic.Clear();
        mBagHeadCellList.Clear();
        // The list is rebuilt on the next OnUpdate rather than here.
        mIsShowCell = true;
    }
    //显示卡牌
    void ShowCell(ECardRaceId itemType, int stars = 0)
    {
        // Stored first so that Selected and later filter clicks compare against the race now
        // shown.
        mCurShowCardRaceType = itemType;
        if (mScroll != null)
        {
            // ClearCells runs even when the race has no entry in mPlayerCardRaceBag; in that case
            // the list stays empty and the count text is not touched.
            mScroll.ClearCells();

            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell_resolve";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            // Removing the handler before adding it keeps a single OnRefreshItemData subscription
            // however often ShowCell runs.
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            //加载背包中的卡牌
            if (mCardModule.mPlayerCardRaceBag.TryGetValue(mCurShowCardRaceType, out mCurBagItemIndexList))
            {
                int num = mCurBagItemIndexList.Count;
                // subNum counts removals so far. Each RemoveAt shifts later entries left, so i -
                // subNum is where the i-th original entry now sits. For example, with [a,b,c] and
                // b removed at i=1, c is read at i=2 from index 2-1=1.
                int subNum = 0;
                mCurBagItemIndexCopyList.Clear();
                //复刷
                for (int i = 0; i < mCurBagItemIndexList.Count; i++)
                {
                    mCurBagItemIndexCopyList.Add(mCurBagItemIndexList[i]);
                }
                for (int i = 0; i < num; i++)
                {
                    if (!mCardModule.mQuickSelectCardInfoDic.ContainsKey(mCurBagItemIndexCopyList[i - subNum]))
                    {
                        // Indexes with no entry in mQuickSelectCardInfoDic are passed over but
                        // stay in the copy, so they still count toward totalCount.
                        continue;
                    }
                    PlayerCard mPlayerCard;
                    mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexCopyList[i - subNum], out mPlayerCard);
                    //无卡牌
                    if (!mPlayerCard.hasOwnedCard())
                    {
                        // Cards the player does not own are removed.
                        mCurBagItemIndexCopyList.RemoveAt(i - subNum);
                        subNum++;
                    }
                    else
                    {
                        //是否存在星级相同卡牌
                        if (stars != 0)
                        {
                            // With a star filter, a card with different Stars is removed. The
                            // continue stops the race check from calling RemoveAt a second time,
                            // which would drop the next entry.
                            if (mPlayerCard.Info().Stars != stars)
                            {
                                mCurBagItemIndexCopyList.RemoveAt(i - subNum);
                                subNum++;
                                continue;
                            }
                        }
                        //判断是否为全卡牌
                        if (mCurShowCardRaceType == ECardRaceId.ALL)
                        {
                            // With race ALL, every owned card that passed the star check is kept.
                            continue;
                        }
                        //不存在种族相同卡牌
                        if (mPlayerCard.TempLate().mCardRace != (int)mCurShowCardRaceType)
                        {
                            // Cards of another race are removed. The template's mCardRace is
                            // compared with the enum's int value.
                            mCurBagItemIndexCopyList.RemoveAt(i - subNum);
                            subNum++;
                        }
                    }
                }
                if (mCurShowCardRaceType == ECardRaceId.ALL)
                {
                    // Formatted from kapaifenjie_007 with the filtered count and
                    // PlayerSelf.mMaxCardBag. Other race filters leave the last ALL text in place.
                    mHeroCountText.text = string.Format(Utilities.GetLanguage("kapaifenjie_007"), mCurBagItemIndexCopyList.Count.ToString(), PlayerSelf.Instance.mMaxCardBag);
                }
                mScroll.totalCount = mCurBagItemIndexCopyList.Count;
                //排序
                SortList();
                mScroll.RefillCells();
            }
        }
    }
    /// <summary>
    /// Binds one scroll item to the card at that position of the filtered, sorted copy. The cell is
    /// registered in the bag-cell collections the first time it is seen. Its selected or normal
    /// state then follows whether the card id is among the chosen ids, and the last argument passed
    /// is whether the card is locked or in a formation.
    /// </summary>
    void OnRefreshItemData(Transform item, int index)
    {
        if (index >= mCurBagItemIndexList.Count)
        {
            return;
        }
        PlayerCard mPlayerCard;
        if (item != null && mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexCopyList[index], out mPlayerCard))
        {
            HeadCell cell = Utilities.GetComponent<HeadCell>(item.gameObject);
            cell.SetData(mPlayerCard);
            //将卡牌加入到字典用于追踪是否被选中
            if (mBagHeadCellDic.Count < mCurBagItemIndexCopyList.Count)
            {
                if (!mBagHeadCellDic.ContainsKey(cell))
                {
                    mBagHeadCellDic.Add(cell, false);
                    mBagHeadCellList.Add(cell);
                }
            }
            if (IsBattle(mPlayerCard.Info().Id))
            {
                // mCardIsLockDic is indexed directly, so every displayed card id needs an entry
                // there.
                cell.SetStateAndCallBack(EHeadCellState.Seleted, Deselect, ECareerTypeID.ALL, PlayerSelf.Instance.mCardIsLockDic[mPlayerCard.Info().Id] || IsFormation(mPlayerCard.Info().Id));
                cell.ShowTrueImage(true);
                mBagHeadCellDic[cell] = true;
            }
            else
            {
                cell.SetStateAndCallBack(EHeadCellState.None, Selected, ECareerTypeID.ALL, PlayerSelf.Instance.mCardIsLockDic[mPlayerCard.Info().Id] || IsFormation(mPlayerCard.Info().Id));
                cell.ShowTrueImage(false);
                //防止上次打开被选中，这次未被选中，bool不刷新
                mBagHeadCellDic[cell] = false;
            }
        }
    }
    //对实际卡牌进行排序
    void SortList()
    {
        // Lists of fewer than two entries are already in order.
        if (mCurBagItemIndexCopyList != null && mCurBagItemIndexCopyList.Count >= 2)
        {
            mCurBagItemIndexCopyList.Sort(PlayerCardSort_Star);
        }
    }
    //按星级排序
    int PlayerCardSort_Star(int first, int Second)
    {
        // Both indexes must be keys of mQuickSelectCardInfoDic; otherwise the indexer throws
        // KeyNotFoundException.
        PlayerCard firstCard = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard SecondCard = mCardModule.mQuickSelectCardInfoDic[Second];
        //是否存在卡牌
        if (!firstCard.hasOwnedCard() && !SecondCard.hasOwnedCard())
        {
            return 0;
        }
        if (firstCard.hasOwnedCard() && !SecondCard.hasOwnedCard())
        {
            return -1;
        }
        if (!firstCard.hasOwnedCard() && SecondCard.hasOwnedCard())
        {
            return 1;
        }
        if (firstCard.Stars() == SecondCard.Stars())
        {
            return PlayerCardSort_Level(first, Second);
        }
        if (firstCard.Stars() > SecondCard.Stars())
        {
            return 1;
        }
        return -1;
    }
    //按卡牌等级排序
    int PlayerCardSort_Level(int first, int Second)
    {
        PlayerCard firstCard = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard SecondCard = mCardModule.mQuickSelectCardInfoDic[Second];
        if (firstCard.Level() == SecondCard.Level())
        {
            return PlayerCardSort_pid(first, Second);
        }
        if (firstCard.Level() > SecondCard.Level())
        {
            return 1;
        }
        return -1;
    }
    //按卡牌pid排序
    int PlayerCardSort_pid(int first, int Second)
    {
        int firstCard = mCardModule.mQuickSelectCardInfoDic[first].TemplateID();
        int SecondCard = mCardModule.mQuickSelectCardInfoDic[Second].TemplateID();
        if (firstCard > SecondCard)
        {
            return -1;
        }
        if (firstCard < SecondCard)
        {
            return 1;
        }
        return 0;
    }
    //是否在阵型中
    bool IsFormation(long id)
    {
        for (int i = 0; i < PlayerSelf.Instance.mFormationType.Count; i++)
        {
            if (PlayerSelf.Instance.mFormationInfo.ContainsKey((FormationTypeEnum)i))
            {
                for (int j = 0; j < PlayerSelf.Instance.mFormationInfo[(FormationTypeEnum)i].Count; j++)
                {
                    if (PlayerSelf.Instance.mFormationInfo[(FormationTypeEnum)i][j].CardID == id)
                    {
                        return true;
                    }
                }
            }
        }
        return false;
    }
    //选中卡牌
    void Selected(HeadCell cell)
    {
        if (mChoseCardDic.Count >= 12)
        {
            return;
        }
        //阵型中不做选中处理
        if (IsFormation(cell.mCardInfo.Id))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("kapaifenjie_012"));
            return;
        }
        if (PlayerSelf.Instance.mCardIsLockDic[cell.mCardInfo.Id])
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("kapaifenjie_010"));
            return;
        }
        //卡牌原型
        CardPrototype mCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cell.mCardInfo.Pid).mCardGroup);
        //判断是否符合筛选条件
        if (mCurShowCardStars != 0 && cell.mCardInfo.Stars != mCurShowCardStars || mCurShowCardRaceType != ECardRaceId.ALL && mCardPrototype.mCardRace != (int)mCurShowCardRaceType)
        {
            // Because && binds tighter than ||, either filter alone rejects. For example, with
            // star filter 3, a 4-star card returns here whatever its race.
            return;
        }
        //防止重复选择同一卡牌
        for (int i = 0; i < mChoseCardIdList.Count; i++)
        {
            // Duplicate guard by card id, checked over the slots in the order they were filled.
            if (mChoseCardIdDic[mChoseCardIdList[i]] == cell.mCardInfo.Id)
            {
                return;
            }
        }
        GameObject mResouce = ResourcesManager.Instance.GetResource(mCardName, true) as GameObject;
        GameObject mGameObject = GameObjectManager.Instance.InstantiatePrefab(mCardName, mResouce);
        mGameObject.name = mCardName;
        mGameObject.transform.rectTransform().SetParent(mHeroBagRoot, false);
        mGameObject.transform.localScale = Vector3.one;
        //实现格子信息
        PlayerCard mPlayerCard = new PlayerCard(mCardPrototype);
        mPlayerCard.SetCardInfo(cell.mCardInfo);
        HeadCell mHeadCell = Utilities.GetComponent<HeadCell>(mGameObject);
        mHeadCell.transform.localScale = Vector3.one;
        mHeadCell.SetData(mPlayerCard, DeselectChose);
        // Takes the lowest free slot. For example, with slots 0 to 2 filled and slot 1 then freed,
        // the next pick fills slot 1.
        for (int i = 0; i < 12; i++)
        {
            if (!mChoseCardDic.ContainsKey(i))
            {
                mChoseCardDic.Add(i, mHeadCell.gameObject);
                mHeadCellDic.Add(i, cell);
                mChoseCardIdDic.Add(i, cell.mCardInfo.Id);
                mChoseCardIdList.Add(i);
                mBagHeadCellDic[cell] = true;
                break;
            }
        }
        // Passes false as the last argument, whereas OnRefreshItemData passes the lock/formation
        // flag when it rebinds the cell.
        cell.SetStateAndCallBack(EHeadCellState.Seleted, Deselect, ECareerTypeID.ALL, false);
        cell.ShowTrueImage(true);
    }
    //一键选中
    void RapidSelected()
    {
        for (int i = 0; i < mBagHeadCellList.Count; i++)
        {
            if (mChoseCardDic.Count >= 12)
            {
                return;
            }
            if (!mBagHeadCellDic[mBagHeadCellList[i]])
            {
                //阵型中不做选中处理
                if (IsFormation(mBagHeadCellList[i].mCardInfo.Id))
                {
                    // Formation and locked cards are skipped here, so the tip texts Selected would
                    // show do not appear.
                    continue;
                }
                if (PlayerSelf.Instance.mCardIsLockDic[mBagHeadCellList[i].mCardInfo.Id])
                {
                    continue;
                }
                //判断卡牌是否锁定
                if (!PlayerSelf.Instance.mCardIsLockDic[mBagHeadCellList[i].mCardInfo.Id])
                {
                    Selected(mBagHeadCellList[i]);
                }
            }
        }
    }
    //取消选中卡牌
    void DeselectChose(HeadCell cell)
    {
        for (int i = 0; i < mBagHeadCellList.Count; i++)
        {
            if (mBagHeadCellList[i].mCardInfo.Id == cell.mCardInfo.Id)
            {
                mBagHeadCellDic[mBagHeadCellList[i]] = false;
                mBagHeadCellList[i].SetStateAndCallBack(EHeadCellState.None, Selected, ECareerTypeID.ALL, false);
                mBagHeadCellList[i].ShowTrueImage(false);
                break;
            }
        }
        for (int i = 0; i < 12; i++)
        {
            if (mHeadCellDic.ContainsKey(i))
            {
                if (mHeadCellDic[i].mCardInfo.Id == cell.mCardInfo.Id)
                {
                    GameObjectManager.Instance.ReleaseGameObject(mCardName, mChoseCardDic[i]);
                    mChoseCardDic.Remove(i);
                    mHeadCellDic.Remove(i);
                    mChoseCardIdDic.Remove(i);
                    mChoseCardIdList.Remove(i);
                    break;
                }
            }
        }

    }
    //取消选中卡牌
    void Deselect(HeadCell cell)
    {
        for (int i = 0; i < 12; i++)
        {
            if (mHeadCellDic.ContainsKey(i))
            {
                if (mHeadCellDic[i] == cell)
                {
                    GameObjectManager.Instance.ReleaseGameObject(mCardName, mChoseCardDic[i]);
                    cell.SetStateAndCallBack(EHeadCellState.None, Selected, ECareerTypeID.ALL, false);
                    mHeadCellDic[i].ShowTrueImage(false);
                    mChoseCardDic.Remove(i);
                    mHeadCellDic.Remove(i);
                    mChoseCardIdDic.Remove(i);
                    mChoseCardIdList.Remove(i);
                    mBagHeadCellDic[cell] = false;
                    break;
                }
            }
        }
    }
    //判断是否在所需列表中
    bool IsBattle(long id)
    {
        // Returns true when the id is among the chosen card ids. With nothing chosen it returns
        // false.
        for (int i = 0; i < mChoseCardIdDic.Count; i++)
        {
            if (mChoseCardIdDic.ContainsValue(id))
            {
                return true;
            }
        }
        return false;
    }
    //资源预览
    void SelectResources()
    {
        List<int> mResourceItemIdList = new List<int>();
        List<long> mResourceItemNumList = new List<long>();
        Dictionary<int, long> resouceDictionary = new Dictionary<int, long>();
        if (mHeadCellDic.Count > 0)
        {
            for (int i = 0; i < 12; i++)
            {
                if (!mHeadCellDic.ContainsKey(i))
                {
                    continue;
                }
                //资源预览（星级）
                CardResolveStarPrototype cardResourceStarPrototype = PrototypeManager.GetInstance().GetPrototype<CardResolveStarPrototype>(mHeadCellDic[i].mCardInfo.Stars);
                // A star value with no prototype adds nothing from this part.
                if (cardResourceStarPrototype != null)
                {
                    for (int j = 0; j < cardResourceStarPrototype.mReturnbasicsItem.Count; j++)
                    {
                        if (cardResourceStarPrototype.mReturnbasicsNum[j] == 0)//没有就跳过
                        {
                            continue;
                        }
                        // Amounts are summed per item. For example, two cards returning item 10 as
                        // 50 and 30 end with one entry of 80. mResourceItemIdList keeps items in
                        // first-seen order.
                        if (resouceDictionary.ContainsKey(cardResourceStarPrototype.mReturnbasicsItem[j]))
                        {
                            resouceDictionary[cardResourceStarPrototype.mReturnbasicsItem[j]] += cardResourceStarPrototype.mReturnbasicsNum[j];
                        }
                        else
                        {
                            mResourceItemIdList.Add(cardResourceStarPrototype.mReturnbasicsItem[j]);
                            resouceDictionary.Add(cardResourceStarPrototype.mReturnbasicsItem[j], cardResourceStarPrototype.mReturnbasicsNum[j]);
                        }
                    }
                }
                //资源预览（等级）
                CardResolvePrototype cardResourcePrototype = PrototypeManager.GetInstance().GetPrototype<CardResolvePrototype>(mHeadCellDic[i].mCardInfo.Level);
                // mReturnNum and mReturnItem are read with the same j, so they are treated as
                // parallel lists.
                for (int j = 0; j < cardResourcePrototype.mReturnNum.Count; j++)
                {
                    if (resouceDictionary.ContainsKey(cardResourcePrototype.mReturnItem[j]))
                    {
                        resouceDictionary[cardResourcePrototype.mReturnItem[j]] += cardResourcePrototype.mReturnNum[j];
                    }
                    else
                    {
                        mResourceItemIdList.Add(cardResourcePrototype.mReturnItem[j]);
                        //需求数量
                        resouceDictionary.Add(cardResourcePrototype.mReturnItem[j], cardResourcePrototype.mReturnNum[j]);
                    }
                }
            }
            // Builds the amount list in the same order as the id list, as the prompt expects
            // parallel lists.
            for (int i = 0; i < mResourceItemIdList.Count; i++)
            {
                mResourceItemNumList.Add(resouceDictionary[mResourceItemIdList[i]]);
            }
            TooltipManager.GetInstance().ShowTooltip(EPromptType.Award, string.Empty, Utilities.GetLanguage("meishuzi_050"), null, null, mResourceItemIdList, mResourceItemNumList, null, false, Utilities.GetLanguage("meishuzi_001"));
        }
    }
    //荣耀商店按钮
    void ResolveShop()
    {
        UIManager.ShowPage<HonorMarketUI>(EShopGroup.Resolve);
    }
    //筛选按钮点击
    void BtnOnClick()
    {
        GameObject selectedGo = EventSystem.current.currentSelectedGameObject;
        if (selectedGo != null)
        {
            //初始化开始选择的是本身
            if (mChoseRaceObj == null)
            {
                // mChoseRaceObj is set from whichever filter button, other than the background, is
                // clicked first, star buttons included. This gives ChoseRace an object to compare
                // against.
                if (selectedGo.name != "Image_ToggleBg")
                {
                    mChoseRaceObj = selectedGo;
                }
            }
            //Toggle_jin
            if (selectedGo.name == "Toggle_jin")
            {
                ChoseRace(selectedGo, ECardRaceId.Jin);
                return;
            }
            //Toggle_mu
            if (selectedGo.name == "Toggle_mu")
            {
                ChoseRace(selectedGo, ECardRaceId.Mu);
                return;
            }
            //Toggle_shui
            if (selectedGo.name == "Toggle_shui")
            {
                ChoseRace(selectedGo, ECardRaceId.Shui);
                return;
            }
            //Toggle_stars_one
            if (selectedGo.name == "Toggle_stars_one")
            {
                ChoseStars(selectedGo, 1);
                return;
            }
            //Toggle_stars_two
            if (selectedGo.name == "Toggle_stars_two")
            {
                ChoseStars(selectedGo, 2);
                return;
            }
            //Toggle_stars_three
            if (selectedGo.name == "Toggle_stars_three")
            {
                ChoseStars(selectedGo, 3);
                return;
            }
            //Toggle_stars_four
            if (selectedGo.name == "Toggle_stars_four")
            {
                ChoseStars(selectedGo, 4);
                return;
            }
            //Toggle_stars_five
            if (selectedGo.name == "Toggle_stars_five")
            {
                ChoseStars(selectedGo, 5);
                return;
            }
            //Toggle_Bg
            if (selectedGo.name == "Image_ToggleBg")
            {
                mToggleGroup.gameObject.SetActive(false);
                return;
            }
        }
    }
    void ChoseRace(GameObject obj, ECardRaceId cardRace)
    {
        obj.transform.GetChild(0).gameObject.SetActive(!obj.transform.GetChild(0).gameObject.activeSelf);
        if (obj.transform.GetChild(0).gameObject.activeSelf)
        {
            ShowCell(cardRace,mCurShowCardStars);
        }
        else
        {
            ShowCell(ECardRaceId.ALL,mCurShowCardStars);
        }
        if (mChoseRaceObj.name != obj.name)
        {
            mChoseRaceObj.transform.GetChild(0).gameObject.SetActive(false);
            mChoseRaceObj = obj;
        }
    }
    void ChoseStars(GameObject obj, int stars)
    {
        if (mCurShowCardStars == stars)
        {
            mCurShowCardStars = 0;
        }
        else
        {
            mCurShowCardStars = stars;
        }
        // Seeded with the first star button clicked, so that first click turns off no other
        // button.
        if (mChoseStarsObj == null)
        {
            mChoseStarsObj = obj;
        }
        obj.transform.GetChild(0).gameObject.SetActive(!obj.transform.GetChild(0).gameObject.activeSelf);
        if (obj.transform.GetChild(0).gameObject.activeSelf)
        {
            ShowCell(mCurShowCardRaceType, stars);
        }
        else
        {
            ShowCell(mCurShowCardRaceType, 0);
        }
        if (mChoseStarsObj.name != obj.name)
        {
            // Only one star button keeps child 0 active: the previous one is switched off when
            // another is clicked.
            mChoseStarsObj.transform.GetChild(0).gameObject.SetActive(false);
            mChoseStarsObj = obj;
        }
    }
    //资源帮助
    void HelpBtn()
    {
        // Opens HelpUI with entry 5 of HelpUI.HelpString.
        UIManager.ShowPage<HelpUI>(HelpUI.HelpString[5]);
    }
    #endregion
}

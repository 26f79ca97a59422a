/*
 * Shows one main-transcript chapter as a horizontally scrolling map of checkpoints and connecting
 * lines, and tracks idle hook profit for the current hook point. On activation it picks the
 * chapter and builds lines and points from the module's chapter point data. It then requests
 * chapter info; the UPDATE_CHAPTER_INFO reply supplies profit data and a random seed, and the
 * scroll view jumps to the hook point. While profit data exists, a five-second timer adds the hook
 * point's gold, card exp and hero exp locally and rolls drops with the seeded random stream.
 * Handlers registered in OnActive and removed in OnHide keep profit, titles, red points and drag
 * state in step with notifications.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using LitJson;
using System;

public class MTCheckpointUI : BaseUI
{
    /// <summary>
    /// Notification name whose bool content turns horizontal dragging of the map on or off through
    /// IsDrag.
    /// </summary>
    public static string ISDRAG = "ISDRAG";
    private Button rankBtn;
    private Button heplBtn;
    private Button resetBtn;
    private Button mapBtn;
    private Button bagBtn;
    private Button heroBtn;

    private Button getHookExpBtn;
    private Button getHookGiftBtn;
    private Text titleText;
    private Text goldText;
    private Text cardExpText;
    private Text heroExpText;
    private Text chapterTitleText;
    private Image giftRedPointImage;

    Image pathImage;

    RectTransform mapEffectTran;
    private RectTransform hookTran;

    Transform rewardCoinEffectTran;
    Transform rewardEnergyEffectTran;
    Transform rewardEffectTran;

    private ScrollRect scrollRect;
    private GridLayoutGroup layoutGroup;
    private Spine.Unity.SkeletonGraphic turnPageSpine;

    /// <summary>
    /// Layout for the chapter: content width, point positions keyed by point id, and line geometry.
    /// It is set by initUIWithServerData and read by every layout method.
    /// </summary>
    private ChapterPointData cpData;
    private MainTranscriptModule mainTranscriptModule;

    private FubenChapterPrototype currentChapterPrototype;

    const string spritePath = "MainTranscript/";
    const string normalLinePath = "MainTranscript/MT_LineN";
    const string passedLinePath = "MainTranscript/MT_LineP";

    /// <summary>
    /// Latest chapter reply. It is null until the first UPDATE_CHAPTER_INFO arrives, and initUIData
    /// reads its HookLevel.
    /// </summary>
    ProtoMessage.Res_CS_ChapterInfo currentChapterInfo;
    /// <summary>
    /// Running hook profit shown in the panel. Server replies replace it and calculateProfit grows
    /// it locally. While it is null the OnUpdate timer does not run and refreshProfitUI shows
    /// zeros.
    /// </summary>
    ProtoMessage.ONHookProfit profitData;
    /// <summary>
    /// Seconds left until the next local profit tick. It resets to 5 on every expiry, whether or
    /// not a tick is applied.
    /// </summary>
    private float calculateProfitTime = 5f;
    /// <summary>
    /// Lines created by initLine, counted so that autoMoveToHookPos can skip past them to reach the
    /// point objects among the content children.
    /// </summary>
    private List<GameObject> lineObj = new List<GameObject>();


    public MTCheckpointUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/MainTranscript/MTCheckpointUI";
    }

    protected override void OnAwake()
    {
        // The top-bar back action returns to the main scene.
        ShowTopBar(3, 0, () =>
        {
            Singleton<SceneManager>.Instance.EnterMainScene();
        });
        AudioManager.Instance.BGM.PlayBGM(4, true, -1f, -1f);
        initUIComponent();

        mainTranscriptModule = ModuleManager.Instance.GetModule<MainTranscriptModule>();
    }

    protected override void OnActive()
    {
        // Removing before adding keeps the drag handler from being registered twice when the page
        // is activated again.
        MessageController.Instance.RemoveNotification(ISDRAG, IsDrag);
        MessageController.Instance.AddNotification(ISDRAG, IsDrag);
        MessageController.Instance.AddNotification("UPDATE_CHAPTER_INFO", onUpdateChapterInfo);
        MessageController.Instance.AddNotification("UPDATE_HOOK_INFO", onGetProfitResult);
        MessageController.Instance.AddNotification("SYNC_PROFIT_INFO", onSyncProfitInfo);
        MessageController.Instance.AddNotification("UPDATE_CHAPTER_UI", onUpdateChapterUI);
        MessageController.Instance.AddNotification("UPDATE_HOOK_INFO", onUpdateHookInfo);
        MessageController.Instance.AddNotification("RES_REDPOINT", onShowRedPoint);

        // Rebuilds the map and requests chapter data each time the page becomes active.
        getUIInfo();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // No ticking happens until chapter info has delivered profit data.
        if (profitData != null)
        {
            calculateProfitTime -= Time.deltaTime;
            if (calculateProfitTime <= 0)
            {
                calculateProfitTime = 5f;
                // A tick is applied only when the server clock is past the last profit time.
                if (Utilities.ServerTime - profitData.LastProfitTime > 0)
                {
                    calculateProfit();
                }
            }
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification(ISDRAG, IsDrag);
        MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_INFO", onUpdateChapterInfo);
        MessageController.Instance.RemoveNotification("UPDATE_HOOK_INFO", onGetProfitResult);
        MessageController.Instance.RemoveNotification("SYNC_PROFIT_INFO", onSyncProfitInfo);
        MessageController.Instance.RemoveNotification("UPDATE_CHAPTER_UI", onUpdateChapterUI);
        MessageController.Instance.RemoveNotification("UPDATE_HOOK_INFO", onUpdateHookInfo);
        MessageController.Instance.RemoveNotification("RES_REDPOINT", onShowRedPoint);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    private void initUIComponent()
    {
        // Each GetChild call that takes a handler also wires the button click. Paths are relative
        // to this page's root, which includes the top bar; its coin and energy nodes are the
        // targets of the reward fly effects.
        rankBtn = mTransform.GetChild<Button>("MTCheckpointUI/BtnGroup/RankBtn", onClickRankBtn);
        heplBtn = mTransform.GetChild<Button>("MTCheckpointUI/BtnGroup/HelpBtn", onClickHelpBtn);
        resetBtn = mTransform.GetChild<Button>("MTCheckpointUI/BtnGroup/ResetBtn", onClickResetBtn);
        mapBtn = mTransform.GetChild<Button>("MTCheckpointUI/BtnGroup/MapBtn", onClickMapBtn);
        bagBtn = mTransform.GetChild<Button>("MTCheckpointUI/BtnGroup/BagBtn", onClickBagBtn);
        heroBtn = mTransform.GetChild<Button>("MTCheckpointUI/BtnGroup/HeroBtn", onClickHeroBtn);

        getHookExpBtn = mTransform.GetChild<Button>("MTCheckpointUI/Hook/GetBtn", onClickGetBtn);
        getHookGiftBtn = mTransform.GetChild<Button>("MTCheckpointUI/Hook/GiftBtn", onClickGiftBtn);
        titleText = mTransform.GetChild<Text>("MTCheckpointUI/Hook/TitleText");
        chapterTitleText = mTransform.GetChild<Text>("MTCheckpointUI/Title/Text");
        goldText = mTransform.GetChild<Text>("MTCheckpointUI/Hook/Gold/ValueText");
        cardExpText = mTransform.GetChild<Text>("MTCheckpointUI/Hook/CardExp/ValueText");
        heroExpText = mTransform.GetChild<Text>("MTCheckpointUI/Hook/HeroExp/ValueText");
        scrollRect = mTransform.GetChild<ScrollRect>("MTCheckpointUI/Scroll");
        layoutGroup = mTransform.GetChild<GridLayoutGroup>("MTCheckpointUI/Scroll/Content");

        giftRedPointImage = mTransform.GetChild<Image>("MTCheckpointUI/Hook/GiftBtn/Image");
        mapEffectTran = mTransform.GetChild<RectTransform>("MTCheckpointUI/BtnGroup/MapBtn/MapBtn/Effect");
        hookTran = mTransform.GetChild<RectTransform>("MTCheckpointUI/Hook");
        rewardCoinEffectTran = mTransform.GetChild<Transform>("TopBarUI/topbarGroup/coin");
        rewardEnergyEffectTran = mTransform.GetChild<Transform>("TopBarUI/topbarGroup/energy");
        rewardEffectTran = mTransform.GetChild<Transform>("TopBarUI/topbarGroup");
        pathImage = mTransform.GetChild<Image>("MTCheckpointUI/Scroll/Content/Image/Image");
        turnPageSpine = mTransform.GetChild<Spine.Unity.SkeletonGraphic>("MTCheckpointUI/FrontBg/TurnScroll");
    }

    private void getUIInfo()
    {
        // A hook chapter of 0 means none is set, and the chapter prototype at index 1 of the
        // prototype list is used instead.
        int currentChapter = PlayerSelf.Instance.mhookChapter;
        if (currentChapter == 0)
        {
            List<PrototypeData> list = PrototypeManager.GetInstance().GetDataListByType<FubenChapterPrototype>();
            currentChapterPrototype = list[1] as FubenChapterPrototype;
        }
        else
        {
            currentChapterPrototype = (FubenChapterPrototype)PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(currentChapter);
        }
        // The map is built from local data before the request, so the point objects already exist
        // when the reply scrolls to the hook point.
        initUIWithServerData();
        mainTranscriptModule.ReqChapterInfo(currentChapterPrototype.mPid);
    }

    private void onUpdateChapterInfo(Notification handler)
    {
        ProtoMessage.Res_CS_ChapterInfo info = handler.Content as ProtoMessage.Res_CS_ChapterInfo;
        if (info != null)
        {
            currentChapterInfo = info;
            profitData = info.HookProfit;
            // Any pending reward items switch the gift red point on.
            if (profitData != null && profitData.RewardList.Count > 0)
                changeRedPoint(EnumRedPointID.MainTranscriptGift, true);
            // Seeding the MainTranscript random stream from the reply makes the local drop rolls
            // in calculateProfitDrop follow that seed.
            SuperRandom.GetInstance(SuperRandom.ERandomType.MainTranscript).SetRandomSeed(info.RandomSeed, info.Second);
            initUI();
            refreshProfitUI();
            setHookTitleUI();
            checkIsCanChallengeNextChapter();
        }
    }

    private void initUIWithServerData()
    {
        // Wipes the previous map first, so reactivating the page does not stack a second set of
        // lines and points.
        clear();
        string chapterName = currentChapterPrototype.mChapterName;
        // With no chapter name, the map stays empty after clear and cpData keeps its previous
        // value.
        if (string.IsNullOrEmpty(chapterName))
        {
            GameDebug.LogError("错误的章节关卡名称");
            return;
        }
        cpData = mainTranscriptModule.GetChapterPointData(chapterName);

        // Order matters here. The content width is set first, and lines are added before points,
        // which autoMoveToHookPos relies on when it indexes children.
        initGroupWidth();
        initLine();
        initPoint();
    }

    private void initUI()
    {
        initUIData();
    }

    private void initGroupWidth()
    {
        RectTransform rect = layoutGroup.GetComponent<RectTransform>();
        // Only the width comes from the chapter data; the content keeps its height.
        rect.sizeDelta = new Vector2(cpData.Size, rect.sizeDelta.y);
    }

    private void initUIData()
    {
        // A hook level of 0 leaves the scroll at the start, where clear put it.
        if (currentChapterInfo.HookLevel != 0)
        {
            autoMoveToHookPos();
        }

        MessageController.Instance.SendNotification("TEACHING_START", false);
    }

    private void initPoint()
    {
        int count = cpData.PointInfoDic.Count;
        // Keys are copied into a list so they can be indexed. autoMoveToHookPos builds its list
        // the same way, so a point's key index matches its creation order.
        List<int> keys = new List<int>(cpData.PointInfoDic.Keys);
        for (int i = 0; i < count; i++)
        {
            MTCheckpointCell point = mainTranscriptModule.CreatMTCheckpointCell();
            point.name = cpData.PointInfoDic[keys[i]].Id.ToString();
            // Points are parented after the lines, so as later siblings they draw on top of them.
            point.transform.SetParent(layoutGroup.transform);
            point.transform.localScale = Vector3.one;

            float x = cpData.PointInfoDic[keys[i]].X;
            float y = cpData.PointInfoDic[keys[i]].Y;
            point.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(x, y, 0);
            point.InitData(cpData.PointInfoDic[keys[i]].Id);
        }
    }

    private void initLine()
    {
        lineObj.Clear();
        int count = cpData.LineInfoList.Count;
        for (int i = 0; i < count; i++)
        {
            ConnectLineInfo cLInfo = cpData.LineInfoList[i];
            GameObject line = mainTranscriptModule.CreatMTConnectingLine();
            lineObj.Add(line);
            line.transform.SetParent(layoutGroup.transform);
            line.transform.localScale = Vector3.one;

            float x = cLInfo.X;
            float y = cLInfo.Y;
            line.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(x, y, 0);
            // Each line is placed at its stored position, sized to its stored width by a fixed
            // height of 21, and rotated by its stored angle about z.
            line.GetComponent<RectTransform>().sizeDelta = new Vector2(cLInfo.Width, 21);
            line.transform.rotation = Quaternion.Euler(new Vector3(0f, 0f, cLInfo.Euler));
        }
    }

    private void checkIsShowTeasureUI(int pointId)
    {
        FubenInfoPrototype fp = (FubenInfoPrototype)PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(pointId);
        // Only types 1 and 4 open the treasure page: type 1 maps to treasure type 0 and type 4 to
        // treasure type 1.
        if (fp.mType == 1 || fp.mType == 4)
        {
            bool isAgainClear = ModuleManager.Instance.GetModule<MainTranscriptModule>().JudgeIsAgainClear(pointId);
            FubenInfoPrototype pointInfo = (FubenInfoPrototype)PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(pointId);
            // A point cleared before uses its automatic drop; otherwise it uses the first-clear
            // drop.
            int dropId = isAgainClear ? pointInfo.mAutomaticDropId : pointInfo.mFirstDropId;
            UIManager.ShowPage<MTTreasureUI>(new MTTreasureUIParam() { Id = dropId, treasureType = (fp.mType == 1) ? 0 : 1 });
        }
    }

    #region 挂机

    private void autoMoveToHookPos()
    {
        // If the hook level is not among the keys, the index stays 0 and the first point is used.
        int currentIndex = 0;
        List<int> keys = new List<int>(cpData.PointInfoDic.Keys);
        int count = keys.Count;
        for (int i = 0; i < count; i++)
        {
            if (keys[i] == currentChapterInfo.HookLevel)
            {
                currentIndex = i;
                break;
            }
        }

        // The offset of 1 skips the background image kept at child 0; the lines come before the points.
        Transform point = layoutGroup.transform.GetChild(currentIndex + 1 + lineObj.Count);
        float pointPosX = point.GetComponent<RectTransform>().anchoredPosition.x;

        float viewPortWidth = scrollRect.GetComponent<RectTransform>().sizeDelta.x;
        float halfWidth = viewPortWidth / 2;
        float groupPosX = layoutGroup.GetComponent<RectTransform>().sizeDelta.x;

        float leftValue = halfWidth / groupPosX;
        float rightValue = (groupPosX - halfWidth) / groupPosX;

        // Converts the point's x, measured from the content centre, into a 0..1 fraction of the
        // content width. It compares that fraction with the limits where the viewport sits half a
        // width from either edge. Example: content 2000 and viewport 800 give limits 0.2 and 0.8.
        // A point at x 300 gives (300+1000)/2000 = 0.65, which becomes the normalized position. A
        // point at x 900 gives 0.95 and snaps to 1. A point at x -900 gives 0.05 and leaves the
        // position unchanged.
        float currentValue = (pointPosX + (groupPosX / 2)) / groupPosX;

        if (currentValue > leftValue && currentValue <= rightValue)
        {
            scrollRect.normalizedPosition = new Vector2(currentValue, scrollRect.normalizedPosition.y);
        }
        else if (currentValue > rightValue)
        {
            scrollRect.normalizedPosition = new Vector2(1, scrollRect.normalizedPosition.y);
        }
    }

    // 挂机收益更新回调
    private void onGetProfitResult(Notification handler)
    {
        // Handles a settle reply: the synchronized profit replaces the local one. For Type 1
        // replies, the settled gold and card exp fly from the hook panel to the top bar's coin and
        // energy slots.
        ProtoMessage.Res_CS_SettleHookProfit profit = handler.Content as ProtoMessage.Res_CS_SettleHookProfit;
        if (profit != null)
        {
            profitData = profit.SynchroProfit;
            refreshProfitUI();
            if (profit.Type == 1)
            {
                if (PlayerSelf.Instance.mTeachingID != 0)
                    MessageController.Instance.SendNotification("TEACHING_START", false);

                // Each effect plays only when that reward is above zero; hero exp has no effect
                // here.
                if (profit.HookProfit.Gold > 0)
                    Utilities.PlayUIEffectMoveTo(901006, hookTran, 1.0f, goldText.transform.parent.localPosition,
                        rewardCoinEffectTran.transform.position, 0.6f, null);
                if (profit.HookProfit.CardExp > 0)
                    Utilities.PlayUIEffectMoveTo(901006, hookTran, 1.0f, cardExpText.transform.parent.localPosition,
    rewardEnergyEffectTran.transform.position, 0.6f, null);
            }
        }
    }

    private void onSyncProfitInfo(Notification handler)
    {
        // Replaces the profit data and refreshes the panel, with no effects.
        ProtoMessage.Res_CS_SynchroHookProfit profit = handler.Content as ProtoMessage.Res_CS_SynchroHookProfit;
        if (profit != null)
        {
            profitData = profit.HookProfit;
            refreshProfitUI();
        }
    }

    private void onUpdateChapterUI(Notification handler)
    {
        ProtoMessage.Res_CS_LocalDungeonEnter info = handler.Content as ProtoMessage.Res_CS_LocalDungeonEnter;
        if (info != null)
        {
            // After a level is entered, the treasure page may open for that level, and the
            // next-chapter map effect is checked again.
            checkIsShowTeasureUI(info.LevelId);
            checkIsCanChallengeNextChapter();
        }
    }

    private void onShowRedPoint(Notification handler)
    {
        // This is a direct cast, so the content must be RedPointData. Only the MainTranscriptGift
        // id affects this page.
        RedPointData redData = (RedPointData)handler.Content;
        if (redData.ui == EnumRedPointID.MainTranscriptGift)
        {
            if (giftRedPointImage != null)
                giftRedPointImage.gameObject.SetActive(redData.isShowRedPoint);
        }
    }

    private void onUpdateHookInfo(Notification handler)
    {
        setHookTitleUI();
    }
    #endregion

    private void setHookTitleUI()
    {
        // Both titles fill localized format strings: one with the hook point's name and one with
        // the chapter's name. The hook point comes from the module's CurHookPoint, not from the
        // reply.
        FubenInfoPrototype info = (FubenInfoPrototype)PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(mainTranscriptModule.CurHookPoint);
        titleText.text = string.Format(Utilities.GetLanguage("zhuxianfuben_001"), info.mName);
        chapterTitleText.text = string.Format(Utilities.GetLanguage("zhuxianfuben_040"), currentChapterPrototype.mName);
    }

    /// <summary>
    /// 计算挂机收益
    /// </summary>
    private void calculateProfit()
    {
        // A hook point of 0 or less means nothing is hooked, so no profit accrues.
        int currentPoint = mainTranscriptModule.CurHookPoint;
        if (currentPoint > 0)
        {
            FubenInfoPrototype info = (FubenInfoPrototype)PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(currentPoint);
            // Efficiency entries are read as 0 for gold, 1 for hero exp and 2 for card exp, so the
            // array needs at least three values.
            profitData.Gold += info.mHookProduceEfficiency[0];
            profitData.CardExp += info.mHookProduceEfficiency[2];
            profitData.Exp += info.mHookProduceEfficiency[1];
            refreshProfitUI();

            // Drops are rolled on every tick that adds profit.
            calculateProfitDrop(info);
        }
    }

    private void calculateProfitDrop(FubenInfoPrototype info)
    {
        // A drop id of 0 or less means the point has no hook drops.
        int dropId = info.mHookDropId;
        if (dropId > 0)
        {
            List<DropPrototype> dropList = getDropList(dropId);
            int count = dropList.Count;
            for (int i = 0; i < count; i++)
            {
                DropPrototype dInfo = dropList[i];
                // The weight may have decimals; the digits after the point are counted so weight
                // and roll can both be scaled to whole numbers. Example: weight 12.5 gives
                // one decimal digit, tempBase 10, and a threshold of 125.
                string str = dInfo.mWeight.ToString();
                int index = str.IndexOf(".");
                int length = index < 0 ? 0 : str.Length - index - 1;
                int tempBase = 1;
                ushort num = 10000;
                for (int j = 0; j < length; j++)
                {
                    tempBase *= 10;
                }
                // The roll stays in 0..9999 (Rand takes a ushort range) and is scaled like the weight.
                ulong value = SuperRandom.GetInstance(SuperRandom.ERandomType.MainTranscript).Rand(num) * (ulong)tempBase;
                // An item drops when the scaled roll is under the scaled weight and the item is
                // not already pending. Example: weight 12.5 with tempBase 10 passes when roll*10 <
                // 125, which covers rolls 0 to 12, or 13 in 10000.
                if (value < (ulong)(dInfo.mWeight * tempBase) && !isAlreadyDrop(dInfo.mTemplateId))
                {
                    ProtoMessage.GoodsItem goods = new ProtoMessage.GoodsItem();
                    goods.TemplateID = dInfo.mTemplateId;
                    profitData.RewardList.Add(goods);
                    GameDebug.LogError("挂机掉落物品： " + goods.TemplateID);
                    changeRedPoint(EnumRedPointID.MainTranscriptGift, true);
                }
            }
        }
    }

    private bool isAlreadyDrop(int id)
    {
        bool isAlready = false;
        // Compares template ids only, so a later roll for an item already waiting in the list adds
        // nothing.
        int count = profitData.RewardList.Count;
        for (int i = 0; i < count; i++)
        {
            if (profitData.RewardList[i].TemplateID == id)
            {
                isAlready = true;
                break;
            }
        }
        return isAlready;
    }

    private List<DropPrototype> getDropList(int dropId)
    {
        // Scans every drop prototype and keeps those whose group id equals the drop id. An unknown
        // id gives an empty list and no drops.
        List<DropPrototype> dropList = new List<DropPrototype>();
        List<PrototypeData> dropPrototypeList = PrototypeManager.GetInstance().GetDataListByType<DropPrototype>();
        int count = dropPrototypeList.Count;
        for (int i = 0; i < count; i++)
        {
            if (((DropPrototype)dropPrototypeList[i]).mGroupId == dropId)
            {
                dropList.Add((DropPrototype)dropPrototypeList[i]);
            }
        }
        return dropList;
    }

    /// <summary>
    /// 刷新挂机收益UI
    /// </summary>
    private void refreshProfitUI()
    {
        if (profitData != null)
        {
            goldText.text = Utilities.GetValueContent(profitData.Gold);
            cardExpText.text = Utilities.GetValueContent(profitData.CardExp);
            heroExpText.text = Utilities.GetValueContent(profitData.Exp);
            // The claim button shows only while some profit value is non-zero.
            if (profitData.Gold == 0 && profitData.CardExp == 0 && profitData.Exp == 0)
            {
                getHookExpBtn.gameObject.SetActive(false);
            }
            else
            {
                getHookExpBtn.gameObject.SetActive(true);
            }
        }
        else
        {
            resetProfitUI();
        }
    }

    private void resetProfitUI()
    {
        goldText.text = "0";
        cardExpText.text = "0";
        heroExpText.text = "0";
        getHookExpBtn.gameObject.SetActive(false);
    }

    private void clear()
    {
        // The scroll returns to the start before the old map is removed.
        scrollRect.normalizedPosition = Vector2.zero;
        // Child 0 is kept and every later child is destroyed. DestroyImmediate is needed because
        // Destroy is deferred to the end of the frame; with it, childCount would not drop and this
        // loop would not end.
        while (layoutGroup.transform.childCount > 1)
        {
            DestroyImmediate(layoutGroup.transform.GetChild(1).gameObject);
        }
    }

    private void onClickRankBtn()
    {
        UIManager.ShowPage<RankUI>(ERankingType.Mt);
    }

    private void onClickHelpBtn()
    {
        UIManager.ShowPage<HelpUI>(HelpUI.HelpString[0]);
    }

    private void onClickResetBtn()
    {
        // Asks for confirmation. Confirming requests a reset of the current chapter; cancelling
        // closes the two-button dialog.
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhuxianfuben_041"), () =>
        {
            mainTranscriptModule.ReqResetChapter(currentChapterPrototype.mPid);
        }, () =>
        {
            UIManager.ClosePage<DoubleBtnUI>();
        });
    }

    private void onClickMapBtn()
    {
        hideMapEffect();
        UIManager.ShowPage<MTChapterUI>();
        // Opens the chapter list and closes this page.
        UIManager.ClosePage<MTCheckpointUI>();
    }

    private void onClickBagBtn()
    {
        UIManager.ShowPage<ItemBag>();
    }

    private void onClickHeroBtn()
    {
        UIManager.ShowPage<HeroBag>();
    }

    private void onClickGetBtn()
    {
        // The panel is zeroed before the reply arrives; onGetProfitResult then fills it from the
        // server's synchronized profit.
        resetProfitUI();
        mainTranscriptModule.ReqHookProfit(1);
    }

    private void onClickGiftBtn()
    {
        // A missing profit and an empty reward list both show the same tip.
        if (profitData == null)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("zhuxianfuben_008"));
            return;
        }
        if (profitData.RewardList.Count == 0)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("zhuxianfuben_008"));
            return;
        }

        // Opening the gift page clears the red point. The page receives a drop type, id 0 and no
        // item list.
        changeRedPoint(EnumRedPointID.MainTranscriptGift, false);
        UIManager.ShowPage<MTHookDropUI>(new DropUIParam(ERewardUIType.Drop, 0, null));
    }

    private void changeRedPoint(EnumRedPointID type, bool isShowRed)
    {
        RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
        module.SendIsShowRedPoint(type, isShowRed);
    }
    #region 下一章特效
    private void checkIsCanChallengeNextChapter()
    {

        int roleLevel = PlayerSelf.Instance.RoleLevel;
        List<int> fubenList = currentChapterPrototype.mLevelList;
        // The chapter's last level stands for the whole chapter. Once it is passed and the role
        // meets this chapter's enter level, the map button effect plays.
        int currentPointId = fubenList[fubenList.Count - 1];
        ECheckpointState state = (ECheckpointState)ModuleManager.Instance.GetModule<MainTranscriptModule>().GetPointState(currentPointId);
        if (roleLevel >= currentChapterPrototype.mEnterLevel && state == ECheckpointState.Passed)
        {
            initMapEffect();
        }
    }

    private void initMapEffect()
    {
        // The effect is created only when the holder has no children, so repeated checks do not
        // stack copies.
        if (mapEffectTran.childCount == 0)
        {
            mapEffectTran.gameObject.SetActive(true);
            Utilities.PlayUIEffect(901005, mapEffectTran, mapEffectTran.localPosition, mapEffectTran.localScale.x, Quaternion.identity, true, RenderType.FRONT, 5, true, false);
        }
    }

    private void hideMapEffect()
    {
        // Only deactivates the holder; the effect child stays under it.
        if (mapEffectTran.childCount > 0)
        {
            mapEffectTran.gameObject.SetActive(false);
        }
    }

    #endregion

    private void IsDrag(Notification handler)
    {
        // The content must be a bool: true allows horizontal dragging of the map and false locks
        // it.
        bool isDrag = (bool)handler.Content;
        scrollRect.horizontal = isDrag;
    }
}


/// <summary>
/// Parameter object for reward pages, holding a reward UI type, an id and an optional list of goods
/// items.
/// </summary>
public class DropUIParam
{
    public ERewardUIType Type;
    public int Id;
    public Google.Protobuf.Collections.RepeatedField<ProtoMessage.GoodsItem> ItemList;
    public DropUIParam(ERewardUIType type, int id, Google.Protobuf.Collections.RepeatedField<ProtoMessage.GoodsItem> list)
    {
        Type = type;
        Id = id;
        ItemList = list;
    }
}

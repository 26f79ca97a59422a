/*
 * Daily dungeon hub with three challenge types, gold, grow and hero, each with a remaining-count
 * label, a challenge button, an add-count button and a treasure preview. On activation it
 * subscribes to its notifications, asks RiddleModule for dungeon data and hides the main UI, and
 * hiding undoes all three. The server reply is cached in riddleData and drives the treasure level
 * text, the upgrade popup and a reset countdown redrawn every half second in OnUpdate. Counts are
 * always read from RiddleModule's properties rather than from notification payloads, so the module
 * has to hold current values when the notifications fire.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using Google.Protobuf;
using Google.Protobuf.Collections;
using System;
using PELROZO;


public class RiddleUI : BaseUI
{
    #region 私有成员
    private Button backBtn;
    private Button helpBtn;
    private Button goldChallengeBtn;
    private Button growChallengeBtn;
    private Button heroChallengeBtn;
    private Button goldAddBtn;
    private Button growAddBtn;
    private Button heroAddBtn;
    private Button goldBtn;
    private Button growBtn;
    private Button heroBtn;
    private Text goldCountText;
    private Text growCountText;
    private Text heroCountText;
    private Text timeText;
    private Text goldLvText;
    private Text growLvText;
    private Text heroLvText;

    /// <summary>
    /// Null until the first "GET_RIDDLE_DATA" reply; the countdown is skipped while it is null, and
    /// the treasure handlers read BoxLevel from it.
    /// </summary>
    private Res_CS_IntoDailyDungeon riddleData;
    #endregion

    #region 策划配置
    /// <summary>
    /// Seconds between countdown redraws.
    /// </summary>
    private const float interval = 0.5f;
    #endregion

    #region 自用变量
    /// <summary>
    /// Counts down by frame time; as a float field it starts at 0, so the first OnUpdate redraws
    /// right away.
    /// </summary>
    float time;
    /// <summary>
    /// Diamond price of one extra attempt, parsed once in OnAwake.
    /// </summary>
    int buyCountConsume;
    #endregion
    /// <summary>
    /// Source of the per-type current and max counts and the target of every request this page
    /// sends.
    /// </summary>
    RiddleModule riddleModule;
    public RiddleUI() :base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/RiddleUI/RiddleUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        backBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/BackBtn");
        backBtn.onClick.AddListener(onClickBackBtn);

        helpBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/HelpBtn");
        helpBtn.onClick.AddListener(onClickHelpBtn);

        goldChallengeBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/GoldChallenge/ChallengeBtn");
        goldChallengeBtn.onClick.AddListener(onClickGoldChallengeBtn);

        growChallengeBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/GrowUpChallenge/ChallengeBtn");
        growChallengeBtn.onClick.AddListener(onClickGrowChallengeBtn);

        heroChallengeBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/HeroChallenge/ChallengeBtn");
        heroChallengeBtn.onClick.AddListener(onClickHeroChallengeBtn);

        goldAddBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/GoldChallenge/AddBtn");
        goldAddBtn.onClick.AddListener(onClickGoldAddBtn);

        growAddBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/GrowUpChallenge/AddBtn");
        growAddBtn.onClick.AddListener(onClickGrowAddBtn);

        heroAddBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/HeroChallenge/AddBtn");
        heroAddBtn.onClick.AddListener(onClickHeroAddBtn);

        goldCountText = Utilities.GetChild<Text>(mTransform, "RiddleUI/GoldChallenge/CountText");
        growCountText = Utilities.GetChild<Text>(mTransform, "RiddleUI/GrowUpChallenge/CountText");
        heroCountText = Utilities.GetChild<Text>(mTransform, "RiddleUI/HeroChallenge/CountText");
        timeText = Utilities.GetChild<Text>(mTransform, "RiddleUI/TimeDesText/TimeText");
        goldLvText = Utilities.GetChild<Text>(mTransform, "RiddleUI/GoldChallenge/Treasure/Text");
        growLvText = Utilities.GetChild<Text>(mTransform, "RiddleUI/GrowUpChallenge/Treasure/Text");
        heroLvText = Utilities.GetChild<Text>(mTransform, "RiddleUI/HeroChallenge/Treasure/Text");

        goldBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/GoldChallenge/Treasure");
        goldBtn.onClick.AddListener(onClickGoldTereasure);
        growBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/GrowUpChallenge/Treasure");
        growBtn.onClick.AddListener(onClickGrowTereasure);
        heroBtn = Utilities.GetChild<Button>(mTransform, "RiddleUI/HeroChallenge/Treasure");
        heroBtn.onClick.AddListener(onClickHeroTereasure);

        riddleModule = ModuleManager.Instance.GetModule<RiddleModule>();
        // Read from the parameter string of constant entry 46; int.Parse throws if that text is
        // not a whole number, which would stop OnAwake at this point.
        buyCountConsume = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(46).mParam);
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Handlers are registered before the request below is sent, so the reply cannot arrive
        // before they are in place.
        MessageController.Instance.AddNotification("GET_RIDDLE_DATA", new ControllerHandler(onGetRiddleData));
        MessageController.Instance.AddNotification("BUY_RIDDLE_COUNT", new ControllerHandler(onBuyCount));
        ModuleManager.Instance.GetModule<RiddleModule>().ReqIntoDailyDungeon();
        // Sent with false to hide the main UI while this page is open; OnHide sends true to
        // restore it.
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);

    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        time -= Time.deltaTime;
        // With an interval of 0.5 the text changes about twice a second rather than on every
        // frame.
        if(time < 0)
        {
            time = interval;
            if (riddleData != null)
            {
                // ResetTime and ServerTime are compared in milliseconds, as the division by 1000
                // below shows.
                long diffTime = riddleData.ResetTime - Utilities.ServerTime;
                if (diffTime > 0)
                {
                    // Integer division drops partial seconds: 3,725,400 ms left gives 3725 s,
                    // which getTimeClockText then formats.
                    long sec = diffTime / 1000;
                    timeText.text = Utilities.getTimeClockText(sec);
                    // The activeSelf checks avoid calling SetActive on every tick when the
                    // visibility has not changed.
                    if(!timeText.gameObject.activeSelf)
                    {
                        timeText.gameObject.SetActive(true);
                    }
                }
                else
                {
                    // Once the reset time is reached or passed, the countdown is hidden until
                    // newer data moves ResetTime ahead.
                    if(timeText.gameObject.activeSelf)
                    {
                        timeText.gameObject.SetActive(false);
                    }
                }
            }
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("GET_RIDDLE_DATA", new ControllerHandler(onGetRiddleData));
        MessageController.Instance.RemoveNotification("BUY_RIDDLE_COUNT", new ControllerHandler(onBuyCount));
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    private void onGetRiddleData(Notification handler)
    {
        // The as cast gives null for any other payload type; that case is ignored and the cached
        // data stays as it was.
        Res_CS_IntoDailyDungeon riddle = handler.Content as Res_CS_IntoDailyDungeon;
        if(riddle != null)
        {
            riddleData = riddle;
            refreshUI();
        }
    }

    private void onBuyCount(Notification handler)
    {
        // A purchase only updates counts and button states; the treasure text and the upgrade
        // check wait for the next full data reply.
        refreshCountUI();
        checkIsCanChallenge();
    }

    /// <summary>
    /// 页面刷新
    /// </summary>
    private void refreshUI()
    {
        refreshCountUI();
        // All three types share one treasure level, so one lookup fills three labels; if no row
        // exists for BoxLevel the labels keep their old text.
        RiddleTreasurePrototype treasure = PrototypeManager.GetInstance().GetPrototype<RiddleTreasurePrototype>(riddleData.BoxLevel);
        if(treasure != null)
        {
            string desc = string.Format(Utilities.GetLanguage("jiemi_004"), treasure.mTresure);
            goldLvText.text = desc;
            growLvText.text = desc;
            heroLvText.text = desc;
        }
        // Runs on each data reply, so the upgrade popup opens whenever a reply has IsBoxLevelUp
        // set.
        checkIsShowNewTerasure();
        checkIsCanChallenge();
    }

    /// <summary>
    /// 刷新次数
    /// </summary>
    private void refreshCountUI()
    {
        goldCountText.text = string.Format("{0}/{1}", riddleModule.GoldChallengeCount, riddleModule.GoldMaxChallengeCount);
        growCountText.text = string.Format("{0}/{1}", riddleModule.GrowChallengeCount, riddleModule.GrowMaxChallengeCount);
        heroCountText.text = string.Format("{0}/{1}", riddleModule.HeroChallengeCount, riddleModule.HeroMaxChallengeCount);
    }

    /// <summary>
    /// 检查是否宝箱升级
    /// </summary>
    private void checkIsShowNewTerasure()
    {
        if (riddleData.IsBoxLevelUp)
        {
            UIManager.ShowPage<RiddleUpgradeUI>(riddleData);
        }
    }

    /// <summary>
    /// 检查挑战按钮
    /// </summary>
    private void checkIsCanChallenge()
    {
        // A button is enabled only while its remaining count is above zero; a label of 0/3 means a
        // disabled button.
        Utilities.SetButtonStateAndImage(goldChallengeBtn, riddleModule.GoldChallengeCount > 0);
        Utilities.SetButtonStateAndImage(growChallengeBtn, riddleModule.GrowChallengeCount > 0);
        Utilities.SetButtonStateAndImage(heroChallengeBtn, riddleModule.HeroChallengeCount > 0);
    }

    /// <summary>
    /// 点击返回按钮的响应
    /// </summary>
    private void onClickBackBtn()
    {
        UIManager.ClosePage(this);
    }

    /// <summary>
    /// 点击帮助按钮的响应
    /// </summary>
    private void onClickHelpBtn()
    {
        UIManager.ShowPage<HelpUI>(HelpUI.HelpString[1]);
    }

    /// <summary>
    /// 点击金币挑战按钮响应
    /// </summary>
    private void onClickGoldChallengeBtn()
    {
        riddleModule.ReqIntoDailyDungeonBattle(DailyTypeEnum.GoldDungeon);
    }

    /// <summary>
    /// 点击成长挑战按钮响应
    /// </summary>
    private void onClickGrowChallengeBtn()
    {
        riddleModule.ReqIntoDailyDungeonBattle(DailyTypeEnum.GrowDungeon);
    }

    /// <summary>
    /// 点击英雄挑战按钮响应
    /// </summary>
    private void onClickHeroChallengeBtn()
    {
        riddleModule.ReqIntoDailyDungeonBattle(DailyTypeEnum.HeroDungeon);
    }

    /// <summary>
    /// 购买挑战次数
    /// </summary>
    private void onClickGoldAddBtn()
    {
        buyCount(DailyTypeEnum.GoldDungeon);
    }

    /// <summary>
    /// 购买挑战次数
    /// </summary>
    private void onClickGrowAddBtn()
    {
        buyCount(DailyTypeEnum.GrowDungeon);
    }

    /// <summary>
    /// 购买挑战次数
    /// </summary>
    private void onClickHeroAddBtn()
    {
        buyCount(DailyTypeEnum.HeroDungeon);
    }

    private void buyCount(DailyTypeEnum type)
    {
        // When no more purchases are allowed, a tip with the VIP limit is shown instead of buying.
        if(!riddleModule.IsCanBuyCount(type))
        {
            int vip = PlayerSelf.Instance.VIPLevel;
            int vipCount = 0;
            // VIP level 0 reads no table row, so the tip reports 0 purchases; at VIP 3 it reports
            // that row's mBuyDailyNum.
            if (vip > 0)
            {
                VipPrototype pro = PrototypeManager.GetInstance().GetPrototype<VipPrototype>(vip);
                vipCount = pro.mBuyDailyNum;
            }
            Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("jiemi_005"), vip, vipCount));
            return;
        }
        // No prompt and no request are made when diamonds do not cover buyCountConsume.
        bool isEnough = ItemModule.CheckMoneyEnoughAndAlert(EItemMoneyType.Diamond, buyCountConsume);
        if(!isEnough)
        {
            return;
        }
        
        // The purchase request is sent only from the confirm callback, so cancelling the
        // two-button prompt sends nothing.
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, string.Format(Utilities.GetLanguage("jiemi_008"), buyCountConsume), delegate { 
            riddleModule.ReqBuyDailyNum(type);
        });
    }

    private void onClickGoldTereasure()
    {
        // Needs riddleData from an earlier data reply; the rewards come from the gold columns of
        // the treasure row for the current BoxLevel.
        RiddleTreasurePrototype treasure = PrototypeManager.GetInstance().GetPrototype<RiddleTreasurePrototype>(riddleData.BoxLevel);
        RepeatedField<GoodsItem> serList = new RepeatedField<GoodsItem>();
        int count = treasure.mGoldRewardId.Count;
        // Ids and counts are paired by index, so mGoldRewardCount must have at least as many
        // entries as mGoldRewardId.
        for (int i = 0; i < count; i++)
        {
            GoodsItem item = new GoodsItem();
            item.TemplateID = treasure.mGoldRewardId[i];
            item.Amount = treasure.mGoldRewardCount[i];
            serList.Add(item);
        }
        // The built list is shown through the shared drop page in its Riddle mode.
        UIManager.ShowPage<MTHookDropUI>(new DropUIParam(ERewardUIType.Riddle, 0, serList));
    }

    private void onClickGrowTereasure()
    {
        // Same as the gold preview, but reading the grow columns.
        RiddleTreasurePrototype treasure = PrototypeManager.GetInstance().GetPrototype<RiddleTreasurePrototype>(riddleData.BoxLevel);
        RepeatedField<GoodsItem> serList = new RepeatedField<GoodsItem>();
        int count = treasure.mGrowRewardId.Count;
        for (int i = 0; i < count; i++)
        {
            GoodsItem item = new GoodsItem();
            item.TemplateID = treasure.mGrowRewardId[i];
            item.Amount = treasure.mGrowRewardCount[i];
            serList.Add(item);
        }
        UIManager.ShowPage<MTHookDropUI>(new DropUIParam(ERewardUIType.Riddle, 0, serList));
    }

    private void onClickHeroTereasure()
    {
        // Same again, with the hero columns.
        RiddleTreasurePrototype treasure = PrototypeManager.GetInstance().GetPrototype<RiddleTreasurePrototype>(riddleData.BoxLevel);
        RepeatedField<GoodsItem> serList = new RepeatedField<GoodsItem>();
        int count = treasure.mHeroRewardId.Count;
        for (int i = 0; i < count; i++)
        {
            GoodsItem item = new GoodsItem();
            item.TemplateID = treasure.mHeroRewardId[i];
            item.Amount = treasure.mHeroRewardCount[i];
            serList.Add(item);
        }
        UIManager.ShowPage<MTHookDropUI>(new DropUIParam(ERewardUIType.Riddle, 0, serList));
    }
}

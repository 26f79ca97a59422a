/*
 * Shows the pre-battle screen for one tower floor, takes the floor's prototype id from index 1 of
 * the page's int array data, and fills the floor title and the player's climbing-tower formation.
 * It then asks TowerModule for fight data; the reply arrives as a "GET_TOWER_FIGHT_DATA"
 * notification that stores the player's battle power, fills both power texts and the reward list,
 * and picks which button group is visible. A "FORMATION_SAVE" notification redraws the formation.
 * Both listeners are added in OnActive and removed in OnHide. The buttons close the page, open the
 * formation screen, or request the tower battle with a true or false flag.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using ProtoMessage;
using PELROZO;

public class ETReadyFightUI : BaseUI
{
    /// <summary>
    /// Registers the page as a pop-up with no collider and no special mode, and sets the prefab it
    /// loads from uiPath with a blurred background behind it.
    /// </summary>
    public ETReadyFightUI():base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/EndlessTower/ETowerReadyFightUI";
        this.SetUseBlurBg();
    }

    Button backBtn = null;//返回按钮
    Button changeBtn = null;//阵容调整按钮

    Button nowSummonBtn = null;//立即召唤按钮
    Button reSummonBtn = null;//重新召唤按钮
    Button challengeBtn = null;//挑战按钮

    //援助按钮
    Button helpFightAddBtn1 = null;
    Button helpFightAddBtn2 = null;
    Button helpFightAddBtn3 = null;

    Text floorText = null;//层数
    Text myAttackText = null;//我的战斗力
    Text enemyText = null;//敌人战力

    HeroCell cardNear = null;
    HeroCell cardMid = null;
    HeroCell cardFar = null;

    HeroCell helpNear = null;
    HeroCell helpMid = null;
    HeroCell helpFar = null;

    Image nearMaskImage = null;//前排遮罩
    Image midMaskImage = null;//中排遮罩
    Image farMaskImage = null;//远排遮罩

    Image nearMaskLockImage = null;//前排遮罩上的锁
    Image midMaskLockImage = null;//中排遮罩上的锁
    Image farMaskLockImage = null;//远排遮罩上的锁

    //奖励掉落ScrollRect
    LoopVerticalScrollRect scrollRect = null;

    /// <summary>
    /// dropList and dropNumList are parallel: entry i of dropList is an item id, and entry i of
    /// dropNumList is how many of that item drop.
    /// </summary>
    List<int> dropList = new List<int>();
    List<int> dropNumList = new List<int>();

    Transform btnGroup1;
    Transform btnGroup2;

    /// <summary>
    /// Set in initUI and read by getUIInfo, setAttackText and setRewardUI, so initUI must run
    /// before any of them.
    /// </summary>
    TowerInfoPrototype prototype = null;

    ItemTipsPanel itemTipsPanel;
    Canvas panelCanvas;
    /// <summary>
    /// Filled from the server reply. Zero selects the "no power" text and the first button group.
    /// </summary>
    long myAttack = 0;//我的总战斗力

    protected override void OnAwake()
    {
        base.OnAwake();

        // BtnGroup1 holds the immediate-summon button. BtnGroup2 holds the re-summon and challenge
        // buttons. changBtnShow shows exactly one of the two.
        btnGroup1 = mTransform.Find("ETowerReadyFightUI/RightPart/BtnGroup1");
        btnGroup2 = mTransform.Find("ETowerReadyFightUI/RightPart/BtnGroup2");

        panelCanvas = Utilities.GetComponent<Canvas>(mGameObject);
        //返回按钮
        backBtn = Utilities.GetChild<Button>(mTransform, "ETowerReadyFightUI/RightPart/BackBtn");
        backBtn.onClick.AddListener(onClickBackBtn);
        //阵容调整按钮
        changeBtn = Utilities.GetChild<Button>(mTransform, "ETowerReadyFightUI/LeftPart/ChangeBtn");
        changeBtn.onClick.AddListener(onClickChangeBtn);
        //立即召唤按钮
        nowSummonBtn = Utilities.GetChild<Button>(mTransform, "ETowerReadyFightUI/RightPart/BtnGroup1/SummonBtn");
        nowSummonBtn.onClick.AddListener(onClickNowSummonBtn);
        //重新召唤按钮
        reSummonBtn = Utilities.GetChild<Button>(mTransform, "ETowerReadyFightUI/RightPart/BtnGroup2/SummonBtn");
        reSummonBtn.onClick.AddListener(onClickReSummonBtn);
        //挑战按钮
        challengeBtn = Utilities.GetChild<Button>(mTransform, "ETowerReadyFightUI/RightPart/BtnGroup2/ChallengeBtn");
        challengeBtn.onClick.AddListener(onClickChanllengeBtn);


        //层数
        floorText = Utilities.GetChild<Text>(mTransform, "ETowerReadyFightUI/RightPart/TitleText");
        //我的战斗力
        myAttackText = Utilities.GetChild<Text>(mTransform, "ETowerReadyFightUI/RightPart/AttackValueGroup/MyAttack/ValueText");
        //敌人战力
        enemyText = Utilities.GetChild<Text>(mTransform, "ETowerReadyFightUI/RightPart/AttackValueGroup/EnemyAttack/ValueText");

        cardNear = Utilities.GetChild<HeroCell>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/NearImage/CardIcon_Near");
        cardMid = Utilities.GetChild<HeroCell>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/MidImage/CardIcon_Mid");
        cardFar = Utilities.GetChild<HeroCell>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/FarImage/CardIcon_Far");

        helpNear = Utilities.GetChild<HeroCell>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/NearImage/HelpIcon_Near");
        helpMid = Utilities.GetChild<HeroCell>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/MidImage/HelpIcon_Mid");
        helpFar = Utilities.GetChild<HeroCell>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/FarImage/HelpIcon_Far");

        //前排遮罩
        nearMaskImage = Utilities.GetChild<Image>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/NearImage/Image_lockMask");
        //中排遮罩
        midMaskImage = Utilities.GetChild<Image>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/MidImage/Image_lockMask");
        //远排遮罩
        farMaskImage = Utilities.GetChild<Image>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/FarImage/Image_lockMask");

        //前排遮罩上的锁
        nearMaskLockImage = Utilities.GetChild<Image>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/NearImage/Image_lockMask/Image_lock");
        //中排遮罩上的锁
        midMaskLockImage = Utilities.GetChild<Image>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/MidImage/Image_lockMask/Image_lock");
        //远排遮罩上的锁
        farMaskLockImage = Utilities.GetChild<Image>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/FarImage/Image_lockMask/Image_lock");

        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "ETowerReadyFightUI/RightPart/DropGroup/Scroll");
        // The add buttons on the three lock masks reuse onClickChangeBtn, so tapping an empty
        // assist slot opens the formation screen just as the change button does.
        helpFightAddBtn1 = Utilities.GetChild<Button>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/NearImage/Image_lockMask/Image_Add", onClickChangeBtn);
        helpFightAddBtn2 = Utilities.GetChild<Button>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/MidImage/Image_lockMask/Image_Add", onClickChangeBtn);
        helpFightAddBtn3 = Utilities.GetChild<Button>(mTransform, "ETowerReadyFightUI/LeftPart/CardGroup/FarImage/Image_lockMask/Image_Add", onClickChangeBtn);

        // The tips panel is parented under this page's canvas and stays hidden until a reward item
        // is clicked.
        itemTipsPanel = new ItemTipsPanel(panelCanvas.transform);
        itemTipsPanel.Hide();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // These registrations are paired with the removals in OnHide, so the handlers only run
        // while the page is shown.
        MessageController.Instance.AddNotification("GET_TOWER_FIGHT_DATA", onGetTowerFightData);
        MessageController.Instance.AddNotification("FORMATION_SAVE", FormationChangeHandler);
        //初始化界面
        if (data != null && data is int[])
        {
            // The data must be an int array with at least two entries; index 1 is the tower floor
            // prototype id. initUI has to come first because getUIInfo reads prototype.mPid.
            initUI(((int[])data)[1]);
            getUIInfo();
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("GET_TOWER_FIGHT_DATA", onGetTowerFightData);
        MessageController.Instance.RemoveNotification("FORMATION_SAVE", FormationChangeHandler);
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    void initUI(int id)
    {
        prototype = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(id);
        floorText.text = string.Format(Utilities.GetLanguage("pata_009"), prototype.mFloor.ToString());
        setFightFormationUI();
    }

    void changBtnShow()
    {
        // Example: if the reply reports 0 power, BtnGroup1 (summon) is shown; if it reports 12000,
        // BtnGroup2 (re-summon and challenge) is shown instead.
        if (myAttack == 0)
        {
            btnGroup1.gameObject.SetActive(true);
            btnGroup2.gameObject.SetActive(false);
        }
        else
        {
            btnGroup1.gameObject.SetActive(false);
            btnGroup2.gameObject.SetActive(true);
        }
    }

    void getUIInfo()
    {
        // Nothing on screen changes here; the result comes back later through onGetTowerFightData.
        ModuleManager.Instance.GetModule<TowerModule>().ReqEnterTower(prototype.mPid);
       
    }

    void onGetTowerFightData(Notification handler)
    {
        Res_FightingInfo value = handler.Content as Res_FightingInfo;
        // Content of any other type is ignored, so the power texts, rewards and buttons keep their
        // previous state.
        if (value != null)
        {
            myAttack = value.BattlePower;
            setAttackText();
            setRewardUI();
            changBtnShow();
        }
    }

    /// <summary>
    /// 加战力信息
    /// </summary>
    void setAttackText()
    {
        // A power of zero is shown as the localized text "pata_008" instead of the number 0.
        myAttackText.text = myAttack==0 ? Utilities.GetLanguage("pata_008"):myAttack.ToString();
        int enemyAttack = 0;
        BattleSceneConfigPrototype battleProto = PrototypeManager.GetInstance().GetPrototype<BattleSceneConfigPrototype>(prototype.mBattleSceneID);
        // Only the first monster group of the floor's battle scene is counted. mCountList is read
        // with the same index as mMonsterIDList. Example: ids [A, B] with counts [2, 1] and powers
        // 100 and 300 give 2*100 + 1*300 = 500.
        MonsterGroupPrototype mgProto = PrototypeManager.GetInstance().GetPrototype<MonsterGroupPrototype>(battleProto.mMonsterList[0]);
        int count = mgProto.mMonsterIDList.Count;
        for (int i = 0; i < count; i++)
        {
            int id = mgProto.mMonsterIDList[i];
            int num = mgProto.mCountList[i];
            MonsterPrototype monsterProto = PrototypeManager.GetInstance().GetPrototype<MonsterPrototype>(id);
            enemyAttack += monsterProto.mBattlePower * num;
        }
        enemyText.text = enemyAttack.ToString();
    }

    void FormationChangeHandler(Notification msg)
    {
        setFightFormationUI();
    }

    /// <summary>
    /// 给界面阵容布局赋值
    /// </summary>
    void setFightFormationUI()
    {
        // The reset runs first: it hides all three helper cells and shows all masks. Assist slots
        // without a card in the current formation therefore stay masked, and only the filled slots
        // are uncovered below.
        resetFormationImage();
        List<FormationInfo> formationInfos = new List<FormationInfo>();
        // If the player has no climbing-tower formation stored, nothing is placed after the reset.
        if (PlayerSelf.Instance.mFormationInfo.TryGetValue(FormationTypeEnum.ClimbingTower, out formationInfos))
        {
            //主阵位
            int count1 = 3;
            if (count1 > 0)
            {
                // The first three entries are the main cards, so the list must hold at least three
                // entries. A card goes to a slot by its Position (0 near, 1 mid, 2 far), not by
                // its index. Entries whose CardID is not in the card dictionary are skipped.
                for (int i = 0; i < count1; i++)
                {
                    PlayerCard card;
                    if (ModuleManager.Instance.GetModule<CardModule>().mCardInfoDic.TryGetValue(formationInfos[i].CardID, out card))
                    {
                        CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(card.TemplateUpgrade().mCardGroup);
                        if (formationInfos[i].Position == 0)
                        {//前排 0阵位
                            cardNear.SetData(card, true);
                        }
                        else if (formationInfos[i].Position == 1)
                        {//中排 1阵位
                            cardMid.SetData(card, true);
                        }
                        else if (formationInfos[i].Position == 2)
                        {//后排 2阵位
                            cardFar.SetData(card, true);
                        }
                    }
                }
            }

            //援助卡牌的阵位
            int count2 = formationInfos.Count;
            if (count2 > 0)
            {
                // Entries from index 3 onward are assist cards. Positions 3, 4 and 5 map to near,
                // mid and far.
                for (int i = 3; i < count2; i++)
                {
                    PlayerCard card;
                    if (ModuleManager.Instance.GetModule<CardModule>().mCardInfoDic.TryGetValue(formationInfos[i].CardID, out card))
                    {
                        CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(card.TemplateUpgrade().mCardGroup);
                        if (formationInfos[i].Position == 3)
                        {//前排 3阵位
                            // Visibility is switched through the scale rather than active state.
                            // Scale zero hides the mask so the helper card under it shows, and the
                            // helper cell is scaled back to one.
                            nearMaskImage.transform.localScale = Vector3.zero;
                            helpNear.SetData(card, true , showHelpMask: true);
                            helpNear.transform.localScale = Vector3.one;
                        }
                        else if (formationInfos[i].Position == 4)
                        {//中排 4阵位
                            midMaskImage.transform.localScale = Vector3.zero;
                            helpMid.SetData(card, true , showHelpMask: true);
                            helpMid.transform.localScale = Vector3.one;
                        }
                        else if (formationInfos[i].Position == 5)
                        {//后排 5阵位
                            farMaskImage.transform.localScale = Vector3.zero;
                            helpFar.SetData(card, true, showHelpMask: true);
                            helpFar.transform.localScale = Vector3.one;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// 给奖励UI赋值
    /// </summary>
    #region  给奖励UI赋值
    /// <summary>
    /// 设置奖励数据UI
    /// </summary>
    void setRewardUI()
    {
        // The lists are rebuilt from the floor prototype each time fight data arrives, so repeated
        // replies do not add the drops twice.
        dropList.Clear();
        dropList.AddRange(prototype.mDropId);
        dropNumList.Clear();
        dropNumList.AddRange(prototype.mDropNum);
        initRewardDropUI();
    }

    /// <summary>
    /// 初始掉落奖励物品
    /// </summary>
    void initRewardDropUI()
    {
        int count = dropList.Count;
        // With no drops, the scroll view is left untouched and keeps any cells it already had.
        if (count > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            // Removing before adding keeps a single subscription, however many times this runs.
            scrollRect.refreshItemDataFunc -= OnRefreshItemData;
            scrollRect.refreshItemDataFunc += OnRefreshItemData;
            scrollRect.totalCount = count;
            // Refilling makes the scroll view call OnRefreshItemData for each cell index it
            // builds, from 0 to totalCount - 1.
            scrollRect.RefillCells();
        }
    }

    void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            // The index is shared by both drop lists, so dropNumList must be at least as long as
            // dropList.
            int key = dropList[index];
            ItemCell card = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (card == null) return;

            ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(key);
            // Each cell gets the item id, its drop count and ItemClickCallBack, and opens tips in
            // Reward mode.
            card.SetData(key, dropNumList[index], 0, ItemClickCallBack, TipsOpenByUIType.Reward, 0);
            card.Selected(false);
        }
    }
    void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (data != null && cell != null)
        {
            // The tip is built from a GoodsItem that carries only the prototype id.
            GoodsItem itemInfo = new GoodsItem();
            itemInfo.Id = data.mPid;
            itemTipsPanel.Active(new ItemTipsPanel.Parma(data, itemInfo, TipsOpenByUIType.Reward));
        }
    }
    #endregion

    /// <summary>
    /// 设置是否有援助位
    /// </summary>
    void resetFormationImage()
    {
        // The unlock state is read again on every reset, so the slots reflect the current unlock
        // each time the formation is redrawn.
        bool isUnlock = AssistFightingFunctionIsUnlock();
        nearMaskImage.transform.localScale = Vector3.one;
        midMaskImage.transform.localScale = Vector3.one;
        farMaskImage.transform.localScale = Vector3.one;

        helpNear.transform.localScale = Vector3.zero;
        helpMid.transform.localScale = Vector3.zero;
        helpFar.transform.localScale = Vector3.zero;

        // Example: when assist is unlocked, lcaolePos1 is zero, which hides the three lock icons,
        // and lcaolePos2 is one, which shows the three add buttons. When it is locked, the locks
        // show and the add buttons are hidden.
        Vector3 lcaolePos1 = isUnlock ? Vector3.zero : Vector3.one;
        Vector3 lcaolePos2 = isUnlock ? Vector3.one : Vector3.zero;

        nearMaskLockImage.transform.localScale = lcaolePos1;
        midMaskLockImage.transform.localScale = lcaolePos1;
        farMaskLockImage.transform.localScale = lcaolePos1;

        helpFightAddBtn1.transform.localScale = lcaolePos2;
        helpFightAddBtn2.transform.localScale = lcaolePos2;
        helpFightAddBtn3.transform.localScale = lcaolePos2;
    }

    /// <summary>
    /// 获取援助位是否解锁
    /// </summary>
    bool AssistFightingFunctionIsUnlock()
    {
        UnlockModule unlockMudule = ModuleManager.Instance.GetModule<UnlockModule>();
        string str = string.Empty;
        List<PrototypeData> datas = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        UnlockUIPrototype prototype = null;
        // Scans every UnlockUIPrototype and returns true at the first entry whose ui is
        // "AssistFighting" and which the unlock module reports as open and not forbidden. It
        // returns false if there is no such entry or none passes. The message written to str is
        // not used.
        for (int i = 0; i < datas.Count; i++)
        {
            prototype = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(datas[i].mPid);
            if (prototype.ui != null && prototype.ui == "AssistFighting" && unlockMudule.IsUIOrToggleOpenAndNotForbid(prototype.ui, ref str))
                return true;
        }
        return false;
    }

    #region  按钮事件
    void onClickBackBtn() { UIManager.ClosePage(this); }
    void onClickChangeBtn() { UIManager.ShowPage<FormationUI>(FormationTypeEnum.ClimbingTower); }
    /// <summary>
    /// Both summon buttons send true and the challenge button sends false. What the flag changes is
    /// decided inside TowerModule.ReqBeginTowerBattle.
    /// </summary>
    void onClickNowSummonBtn() { ModuleManager.Instance.GetModule<TowerModule>().ReqBeginTowerBattle(true); }
    void onClickReSummonBtn() { ModuleManager.Instance.GetModule<TowerModule>().ReqBeginTowerBattle(true); }
    void onClickChanllengeBtn() { ModuleManager.Instance.GetModule<TowerModule>().ReqBeginTowerBattle(false); }

    #endregion
}

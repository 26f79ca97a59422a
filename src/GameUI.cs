/*
 * Runs the battle-screen HUD. On open it reads the battle info passed in as page data, subscribes
 * its handlers to MessageController notifications, binds child layers and buttons by name, and
 * picks a battle panel and a button set for the battle type. While the page is open, the handlers
 * spawn skill buttons, HP bars, hit effects and fly-text on separate layers, placed with the
 * static WorldToScreenPoint. A curtain fade covers the change to the next round. OnUpdate drives
 * the panel, button visibility and the PVP expression cooldown, and OnRelease removes the same
 * handlers OnAwake added, so the two lists must be edited together.
 */
using System;
using System.Collections;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening;
using PELROZO;
using GameFramework;

public class GameUI : BaseUI
{
    RectTransform mbeHitEffectRoot;

    RectTransform mBattlePanelRoot;
    RectTransform mSkillIconLayer;
    RectTransform mHpBarLayer;
    RectTransform mBeHitLayer;             // 被击特效层
    RectTransform mFlyTxtLayer_commonly;   // 飘字层
    RectTransform mFlyTxtLayer_crue;       // 飘字层
    RectTransform mFlyTxtLayer_special;    // 飘字层

    Image mImageCurtain;

    Button mTipBtn;
    Image mTipBtnImg;
    Image mImgTipOpen;
    Image mImgTipClose;
    Button mAutoBtn;
    Image mAutoBtnImg;
    Image mImgAutoOpen;
    Image mImgAutoClose;
    Button mExpressionBtn;
    /// <summary>
    /// Tracks whether the auto and tip buttons are shown in Dungeon and Tower battles, so OnUpdate
    /// calls SetActive only when the step count crosses zero rather than every frame.
    /// </summary>
    bool mTipAutoBtnShow;


    /// <summary>
    /// ShowSpeedImg keeps at most one of these four at scale one and the others at zero.
    /// </summary>
    Image mSpeed_1_Img;
    Image mSpeed_2_Img;
    Image mSpeed_3_Img;
    Image mSpeed_4_Img;

    ExpressionShowWidget mMyExpressionWidget;
    ExpressionShowWidget mEnemyExpressionWidget;

    /// <summary>
    /// Set from the page data in OnAwake; OnUpdate reads its BattleType every frame.
    /// </summary>
    public ProtoMessage.Res_CS_IntoBattle mBattleInfo;

    private BasePanel mBattlePanel;

    private FlyBloodManager mFlyBloodManager;
    /// <summary>
    /// Notification names this page listens for; each is added in OnAwake and removed in OnRelease.
    /// </summary>
    public static string BEHIT_EFFECT_SHOW = "BEHIT_EFFECT_SHOW";
    public static string REGISTER_HP_BAR = "REGISTER_HP_BAR";
    public static string REGISTER_SKILL_BTN = "REGISTER_SKILL_BTN";
    public static string SKILL_CLOSE_UP_UI_OPEN = "SKILL_CLOSE_UP_UI_OPEN";
    public static string TIP_BTN_UPDATE = "TIP_BTN_UPDATE";
    public static string AUTO_BTN_UPDATE = "AUTO_BTN_UPDATE";
    public static string PLAY_CREATE_BATTLE_UNIT_EFFECT = "PLAY_CREATE_BATTLE_UNIT_EFFECT";

    /// <summary>
    /// Spawned instances are renamed to these paths; HpBar.Reset passes that name back to
    /// GameObjectManager.ReleaseGameObject.
    /// </summary>
    private string SKILL_BTN_PATH = "Prefab/UI/Game/SkillBtn";
    private string HP_BAR_PATH = "Prefab/UI/Game/HpBar";

    // 延时表情按钮
    private bool mExpressionBtnClose = false;
    /// <summary>
    /// Unscaled seconds counted while the expression button is closed, reset to zero once
    /// ExpressionStaticValue.BTN_CD is reached.
    /// </summary>
    private float mExpressionBtnCdTimer = 0f;

    public GameUI()
        : base(UIType.Fixed, UIMode.MainUI, UICollider.None)
    {
        // Prefab loaded for this page, registered as a fixed main UI with no collider.
        uiPath = "Prefab/UI/Game/GameUI";
    }


    protected override void OnAwake()
	{
		base.OnAwake();
        // Precondition: the page must be opened with a non-null Res_CS_IntoBattle as its data,
        // since the cast here and the BattleType switch below rely on it.
        mBattleInfo = (ProtoMessage.Res_CS_IntoBattle)this.data;
		// 监听切换回合事件
		MessageController.Instance.AddNotification(SanXiaoSceneConstant.SET_SAN_XIAO_PANEL_CONFIG, LoadConfigAndShowPanel);
		MessageController.Instance.AddNotification(SanXiaoSceneConstant.ROUND_END, NextRoundHandler);
		MessageController.Instance.AddNotification(SanXiaoSceneConstant.GAMEOVER, GameOverHandler);
	    MessageController.Instance.AddNotification(BEHIT_EFFECT_SHOW, ShowBeHitEffectHandler);
	    MessageController.Instance.AddNotification(BattleHelper.FLY_BLOOD,FlyBloodHandler);
	    MessageController.Instance.AddNotification(REGISTER_SKILL_BTN, RegisterSkillBtnHandler);
	    MessageController.Instance.AddNotification(SKILL_CLOSE_UP_UI_OPEN, SkillCloseUpUiOpenHandler);
	    MessageController.Instance.AddNotification(REGISTER_HP_BAR, RegisterHpBarHandler);
	    MessageController.Instance.AddNotification(TIP_BTN_UPDATE, UpdateTipBtnStateHandler);
	    MessageController.Instance.AddNotification(AUTO_BTN_UPDATE, UpdateAutoBtnStateHandler);
	    MessageController.Instance.AddNotification(SanXiaoSceneConstant.UPDATE_BATTLE_SPEED, UpdateSpeedBtnHandler);
	    MessageController.Instance.AddNotification(PLAY_CREATE_BATTLE_UNIT_EFFECT, PlayCreateBattleUnitEffectHandler);
        MessageController.Instance.AddNotification(ExpressionConst.PVP_EXPRESSION, ShowExpressionPVP);

        // Every field below is bound by child name in the prefab, so these strings must match the
        // object names there.
        mbeHitEffectRoot = Utilities.GetChild<RectTransform>(this.mTransform, "behitEffectLayer");

        mBattlePanelRoot = Utilities.GetChild<RectTransform>(this.mTransform, "BattlePanel");
	    mSkillIconLayer = Utilities.GetChild<RectTransform>(this.mTransform, "SkillIconLayer");
	    mHpBarLayer = Utilities.GetChild<RectTransform>(this.mTransform, "HpBarLayer");
        mBeHitLayer = Utilities.GetChild<RectTransform>(this.mTransform, "BeHitLayer");
        mFlyTxtLayer_commonly = Utilities.GetChild<RectTransform>(this.mTransform, "FlyTxtLayer_commonly");
        // The field mFlyTxtLayer_crue is bound to the child FlyTxtLayer_cure and is passed to
        // FlyBloodManager as its second layer.
        mFlyTxtLayer_crue = Utilities.GetChild<RectTransform>(this.mTransform, "FlyTxtLayer_cure");
        mFlyTxtLayer_special = Utilities.GetChild<RectTransform>(this.mTransform, "FlyTxtLayer_special");

	    mImageCurtain = Utilities.GetChild<Image>(mTransform, "ImageCurtain");

		// All six buttons share OnClick, which tells them apart by the clicked object's name, so
		// these names are also the case labels there.
		Button pauseBtn = Utilities.GetChild<Button>(this.mTransform, "ButtonPause", OnClick);
		Button speedBtn = Utilities.GetChild<Button>(this.mTransform, "ButtonSpeed", OnClick);
		Button againBtn = Utilities.GetChild<Button>(this.mTransform, "ButtonAgain", OnClick);
        mAutoBtn = Utilities.GetChild<Button>(this.mTransform, "ButtonAuto", OnClick);
		mTipBtn = Utilities.GetChild<Button>(this.mTransform, "ButtonTip", OnClick);
        mExpressionBtn = Utilities.GetChild<Button>(this.mTransform, "ButtonExpression", OnClick);
	    // Hidden by default; only the Pvp branch below turns it on.
	    mExpressionBtn.gameObject.SetActive(false);

	    // The same objects as the auto and tip buttons, fetched again as Image so they can be
	    // grayed.
	    mAutoBtnImg = Utilities.GetChild<Image>(this.mTransform, "ButtonAuto");
	    mTipBtnImg = Utilities.GetChild<Image>(this.mTransform, "ButtonTip");
	    mImgTipOpen = Utilities.GetChild<Image>(mTransform, "ImageTip_open");
	    mImgTipClose = Utilities.GetChild<Image>(mTransform, "ImageTip_close");
	    mImgAutoOpen = Utilities.GetChild<Image>(mTransform, "ImageAuto_open");
	    mImgAutoClose = Utilities.GetChild<Image>(mTransform, "ImageAuto_close");

	    mSpeed_1_Img = Utilities.GetChild<Image>(this.mTransform, "x1");
	    mSpeed_2_Img = Utilities.GetChild<Image>(this.mTransform, "x2");
	    mSpeed_3_Img = Utilities.GetChild<Image>(this.mTransform, "x3");
	    mSpeed_4_Img = Utilities.GetChild<Image>(this.mTransform, "x4");

	    mMyExpressionWidget = Utilities.GetChild<ExpressionShowWidget>(this.mTransform, "MyExpression");
	    mEnemyExpressionWidget = Utilities.GetChild<ExpressionShowWidget>(this.mTransform, "EnemyExpression");

	    // The curtain starts fully transparent and scaled to zero, so it neither shows nor covers
	    // anything until NextRoundHandler enlarges it.
	    mImageCurtain.color = new Color(mImageCurtain.color.r, mImageCurtain.color.g, mImageCurtain.color.b, 0);
	    mImageCurtain.rectTransform.localScale = Vector2.zero;

	    // Auto starts grayed with only its closed icon visible, matching the false state drawn by
	    // UpdateAutoBtnStateHandler.
	    Utilities.SetGray(mAutoBtnImg, true);

		// 设置成关闭了
	    mImgAutoClose.transform.localScale = Vector3.one;
        mImgAutoOpen.transform.localScale = Vector3.zero;
		mImgTipOpen.transform.localScale = Vector3.zero;

	    // Restores the saved battle speed, or 1 when nothing is stored.
	    int battleSpeed = PlayerPrefs.GetInt(SanXiaoSceneConstant.PlayerPrefs_FIGHT_SCENE_SPEED, 1);
        ShowSpeedImg(battleSpeed);

        // Each listed type assigns mBattlePanel, which the Active call after the switch needs.
        // Dungeon and Tower set mTipAutoBtnShow so that OnUpdate can later hide or show the auto
        // and tip buttons.
        switch (mBattleInfo.BattleType)
        {
            case ProtoMessage.BattleTypeEnum.Dungeon:   // 关卡
                mBattlePanel = new DungeonBattleUI(mBattlePanelRoot);
                speedBtn.gameObject.SetActive(true);
                againBtn.gameObject.SetActive(false);
                mTipAutoBtnShow = true;
                break;
            // Pvp hides every control except the expression button.
            case ProtoMessage.BattleTypeEnum.Pvp:       // PVP
                mBattlePanel = new PVPBattleUI(mBattlePanelRoot);
                speedBtn.gameObject.SetActive(false);
                againBtn.gameObject.SetActive(false);
                pauseBtn.gameObject.SetActive(false);
                mAutoBtn.gameObject.SetActive(false);
                mTipBtn.gameObject.SetActive(false);
                mExpressionBtn.gameObject.SetActive(true);
                break;
            case ProtoMessage.BattleTypeEnum.Tower:     // 塔
                mBattlePanel = new TowerBattleUI(mBattlePanelRoot);
                againBtn.gameObject.SetActive(false);
                mTipAutoBtnShow = true;
                break;
            // All three daily types share DailyBattleUI and show only the again button among the
            // optional ones.
            case ProtoMessage.BattleTypeEnum.DailyGrow:     // 日常活动 - 试练场
                mBattlePanel = new DailyBattleUI(mBattlePanelRoot);
                speedBtn.gameObject.SetActive(false);
                againBtn.gameObject.SetActive(true);
                mAutoBtn.gameObject.SetActive(false);
                mTipBtn.gameObject.SetActive(false);
                break;
            case ProtoMessage.BattleTypeEnum.DailyHero:     // 日常活动 - 精英试练场
                mBattlePanel = new DailyBattleUI(mBattlePanelRoot);
                speedBtn.gameObject.SetActive(false);
                againBtn.gameObject.SetActive(true);
                mAutoBtn.gameObject.SetActive(false);
                mTipBtn.gameObject.SetActive(false);
                break;
            case ProtoMessage.BattleTypeEnum.DailyGold:     // 日常活动 - 宝物库
                mBattlePanel = new DailyBattleUI(mBattlePanelRoot);
                speedBtn.gameObject.SetActive(false);
                againBtn.gameObject.SetActive(true);
                mAutoBtn.gameObject.SetActive(false);
                mTipBtn.gameObject.SetActive(false);
                break;
        }
        this.mBattlePanel.Active(mBattleInfo);
        // The three text layers go in common, cure and special order.
        mFlyBloodManager = new FlyBloodManager(mFlyTxtLayer_commonly, mFlyTxtLayer_crue, mFlyTxtLayer_special);
    }

	/// <summary>
	/// Each RemoveNotification below mirrors an AddNotification in OnAwake with the same delegate;
	/// a pair left unmatched keeps the handler running after the page is released.
	/// </summary>
	protected override void OnRelease()
	{
		base.OnRelease();
	    mFlyBloodManager = null;
        if (mBattlePanel != null)
        {
            mBattlePanel.Destroy();
        }
	    // 后台监听回合事件
        MessageController.Instance.RemoveNotification(SanXiaoSceneConstant.SET_SAN_XIAO_PANEL_CONFIG, LoadConfigAndShowPanel);
        MessageController.Instance.RemoveNotification(SanXiaoSceneConstant.ROUND_END, NextRoundHandler);
		MessageController.Instance.RemoveNotification(SanXiaoSceneConstant.GAMEOVER, GameOverHandler);
	    MessageController.Instance.RemoveNotification(BEHIT_EFFECT_SHOW, ShowBeHitEffectHandler);
	    MessageController.Instance.RemoveNotification(BattleHelper.FLY_BLOOD, FlyBloodHandler);
	    MessageController.Instance.RemoveNotification(REGISTER_SKILL_BTN, RegisterSkillBtnHandler);
	    MessageController.Instance.RemoveNotification(SKILL_CLOSE_UP_UI_OPEN, SkillCloseUpUiOpenHandler);
	    MessageController.Instance.RemoveNotification(REGISTER_HP_BAR, RegisterHpBarHandler);
	    MessageController.Instance.RemoveNotification(TIP_BTN_UPDATE, UpdateTipBtnStateHandler);
	    MessageController.Instance.RemoveNotification(AUTO_BTN_UPDATE, UpdateAutoBtnStateHandler);
	    MessageController.Instance.RemoveNotification(SanXiaoSceneConstant.UPDATE_BATTLE_SPEED, UpdateSpeedBtnHandler);
	    MessageController.Instance.RemoveNotification(PLAY_CREATE_BATTLE_UNIT_EFFECT, PlayCreateBattleUnitEffectHandler);
        MessageController.Instance.RemoveNotification(ExpressionConst.PVP_EXPRESSION, ShowExpressionPVP);
        
	}

	protected override void OnUpdate()
	{
		base.OnUpdate();
        if (mBattlePanel != null)
        {
            mBattlePanel.OnUpdate();
        }
	    // For Dungeon and Tower, the auto and tip buttons follow CurStepNum. At 0 or below they
	    // are hidden, and above 0 they are shown. Example: steps 3, 2, 1, 0 hide them on the frame
	    // 0 is seen, and a later step of 5 shows them again. The flag makes each switch happen
	    // once per crossing.
	    if (this.mBattleInfo.BattleType == ProtoMessage.BattleTypeEnum.Dungeon || this.mBattleInfo.BattleType == ProtoMessage.BattleTypeEnum.Tower)
	    {
	        int curStep = BattleHelper.GetInstance().CurStepNum;
            if (curStep <= 0 && mTipAutoBtnShow)
	        {
                mTipAutoBtnShow = false;
                this.mAutoBtn.gameObject.SetActive(mTipAutoBtnShow);
                this.mTipBtn.gameObject.SetActive(mTipAutoBtnShow);
	        }
	        else if (curStep > 0 && !mTipAutoBtnShow)
	        {
                mTipAutoBtnShow = true;
                this.mAutoBtn.gameObject.SetActive(mTipAutoBtnShow);
                this.mTipBtn.gameObject.SetActive(mTipAutoBtnShow);
	        }
	    }
        else if (this.mBattleInfo.BattleType == ProtoMessage.BattleTypeEnum.Pvp)
        {
            // After the player sends an expression, unscaled time accumulates until BTN_CD is
            // reached, and then the button is re-enabled. Using unscaled time means the cooldown
            // ignores Time.timeScale.
            if (mExpressionBtnClose)
            {
                mExpressionBtnCdTimer += Time.unscaledDeltaTime;
                if (mExpressionBtnCdTimer >= ExpressionStaticValue.BTN_CD)
                {
                    mExpressionBtnCdTimer = 0f;
                    mExpressionBtnClose = false;
                    ExpressionBtnClose(mExpressionBtnClose);
                }
            }
        }
	}

	// 点击事件处理
	private void OnClick()
	{
		// The clicked button is found through the event system's selected object, so with no
		// selection the click is ignored.
		GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
		if (go == null)
		    return;
        switch (go.name)
        {
            // 暂停
            case "ButtonPause":
                Debug.Log("暂停游戏");
                UIManager.ShowPage<PauseUI>();
                break;
            // 加速
            case "ButtonSpeed":
                // Speed is not changed here; this page only redraws the speed icons when
                // UPDATE_BATTLE_SPEED arrives.
                MessageController.Instance.SendNotification(SanXiaoSceneConstant.CHANAGER_BATTLE_SPEED, this, null);
                break;
            // 再来一次 
            case "ButtonAgain":
                // Shows a confirm dialog; only its confirm delegate calls BattleReplay.
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, 
                    "提示", 
                    Utilities.GetLanguage("jiemi_017"),
                    delegate() { ModuleManager.Instance.GetModule<BattleModule>().BattleReplay(); }, 
                    null,
                    null, null, null, false, "Close");
                break;
            case "ButtonTip":
                Debug.Log("ButtonTip");
                // Toggles from the helper's current state; the icons are redrawn only when
                // TIP_BTN_UPDATE is received.
                SanXiao_Sand_Table.SanXiaoTipsHelper.GetInstance().OpenTips(!SanXiao_Sand_Table.SanXiaoTipsHelper.GetInstance().IsOpenTips);
                break;
            case "ButtonAuto":
                Debug.Log("ButtonAuto");
                SanXiao_Sand_Table.SanXiaoTipsHelper.GetInstance().OpenAuto(!SanXiao_Sand_Table.SanXiaoTipsHelper.GetInstance().IsOpenAuto);
                break;
            case "ButtonExpression":
                UIManager.ShowPage<ExpressionTipUI>();
                break;
        }
	}

    // 播放战前的技能蓄气效果,可以在战斗流程恢复控制权时调用结束
    private void PlayCreateBattleUnitEffectHandler(Notification handler)
    {
        // Content must be a FightUnit. Own-camp units get effect 900937 scaled by SCALE_Q for
        // their quality level, and other camps get 900938 at scale 1.
        FightUnit fightUnit = handler.Content as FightUnit;
        // 缩放系数
        float nScale = 1;
        // 开场特效位置
        Vector3 vPositionInUI = GameUI.WorldToScreenPoint(fightUnit.Position);

        int EffectID = 900937;
        if (fightUnit.Camp != global::Camp.self)
        {
            EffectID = 900938;
        }
        else
        {
            nScale = SpineUnitStaticValue.SCALE_Q[(int)fightUnit.QualityLevel];
        }

        GameObject m2DTopEffectRoot = Utilities.PlayUIEffect(EffectID, this.mTransform, Vector3.zero, nScale, Quaternion.identity, false, RenderType.FRONT, 5, true, false);
        // The effect is created at zero offset and then moved in world space to the unit's UI
        // point.
        m2DTopEffectRoot.transform.position = vPositionInUI;
    }

	private void UpdateSpeedBtnHandler(Notification handler)
	{
		// Content is unboxed as int; a value outside 1 to 4 leaves all four icons hidden.
		int speed = (int)handler.Content;
	    ShowSpeedImg(speed);
	}

	/// <summary>
	/// Hides all four icons first, then shows the one matching the speed; for example, speed 3
	/// leaves only x3 at scale one.
	/// </summary>
	private void ShowSpeedImg(int speed)
	{
	    mSpeed_1_Img.rectTransform.localScale = Vector3.zero;
	    mSpeed_2_Img.rectTransform.localScale = Vector3.zero;
	    mSpeed_3_Img.rectTransform.localScale = Vector3.zero;
	    mSpeed_4_Img.rectTransform.localScale = Vector3.zero;

	    switch (speed)
	    {
	        case 1:
	            mSpeed_1_Img.rectTransform.localScale = Vector3.one;
	            break;
	        case 2:
	            mSpeed_2_Img.rectTransform.localScale = Vector3.one;
	            break;
            case 3:
                mSpeed_3_Img.rectTransform.localScale = Vector3.one;
                break;
            case 4:
                mSpeed_4_Img.rectTransform.localScale = Vector3.one;
                break;
	    }
	}

	// 加载配置,展示界面
	private void LoadConfigAndShowPanel(Notification handler)
	{
		// Only null is logged and ignored; any other content that is not a Res_CS_IntoBattle fails
		// at the cast.
		ProtoMessage.Res_CS_IntoBattle battleInfo = (ProtoMessage.Res_CS_IntoBattle)handler.Content;
		if (battleInfo == null)
		{
            GameDebug.LogError("battleInfo is null");
			return;
		}

        UIManager.ShowPage<SanXiao_Sand_Table.SanXiaoPanelUI>(battleInfo);
	}

	/// <summary>
	/// Runs a one-second curtain. It fades alpha to 1 over 0.5 s, sends LOAD_NEXT_ROUND while the
	/// screen is covered, fades back to 0 over 0.5 s, and then shows the next round panel.
	/// </summary>
	private void NextRoundHandler(Notification handler)
	{
        this.mImageCurtain.rectTransform.localScale = Vector2.one;

        Color tempColor = this.mImageCurtain.color;
        tempColor.a = 1f;

		var tempSeq = DG.Tweening.DOTween.Sequence();
        tempSeq.Append(this.mImageCurtain.DOColor(tempColor, 0.5f));
		tempSeq.AppendCallback(DoColorInCallBack);
        // Color is a struct copied into each DOColor call, so setting alpha to 0 here does not
        // change the first tween's target.
        tempColor.a = 0f;
        tempSeq.Append(this.mImageCurtain.DOColor(tempColor, 0.5f));
        tempSeq.AppendCallback(DoColorOutCallBack);
	}

	private void GameOverHandler(Notification handler)
	{
		// Content is type-checked, and the result page opens after a one-second wait on a
		// coroutine started on Game.Instance.
		if (handler.Content == null || !(handler.Content is GameOverInfo))
		{
            GameDebug.LogError("GameOverHandler handler.Content error");
			return;
		}
		GameOverInfo info = handler.Content as GameOverInfo;
        Game.Instance.StartCoroutine(ShowGameOverUI(info));
	}

    IEnumerator ShowGameOverUI(GameOverInfo info)
    {
        // WaitForSeconds counts scaled time, so the delay stretches or shrinks with
        // Time.timeScale.
        yield return new WaitForSeconds(1);

        UIManager.CloseConnectingUI();
        UIManager.ShowPage<GameOverUI>(info);
    }

	private void DoColorInCallBack()
	{
		MessageController.Instance.SendNotification(SanXiaoSceneConstant.LOAD_NEXT_ROUND, this, null);
	}

	private void DoColorOutCallBack()
	{
		// Expects the SanXiaoPanelUI opened by LoadConfigAndShowPanel to exist; after it, the
		// curtain returns to its idle zero scale.
		SanXiao_Sand_Table.SanXiaoPanelUI sanXiaoUI = UIManager.GetUI<SanXiao_Sand_Table.SanXiaoPanelUI>() as SanXiao_Sand_Table.SanXiaoPanelUI;
		sanXiaoUI.ShowNextRoundPanel(BattleHelper.GetInstance().CurRoundIndex);
	    mImageCurtain.rectTransform.localScale = Vector2.zero;
	}

	private void CreateSkillBtn(FightUnit fightUnit)
	{
		// Units without an active skill get no button.
		if (fightUnit.ActiveSkill == null)
		{
			return;
		}
		Vector3 unitPos = fightUnit.Position;
		Vector2 unitPosInUI = WorldToScreenPoint(unitPos);
		SkillBtn skillBtn = null;
        GameObject go = GameObjectManager.Instance.InstantiatePrefabSync(SKILL_BTN_PATH);
        go.name = SKILL_BTN_PATH;
        skillBtn = Utilities.GetComponent<SkillBtn>(go);
		skillBtn.InitBtn(fightUnit);
		// Assigning parent keeps the world scale, which is why the scale is set back to one. The
		// position is set once here, and this page does not move the button later.
		skillBtn.transform.parent = mSkillIconLayer;
		skillBtn.transform.localScale = Vector3.one;
		skillBtn.transform.position = unitPosInUI;
	}

	private void CreateHPBar(FightUnit fightUnit)
	{
        // Placed at FlyBloodPosition and scaled by SCALE_Q for the unit's quality level;
        // HpBar.Update then keeps it following the unit.
        Vector2 unitPosInUI = WorldToScreenPoint(fightUnit.FlyBloodPosition);
		HpBar hpBar = null;
        GameObject go = GameObjectManager.Instance.InstantiatePrefabSync(HP_BAR_PATH);
        go.name = HP_BAR_PATH;
        hpBar = Utilities.GetComponent<HpBar>(go);
		hpBar.InitHPBar(fightUnit);
		hpBar.transform.SetParent(mHpBarLayer);
        hpBar.transform.localScale = Vector3.one * SpineUnitStaticValue.SCALE_Q[(int)fightUnit.QualityLevel];
		hpBar.transform.position = unitPosInUI;
	}

    private void ShowExpressionPVP(Notification handler)
    {
        // Content is an object array of a bool for the player's own expression and an
        // EExpressionType. Only the player's own expression closes the button and starts the
        // cooldown counted in OnUpdate.
        object[] obj = handler.Content as object[];
        bool myExpression = (bool)obj[0];
        EExpressionType mType = (EExpressionType)obj[1];

        if (myExpression)
        {
            mMyExpressionWidget.Show(mType);
            ExpressionBtnClose(true);
        }
        else
        {
            mEnemyExpressionWidget.Show(mType);
        }
    }

    private void ExpressionBtnClose(bool close)
    {
        // Grays and disables the button while closed and stores the flag that OnUpdate watches.
        Utilities.SetGray(mExpressionBtn.image, close);
        mExpressionBtn.enabled = !close;
        mExpressionBtnClose = close;
    }

    private void ShowBeHitEffectHandler(Notification handler)
    {
        FightUnit fightUnit = handler.Sender as FightUnit;
        int effectId;
        // A skill action sends the unit and the effect in a SkillEffectParam; a unit hit sends itself and the effect id.
        PELROZO.LocalGame.SkillEffectParam param = handler.Content as PELROZO.LocalGame.SkillEffectParam;
        if (param != null)
        {
            fightUnit = param.mShow;
            effectId = param.mSkillEffectID;
        }
        else
        {
            effectId = (int)handler.Content;
        }
        // The prefab path is "Prefab/" plus the prototype's mPrefab. The scale multiplies
        // proto.mScale by SCALE_Q for the unit's quality level, so 1.2 and 0.8 give 0.96. The
        // prefab must carry UiSpineAutoDelete.
        EffectPrefabPrototype proto = PrototypeManager.GetInstance().GetPrototype<EffectPrefabPrototype>(effectId, true);
        string path = "Prefab/" + proto.mPrefab;
        GameObject go = GameObjectManager.Instance.InstantiatePrefabSync(path);
        go.name = path;
        go.transform.SetParent(mBeHitLayer);
        go.transform.position = GameUI.WorldToScreenPoint(fightUnit.BeHitPosition);
        go.transform.localScale = proto.mScale * Vector3.one * SpineUnitStaticValue.SCALE_Q[(int)fightUnit.QualityLevel];
        go.GetComponent<UiSpineAutoDelete>().Play();
    }

    private void FlyBloodHandler(Notification handler)
    {
        // Sender is the damaged unit and Content is the Damage; both are passed to FlyBloodManager
        // unchanged.
        FightUnit sender = handler.Sender as FightUnit;
        Damage dmg = handler.Content as Damage;
        this.mFlyBloodManager.Play(sender, dmg);
    }

    private void RegisterSkillBtnHandler(Notification handler)
    {
        FightUnit unit = handler.Content as FightUnit;
        CreateSkillBtn(unit);
    }

    private void RegisterHpBarHandler(Notification handler)
    {
        FightUnit unit = handler.Content as FightUnit;
        CreateHPBar(unit);
    }

    private void SkillCloseUpUiOpenHandler(Notification handler)
    {
        UIManager.ShowPage<SkillCloseUPUI>(handler.Content);
    }

	private void UpdateTipBtnStateHandler(Notification handler)
	{
		// Content is a bool. True removes the gray and shows the open icon; false grays the button
		// and shows the closed icon. Both icons stay active and are swapped by scale.
		bool state = (bool)handler.Content;
        Utilities.SetGray(mTipBtnImg, !state);
		if (state)
		{
            mImgTipOpen.transform.localScale = Vector3.one;
            mImgTipClose.transform.localScale = Vector3.zero;
		}
		else
		{
            mImgTipClose.transform.localScale = Vector3.one;
            mImgTipOpen.transform.localScale = Vector3.zero;
		}
	}

    private void UpdateAutoBtnStateHandler(Notification handler)
    {
        // Same scheme as the tip button, for the auto icons.
        bool state = (bool)handler.Content;
        Utilities.SetGray(mAutoBtnImg, !state);
        if (state)
        {
            mImgAutoOpen.transform.localScale = Vector3.one;
            mImgAutoClose.transform.localScale = Vector3.zero;
        }
        else
        {
            mImgAutoClose.transform.localScale = Vector3.one;
            mImgAutoOpen.transform.localScale = Vector3.zero;
        }
    }

    /// <summary>
    /// The 2D world root gives a screen point, the UI camera turns that into world space, and z is
    /// zeroed so the point lies on the UI plane. Outside a FightScene it logs an error and returns
    /// zero.
    /// </summary>
    public static Vector2 WorldToScreenPoint(Vector3 world2DPosition)
    {
        if (Singleton<SceneManager>.Instance.CurrentScene is FightScene) 
        {
            FightScene fightScene = (Singleton<SceneManager>.Instance.CurrentScene as FightScene);
            Vector3 pos = fightScene.m2DWorldRoot.ScreenPosition(world2DPosition);
            Vector3 pos2 = UIRoot.Instance.uiCamera.ScreenToWorldPoint(pos);
            pos2.z = 0f;
            return pos2;
        }
        GameDebug.LogError("当前不是战斗场景");
        return Vector3.zero;
    }
}

/*
 * Heads-up panel for PvP battles showing both sides' power, unit counts, heart rows and the
 * enemy's remaining steps. It is driven by notifications registered in OnAwake, plus
 * START_BATTLE_STEP_ONE registered in OnActive; all are removed in OnRelease. Enemy power and
 * count are always cached on arrival but only written to the screen once a display flag allows it;
 * Reset masks them with question marks. The exit button asks for confirmation before requesting to
 * run away.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using ProtoMessage;

public class PVPBattleUI : BasePanel
{
    private Text mTextMyPower;
    private Text mTextEnemyPower;
    private Text mTextNumber_enemy;
    private PVPHeartWidget mHeartWidget_my;
    private PVPHeartWidget mHeartWidget_enemy;
    private Text mTextEnemyStep;
    private RectTransform mEnemyStep;

    /// <summary>
    /// Shows our current unit count; the maximum is set to 0 in Reset.
    /// </summary>
    MyHeroNumberWidget mTextMyNumber; // 我方人数

    /// <summary>
    /// Denominator in the enemy step text; it comes from the first round-step entry on activation
    /// and from TargetStep on each new round.
    /// </summary>
    int mMaxEnemyStepNum = 0;    // 敌方回合上限

    /// <summary>
    /// Gates whether enemy power updates reach the screen; cleared on activation and on each new
    /// round, and set by DisplayEnemyHandler or StartBattleHandler.
    /// </summary>
    bool mDisplayEnmeyPower = false;    // 是否现实敌方战力
    /// <summary>
    /// Gates whether enemy count updates reach the screen; read from BattleHelper on activation and
    /// on each new round, and forced true by DisplayEnemyHandler.
    /// </summary>
    bool mPVPDisplayEnmeyMonster = false;    // 是否显示敌方怪物
    /// <summary>
    /// Holds the latest enemy power so it can be shown later when the display flag is set.
    /// </summary>
    System.Int64 mEnemy_power_cache = 0;    // 敌方战力缓存
    int mEnemy_number_cache = 0;    // 敌方上阵个数缓存

    public PVPBattleUI(Transform parentTransform)
    : base(parentTransform, "Game/BattleUI/PVPBattleUI")
    {
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake();
        mTextMyPower = Utilities.GetChild<Text>(mTransform, "TextMyPower");
        mTextEnemyPower = Utilities.GetChild<Text>(mTransform, "TextEnemyPower");
        mTextNumber_enemy = Utilities.GetChild<Text>(mTransform, "TextNumber_enemy");
        mTextMyNumber = Utilities.GetChild<MyHeroNumberWidget>(mTransform, "MyHeroCount");
        mHeartWidget_my = Utilities.GetChild<PVPHeartWidget>(mTransform, "heartMy");
        mHeartWidget_enemy = Utilities.GetChild<PVPHeartWidget>(mTransform, "heartEnemy");
        mTextEnemyStep = Utilities.GetChild<Text>(mTransform, "Text_enemyStep");
        mEnemyStep = Utilities.GetChild<RectTransform>(mTransform, "enemy_step");
        Utilities.GetChild<Button>(mTransform, "Button_Exit", OnClick);
        // 血心归位
        mHeartWidget_my.Reset();
        mHeartWidget_enemy.Reset();
        mEnemyStep.localScale = Vector3.one;
        // 消息侦听
        MessageController.Instance.AddNotification(BattleHelper.MY_POWER_UPDATE, UpdateMyPowerHandler);
        MessageController.Instance.AddNotification(BattleHelper.ENEMY_POWER_UPDATE, UpdateEnemyPowerHandler);
        MessageController.Instance.AddNotification(BattleHelper.UPDATE_MY_MONSTER_COUNT, UpdateMyMonsterCountHandler);
        MessageController.Instance.AddNotification(BattleHelper.UPDATE_ENEMY_MONSTER_COUNT, UpdateEnemyMonsterCountHandler);
        MessageController.Instance.AddNotification("UPDATE_PVP_ENEMY_STEP", UpdateEnemySetpHandler);
        MessageController.Instance.AddNotification("PVP_NEXT_ROUND", UpdatePvpBttleUIHandler);
        MessageController.Instance.AddNotification("PVP_ENEMY_DISPLAY", DisplayEnemyHandler);
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);
        // 缓存回合上限
        BattleModule battleModule = ModuleManager.Instance.GetModule<BattleModule>();
        // The flag is read before Reset, which leaves it unchanged.
        mPVPDisplayEnmeyMonster = BattleHelper.GetInstance().PVPDisplayEnmey;
        Reset();
        mDisplayEnmeyPower = false;
        mEnemyStep.localScale = Vector3.one;
        mMaxEnemyStepNum = BattleHelper.GetInstance().PvpRoundStepList[0];
        // The shown step is the module's cached enemy step when one exists, otherwise the maximum;
        // for example, a maximum of 3 and a cached value of 1 format with 1 and 3.
        int step = mMaxEnemyStepNum;
        if (battleModule.PVPEnemyStepCache != null)
        {
            step = battleModule.PVPEnemyStepCache.StepsNum;
        }
        UpdateEnemyStep(step);   
        // Registered on activation rather than in OnAwake; OnRelease removes it.
        MessageController.Instance.AddNotification("START_BATTLE_STEP_ONE", StartBattleHandler);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        MessageController.Instance.RemoveNotification(BattleHelper.MY_POWER_UPDATE, UpdateMyPowerHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.ENEMY_POWER_UPDATE, UpdateEnemyPowerHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.UPDATE_MY_MONSTER_COUNT, UpdateMyMonsterCountHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.UPDATE_ENEMY_MONSTER_COUNT, UpdateEnemyMonsterCountHandler);
        MessageController.Instance.RemoveNotification("UPDATE_PVP_ENEMY_STEP", UpdateEnemySetpHandler);
        MessageController.Instance.RemoveNotification("PVP_NEXT_ROUND", UpdatePvpBttleUIHandler);
        MessageController.Instance.RemoveNotification("PVP_ENEMY_DISPLAY", DisplayEnemyHandler);
        MessageController.Instance.RemoveNotification("START_BATTLE_STEP_ONE", StartBattleHandler);
    }

    /// <summary>
    /// 重置战斗UI
    /// </summary>
    public override void Reset()
    {
        base.Reset();
        mTextMyPower.text = "0";        
        mTextMyNumber.SetCurNumber(0);
        mTextMyNumber.SetMaxNumber(0);        
        // 敌方战力不可见
        mTextEnemyPower.text = "?????";        
        // 敌方人数
        mTextNumber_enemy.text = "????";
        mEnemy_power_cache = 0;
        mEnemy_number_cache = 0;
    }

    #region Handler
    /// <summary>
    /// 更新我方阵容战力
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateMyPowerHandler(Notification handler)
    {
        // Content must be a boxed Int64; unboxing any other type throws InvalidCastException.
        System.Int64 value = (System.Int64)handler.Content;
        mTextMyPower.text = value.ToString();
    }

    /// <summary>
    /// 更新敌方阵容战力
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateEnemyPowerHandler(Notification handler)
    {
        // Cached on every update, even while hidden, so the latest value is ready to reveal.
        mEnemy_power_cache = (System.Int64)handler.Content;
        if (mDisplayEnmeyPower)
        {
            mTextEnemyPower.text = mEnemy_power_cache.ToString();
        }
    }

    /// <summary>
    /// 更新我方怪物人数
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateMyMonsterCountHandler(Notification handler)
    {
        // Only the first element, the fielded count, is shown.
        int[] m_result_array = (int[])handler.Content;
        // 前者是我方阵容出战人数  后者是我方阵容可出战的总人数
        mTextMyNumber.SetCurNumber(m_result_array[0]);
    }

    /// <summary>
    /// 更新敌方怪物人数
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateEnemyMonsterCountHandler(Notification handler)
    {
        // Content must be a boxed int.
        mEnemy_number_cache = (int)handler.Content;
        if (mPVPDisplayEnmeyMonster)
        {
            mTextNumber_enemy.text = mEnemy_number_cache.ToString();
        }
    }
    /// <summary>
    /// 跟新敌方对手剩余回合
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateEnemySetpHandler(Notification handler)
    {
        // The content is cast with "as", so it must be a Res_CS_OpponentStepsNum.
        int number = (handler.Content as Res_CS_OpponentStepsNum).StepsNum;
        UpdateEnemyStep(number); 
    }
    /// <summary>
    /// 刷新战斗UI
    /// </summary>
    /// <param name="handler"></param>
    private void UpdatePvpBttleUIHandler(Notification handler)
    {
        // Starting a new round clears the power and count displays, then reloads the hearts and
        // step limit from the round info.
        Reset();
        mPVPDisplayEnmeyMonster = BattleHelper.GetInstance().PVPDisplayEnmey;
        mHeartWidget_my.SetHeart(BattleHelper.GetInstance().PvpRoundInfo.SelfHp);
        mHeartWidget_enemy.SetHeart(BattleHelper.GetInstance().PvpRoundInfo.TargetHp);
        mMaxEnemyStepNum = BattleHelper.GetInstance().PvpRoundInfo.TargetStep;
        UpdateEnemyStep(mMaxEnemyStepNum);       
        // 刷新回合血条显示
        MessageController.Instance.SendNotification("ROUND_END", this);
        mEnemyStep.localScale = Vector3.one;
        // Enemy power is hidden again until the new round reveals it.
        mDisplayEnmeyPower = false;
    }

    /// <summary>
    /// 展示对方战力和人数
    /// </summary>
    /// <param name="handler"></param>
    private void DisplayEnemyHandler(Notification handler)
    {
        // 没人数一起显示
        if (!mPVPDisplayEnmeyMonster)
        {
            mTextNumber_enemy.text = mEnemy_number_cache.ToString();
            mTextEnemyPower.text = mEnemy_power_cache.ToString();
            mPVPDisplayEnmeyMonster = true;            
        }
        mDisplayEnmeyPower = true;
        mTextEnemyPower.text = mEnemy_power_cache.ToString();
    }
    /// <summary>
    /// 开始战斗
    /// </summary>
    /// <param name="handler"></param>
    private void StartBattleHandler(Notification handler)
    {
        // Scaling to zero hides the step indicator once the battle starts, without deactivating
        // it; later rounds restore it to scale one.
        mEnemyStep.localScale = Vector3.zero;
        mDisplayEnmeyPower = true;
        mTextEnemyPower.text = mEnemy_power_cache.ToString();
    }

    /// <summary>
    /// 更新敌方回合
    /// </summary>
    /// <param name="number"> 剩余回合  'number' == 0 显示已出手</param>
    void UpdateEnemyStep(int number)
    {
        if (number == 0)
        {
            // Zero remaining steps shows the text for pvp_006 instead of a count.
            mTextEnemyStep.text = Utilities.GetLanguage("pvp_006");
        }
        else
        {
            // The remaining steps and the maximum are passed as the format's first and second
            // arguments.
            mTextEnemyStep.text = string.Format(Utilities.GetLanguage("pvp_030"), number, mMaxEnemyStepNum);
        }
    }
    #endregion

    #region ButtonClick
    private void OnClick()
    {
        GameObject go = EventSystem.current.currentSelectedGameObject;
        if (go == null)
        {
            return;
        }
        switch (go.name)
        {
            case "Button_Exit":
                // The run-away request is sent only from the confirm callback of the two-button
                // prompt.
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("pvp_008"), () =>
                {
                    ModuleManager.Instance.GetModule<BattleModule>().ReqPVPRunAway();
                });
            break;
        }
    }
    #endregion
}

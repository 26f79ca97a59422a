/*
 * Heads-up panel for tower battles showing both sides' power and unit counts. Unlike the PvP
 * panel, every update is written to the screen at once with no caching or masking. The four
 * notification handlers are registered in OnAwake and removed in OnRelease.
 */
using UnityEngine;
using UnityEngine.UI;

public class TowerBattleUI : BasePanel
{
    private Text mTextMyPower;
    private Text mTextEnemyPower;
    private Text mTextEnemyNumber;

    MyHeroNumberWidget mTextMyNumber;

    public TowerBattleUI(Transform parentTransform)
    : base(parentTransform, "Game/BattleUI/TowerBattleUI")
    {
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake();
        // 消息
        MessageController.Instance.AddNotification(BattleHelper.MY_POWER_UPDATE, new ControllerHandler(UpdateMyPowerHandler));
        MessageController.Instance.AddNotification(BattleHelper.ENEMY_POWER_UPDATE, new ControllerHandler(UpdateEnemyPowerHandler));
        MessageController.Instance.AddNotification(BattleHelper.UPDATE_MY_MONSTER_COUNT, new ControllerHandler(UpdateMyMonsterCountHandler));
        MessageController.Instance.AddNotification(BattleHelper.UPDATE_ENEMY_MONSTER_COUNT, new ControllerHandler(UpdateEnemyMonsterCountHandler));

        mTextMyPower = Utilities.GetChild<Text>(mTransform, "TextMyPower");
        mTextEnemyPower = Utilities.GetChild<Text>(mTransform, "TextEnemyPower");
        mTextEnemyNumber = Utilities.GetChild<Text>(mTransform, "TextEnemyNumber");
        mTextMyNumber = Utilities.GetChild<MyHeroNumberWidget>(mTransform, "MyHeroCount");
        // 初始化
        mTextMyPower.text = "0";
        mTextEnemyPower.text = "0";
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        MessageController.Instance.RemoveNotification(BattleHelper.MY_POWER_UPDATE, UpdateMyPowerHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.ENEMY_POWER_UPDATE, UpdateEnemyPowerHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.UPDATE_MY_MONSTER_COUNT, UpdateMyMonsterCountHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.UPDATE_ENEMY_MONSTER_COUNT, UpdateEnemyMonsterCountHandler);
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive();
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    #region private function
    /// <summary>
    /// 更新我方阵容战力
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateMyPowerHandler(Notification handler)
    {
        // Content must be a boxed Int64.
        System.Int64 value = (System.Int64)handler.Content;
        mTextMyPower.text = value.ToString();
    }

    /// <summary>
    /// 更新敌方阵容战力
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateEnemyPowerHandler(Notification handler)
    {
        System.Int64 value = (System.Int64)handler.Content;
        mTextEnemyPower.text = value.ToString();
    }

    /// <summary>
    /// 更新我方怪物人数
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateMyMonsterCountHandler(Notification handler)
    {
        // Only the first element is read; the displayed maximum is set to 0 on every update.
        int[] m_result_array = (int[])handler.Content;
        // 前者是我方阵容出战人数  后者是我方阵容可出战的总人数
        mTextMyNumber.SetCurNumber(m_result_array[0]);
        mTextMyNumber.SetMaxNumber(0);
    }

    /// <summary>
    /// 更新敌方怪物人数
    /// </summary>
    /// <param name="handler"></param>
    private void UpdateEnemyMonsterCountHandler(Notification handler)
    {
        // Content must be a boxed int, shown directly as the enemy count.
        int m_result_array = (int)handler.Content;
        mTextEnemyNumber.text = m_result_array.ToString();
    }

    #endregion
}

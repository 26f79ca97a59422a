/*
 * Shows the dungeon battle HUD: both sides' power, the wave counter and the player's hero count.
 * No value is polled. Each one changes only when a BattleHelper notification arrives. The
 * subscriptions are made in OnAwake and removed in OnRelease, and each handler casts the
 * notification content to the type its notification carries.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Spine.Unity;
using ProtoMessage;

public class DungeonBattleUI : BasePanel
{
    Text mTextMyPower;
    Text mTextEnemyPower;
    Text mTextWave;
    MyHeroNumberWidget mTextMyNumber;

    public DungeonBattleUI(Transform parentTransform)
        : base(parentTransform, "Game/BattleUI/DungeonBattleUI")
    {
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake(null);

        MessageController.Instance.AddNotification(BattleHelper.MY_POWER_UPDATE, UpdateMyPowerHandler);
        MessageController.Instance.AddNotification(BattleHelper.ENEMY_POWER_UPDATE, UpdateEnemyPowerHandler);
        MessageController.Instance.AddNotification(BattleHelper.UPDATE_ROUND_NUMBER, UpdateRoundNumberHandler);
        MessageController.Instance.AddNotification(BattleHelper.UPDATE_MY_MONSTER_COUNT, UpdateMyMonsterCountHandler);

        mTextMyPower = Utilities.GetChild<Text>(mTransform, "TextMyPower");
        mTextEnemyPower = Utilities.GetChild<Text>(mTransform, "TextEnemyPower");
        mTextWave = Utilities.GetChild<Text>(mTransform, "TextWave");
        mTextMyNumber = Utilities.GetChild<MyHeroNumberWidget>(mTransform, "MyHeroCount");

        // Both power texts read 0 until the first power notice arrives.
        mTextMyPower.text = "0";
        mTextEnemyPower.text = "0";
    }

    protected override void OnRelease()
    {
        base.OnRelease();

        MessageController.Instance.RemoveNotification(BattleHelper.MY_POWER_UPDATE, UpdateMyPowerHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.ENEMY_POWER_UPDATE, UpdateEnemyPowerHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.UPDATE_ROUND_NUMBER, UpdateRoundNumberHandler);
        MessageController.Instance.RemoveNotification(BattleHelper.UPDATE_MY_MONSTER_COUNT, UpdateMyMonsterCountHandler);
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(null);
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void UpdateMyPowerHandler(Notification handler)
    {
        // Content must be a boxed long; a boxed int or another numeric type fails this unboxing
        // cast.
        long num = (long)handler.Content;
        mTextMyPower.text = num.ToString();
    }

    private void UpdateEnemyPowerHandler(Notification handler)
    {
        long num = (long)handler.Content;
        mTextEnemyPower.text = num.ToString();
    }

    private void UpdateRoundNumberHandler(Notification handler)
    {
        // Content is an int array of the current and total wave. For example, {2, 5} shows 2/5.
        int[] temp = (int[])handler.Content;
        mTextWave.text = string.Format("{0}/{1}", temp[0], temp[1]);
    }

    private void UpdateMyMonsterCountHandler(Notification handler)
    {
        // Same layout as the wave notice: index 0 is the current count and index 1 is the maximum.
        int[] temp = (int[])handler.Content;
        mTextMyNumber.SetCurNumber(temp[0]);
        mTextMyNumber.SetMaxNumber(temp[1]);
    }

}

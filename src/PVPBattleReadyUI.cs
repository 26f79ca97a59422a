/*
 * The pre-battle screen shown after a match is found. Its data should be a Res_CS_MatchingSuccess.
 * From it OnActive fills both player panels, hands the match to the formation module and schedules
 * three staggered hero reveals. OnUpdate then waits five seconds before telling the PVP module the
 * battle can start. While the page is active, a GAMEOVER notification closes it.
 */
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PVPBattleReadyUI : BaseUI
{
    private PVPModule mPVPModule;
    private Res_CS_MatchingSuccess mSuccessData;

    private PVPPlayerInfoWidget mPlayerInfoWidgetMy;
    private PVPPlayerInfoWidget mPlayerInfoWidgetEnemy;
    /// <summary>
    /// Filled in OnAwake as Front, Middle, Back, so indices 0, 1 and 2 in OnActive refer to those
    /// slots.
    /// </summary>
    private List<PVPRandomHeroWidget> mRadomHeroWiget;

    private bool mReady;
    /// <summary>
    /// Grows by deltaTime only while mReady is set.
    /// </summary>
    private float mTimer;

    public PVPBattleReadyUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/PVPBattleReady";

        mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
        BattleModule mBattleModule = ModuleManager.Instance.GetModule<BattleModule>();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        mRadomHeroWiget = new List<PVPRandomHeroWidget>();

        mPlayerInfoWidgetMy = Utilities.GetChild<PVPPlayerInfoWidget>(mTransform, "palyer_p1");
        mPlayerInfoWidgetEnemy = Utilities.GetChild<PVPPlayerInfoWidget>(mTransform, "palyer_p2");
        mRadomHeroWiget.Add(Utilities.GetChild<PVPRandomHeroWidget>(mTransform, "Front"));
        mRadomHeroWiget.Add(Utilities.GetChild<PVPRandomHeroWidget>(mTransform, "Middle"));
        mRadomHeroWiget.Add(Utilities.GetChild<PVPRandomHeroWidget>(mTransform, "Back"));
    }

    protected override void OnActive()
    {
        base.OnActive();

        mSuccessData = data as Res_CS_MatchingSuccess;

        // With missing or mistyped data, an error is logged and mReady stays false, so the
        // countdown never starts. The audio and the GAMEOVER subscription below still run.
        if (mSuccessData == null)
        {
            Debug.LogError("数据错误");
        }
        else
        {
            // This side uses values cached in the module, the enemy side uses the match response; both
            // powers come from the match response.
            mPlayerInfoWidgetMy.InitInfo(PlayerSelf.Instance.RoleName, PlayerSelf.Instance.RoleHeadId, mPVPModule.mRandIndex, mPVPModule.mCups, mSuccessData.SelfCardInfo.BattlePower);
            mPlayerInfoWidgetEnemy.InitInfo(mSuccessData.TargetRoleName, mSuccessData.Txid, mSuccessData.TargetRank, mSuccessData.TargetFraction, mSuccessData.TargetCardInfo.BattlePower);
            ModuleManager.Instance.GetModule<FormationModules>().SetPVPFormation(mSuccessData);

            // Reveal delays are 1.5s for Back, 2s for Middle and 2.5s for Front, so the heroes
            // appear back to front, 0.5s apart.
            mRadomHeroWiget[2].SetHeroID(mSuccessData.SelfCardInfo.AfterCardId, 1.5f);
            mRadomHeroWiget[1].SetHeroID(mSuccessData.SelfCardInfo.MiddleCardId, 2f);
            mRadomHeroWiget[0].SetHeroID(mSuccessData.SelfCardInfo.FrontCardId, 2.5f);

            // Arms the countdown that OnUpdate checks.
            mReady = true;
        }
        AudioManager.Instance.PlayUIAudio(79, false, EUIAudioType.Source1);
        // Paired with the removal in OnHide, so GAMEOVER closes this page only while it is active.
        MessageController.Instance.AddNotification("GAMEOVER", EnemyPlayerOutHandler);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("GAMEOVER", EnemyPlayerOutHandler);
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);

        if (mReady)
        {
            mTimer += deltaTime;
            // After five seconds of accumulated deltaTime (about 300 frames at 60 fps), the timer
            // resets and mReady is cleared, so PVPReadyToStart is called once per arming.
            if (mTimer >= 5f)
            {
                mTimer = 0;
                mReady = false;
                mPVPModule.PVPReadyToStart();
            }
        }
    }

    protected override void OnRelease()
    {
        base.OnRelease();

        // The widget list is dropped on release; OnAwake builds a new one.
        mRadomHeroWiget.Clear();
        mRadomHeroWiget = null;
    }

    private void EnemyPlayerOutHandler(Notification handler)
    {
        UIManager.ClosePage(this);
    }
}

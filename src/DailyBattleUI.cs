/*
 * Drives the daily sand-table battle panel. OnActive reads the daily prototype for this battle,
 * fills one DailyTargetItem per target, sizes the target frame and sets the starting step count.
 * Each item calls ItemComplete when its count runs out. When every item is complete, or the server
 * reports no steps left, mWiat is set. OnUpdate then waits for SanXiaoMoveHelper to go idle and
 * ends the battle through the current FightScene, passing the number of steps used.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Spine.Unity;
using System.Collections.Generic;
using ProtoMessage;
using SanXiao_Sand_Table;

public class DailyBattleUI : BasePanel
{
    RectTransform mMubiao;
    GridLayoutGroup mGridMubiao;
    List<DailyTargetItem> mTargetItems;
    DailyStepSlider mStepSlider;
    Res_CS_IntoBattle mBattleInfo;
    DailySandPrototype mDailyData;
    int mItemCount;
    /// <summary>
    /// Set once the outcome is decided; OnUpdate clears it after calling GameOver.
    /// </summary>
    bool mWiat;
    bool mIsVictory;

    public DailyBattleUI(Transform parentTransform)
        : base(parentTransform, "Game/BattleUI/DailyBattleUI")
    {
    }

    public override void OnUpdate()
    {
        base.OnUpdate();

        // GameOver waits until SanXiaoMoveHelper reports idle. Clearing mWiat afterwards makes it
        // fire once per decision, and the call is skipped when the current scene is not a
        // FightScene.
        if (mWiat && SanXiaoMoveHelper.GetInstance().IsIdle())
        {
            FightScene tempScene = SceneManager.Instance.CurrentScene as FightScene;
            if (tempScene != null)
            {
                tempScene.GameOver(mIsVictory, ShowStepText());
            }
            mWiat = false;
        }
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake(null);

        MessageController.Instance.AddNotification("CONSUME_STEP_TO_CLIENT", UpdateStepHandler);
        MessageController.Instance.AddNotification("UPDATE_SANXIAO_STEP", UpdateStepByServerHandler);

        mTargetItems = new List<DailyTargetItem>();
        mMubiao = Utilities.GetChild<RectTransform>(mTransform, "mubiao");
        mStepSlider = Utilities.GetChild<DailyStepSlider>(mTransform, "StepSlider");
        mGridMubiao = Utilities.GetChild<GridLayoutGroup>(mTransform, "mubiao/Grid");

        GridLayoutGroup tempLayoutGroup = Utilities.GetChild<GridLayoutGroup>(mTransform, "Grid");
        // Every child of the Grid starts closed, so items that OnActive does not configure stay
        // invisible and count as complete in ItemComplete.
        mItemCount = tempLayoutGroup.transform.childCount;
        for (int i = 0; i < mItemCount; i++)
        {
            GameObject tempItemObj = tempLayoutGroup.transform.GetChild(i).gameObject;
            if (tempItemObj != null)
            {
                DailyTargetItem tempItem = Utilities.GetComponent<DailyTargetItem>(tempItemObj);
                tempItem.Close = true;
                mTargetItems.Add(tempItem);
            }
        }
    }

    protected override void OnRelease()
    {
        base.OnRelease();

        MessageController.Instance.RemoveNotification("CONSUME_STEP_TO_CLIENT", UpdateStepHandler);
        MessageController.Instance.RemoveNotification("UPDATE_SANXIAO_STEP", UpdateStepByServerHandler);

        mTargetItems.Clear();
        mTargetItems = null;
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(null);

        if (data == null)
        {
            GameDebug.Log("data == null");
            return;
        }

        // data must be this battle's Res_CS_IntoBattle. Its DailyTagetId selects the prototype,
        // whose mType, mNum and mShape lists are read at the same index for each target.
        mBattleInfo = (Res_CS_IntoBattle)data;
        mIsVictory = false;
        mDailyData = PrototypeManager.GetInstance().GetPrototype<DailySandPrototype>(mBattleInfo.DailyTagetId);
        mStepSlider.Init(mDailyData.mStage3, mDailyData.mStage2, mDailyData.mStage1);
        mStepSlider.SetSetp(0);
        int targetCount = mDailyData.mType.Count;
        for (int i = 0; i < targetCount; i++)
        {
            int num = mDailyData.mNum[i];
            ECareerTypeID career = (ECareerTypeID)mDailyData.mType[i];
            EQualityLevel quality = (EQualityLevel)mDailyData.mShape[i];
            mTargetItems[i].SetDate(mBattleInfo.BattleType, career, quality, num, ItemComplete);
            mTargetItems[i].Close = false;
        }

        //mubiao框大小适应目标
        Vector2 delSize = mMubiao.sizeDelta;
        // The frame height follows the target count plus 30. For example, cells 80 high with 3
        // targets give 270.
        delSize.y = mGridMubiao.cellSize.y * targetCount + 30;
        mMubiao.sizeDelta = delSize;

        //初始设置步数
        BattleHelper.GetInstance().SetStepNum(mBattleInfo.StepsNum[0], true);

    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void ItemComplete()
    {
        // Closed items report complete, so only the targets set in OnActive can hold this back.
        // The first unfinished item returns early.
        for (int i = 0; i < mItemCount; i++)
        {
            if (!mTargetItems[i].IsComplete())
            {
                return;
            }
        }
        mIsVictory = true;
        mWiat = true;
    }

    private void UpdateStepHandler(Notification handler)
    {
        ShowStepText();
    }

    private void UpdateStepByServerHandler(Notification handler)
    {
        int stepNum = (int)handler.Content;
        // Zero or fewer moves left ends the battle as a loss once the board is idle, unless the
        // targets were already met.
        if (stepNum <= 0 && !mIsVictory)
        {
            mIsVictory = false;
            mWiat = true;
        }

        BattleHelper.GetInstance().SetStepNum(stepNum, false);
        ShowStepText();
    }

    private int ShowStepText()
    {
        // Steps used are the starting StepsNum[0] minus BattleHelper's current count. For example,
        // 20 and 15 give 5. This value also goes to GameOver from OnUpdate.
        int tempInt = mBattleInfo.StepsNum[0] - BattleHelper.GetInstance().CurStepNum;
        mStepSlider.SetSetp(tempInt);
        return tempInt;
    }
}

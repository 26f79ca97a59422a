/*
 * Runs one sand-table board panel. It builds a square grid of cards and items from the battle
 * data. It tracks each round's step count and the PvP round countdown, and shows and updates the
 * assistant cells. It also plays the hint-hand and warning animations. OnAwake finds the child
 * widgets, registers three notification handlers and starts a coroutine that lays out the grid.
 * InitPanelStep_2 then sets up round 0 and runs the first step check. Each OnUpdate ticks the
 * shared helper singletons, then the countdown, then the queued step reports. ChangeState is the
 * single switch that turns input on or off and fades the panel in or out.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace SanXiao_Sand_Table
{
    public class SanXiaoPanelUI : BaseUI
    {
        /// <summary>
        /// Sent by InitPanelStep_2 once the panel root has slid to its starting position.
        /// </summary>
        public const string SanXiaoPanel_INIT_COMPLETE = "SanXiaoPanel_INIT_COMPLETE";

        /// <summary>
        /// ChangeState maps each state to input on or off, a panel fade, or the mask page.
        /// </summary>
        public enum EPanelState
        {
            NoneStep = 0,
            Battle = 1,
            Play = 2,
            PVPWaitBattle = 3,
            PVPWaitServerInfo = 4,
        }

        /// <summary>
        /// Only ChangeState writes this, and it ignores a request for the state already set.
        /// </summary>
        private EPanelState mPanelState;
        public EPanelState PanelState { get { return mPanelState; } }

        /// <summary>
        /// Assigned in OnAwake from the page data; mTableInfo is that data's sand table.
        /// </summary>
        public Res_CS_IntoBattle mBattleInfo;
        public SandTable mTableInfo;
        /// <summary>
        /// Seconds threshold for the shake warning. Each time the shown seconds drop below it, a
        /// shake plays and the threshold drops to match. Starting from 10, this gives one shake per
        /// second at 9, 8, … 0. InitRoundTime resets it to 10.
        /// </summary>
        private int mTimeWarning = 10;

        /// <summary>
        /// Overwritten by the table's ColCount in InitPanelStep_1; the board is treated as ColCount
        /// by ColCount.
        /// </summary>
        public int mColSize = 4;

        /// <summary>
        /// Recomputed as 640 / mColSize in InitPanelStep_1; for example, 5 columns give 128.
        /// </summary>
        public float mCellSize = 116;

        /// <summary>
        /// Enabling or disabling this raycaster is how the panel allows or blocks touches on the
        /// board.
        /// </summary>
        public GraphicRaycaster mGraphic;

        private RectTransform mPanelRoot;
        private CanvasGroup mSanXiaoRootCanvasGroup;

        private RectTransform mObjectRoot;
        private RectTransform mTipRoot;
        public RectTransform TipRoot { get { return mTipRoot; } }
        private RectTransform mSanXiaoTipHandRoot;

        private CanvasGroup mCantFindXiaoChu;
        private CanvasGroup mTipStepAddOne;

        #region 沙盘计时器

        /// <summary>
        /// Makes HideSliderTimeWidget act once per round; InitRoundTime clears it.
        /// </summary>
        private bool mIsTimeSliderHide = false;
        /// <summary>
        /// Keeps the round timeout request to one send per round; InitRoundTime clears it.
        /// </summary>
        private bool mIsSendTimeOutMsg = false;
        private Slider mSliderTime;
        private Text mTextTime;
        private Sequence mTimeWarringSequence;

        /// <summary>
        /// Round deadline in server-time milliseconds, assigned only in the PvP branch of
        /// InitRoundTime. While it is 0 or less, UpdateRoundTime does nothing.
        /// </summary>
        private long mTargetTime;
        /// <summary>
        /// Denominator of the slider ratio, fixed when the round starts.
        /// </summary>
        private long mMaxShowTime; //服务器下发roundOutTime - 3秒

        /// <summary>
        /// PvP rounds reset both flags, show a full slider and take the deadline for this round.
        /// For example, a deadline 33000 ms ahead gives mMaxShowTime 30000. Other battle types hide
        /// the slider by scaling it to zero.
        /// </summary>
        private void InitRoundTime(int round)
        {
            if (mBattleInfo.BattleType == BattleTypeEnum.Pvp)
            {
                mIsSendTimeOutMsg = false;
                mIsTimeSliderHide = false;
                mSliderTime.transform.localScale = Vector3.one;
                mSliderTime.value = 1;
                // The round index must be inside PvpRoundTimeList.
                mTargetTime = BattleHelper.GetInstance().PvpRoundTimeList[round];
                mMaxShowTime = mTargetTime - Utilities.ServerTime - 3000;
                mTimeWarning = 10;
            }
            else
            {
                mSliderTime.transform.localScale = Vector3.zero;
            }

        }

        /// <summary>
        /// Called every frame from OnUpdate, but works only in Play state with a deadline set.
        /// Trace with 12500 ms left: showTime is 9500, the text reads 9", and the slider gets 12500
        /// / mMaxShowTime. With 2000 ms left, the text reads 0" and the warning branch runs. At 0
        /// ms, the timeout request is sent.
        /// </summary>
        private void UpdateRoundTime()
        {
            if (mTargetTime <= 0)
            {
                return;
            }

            if (mPanelState != EPanelState.Play)
            {
                return;
            }

            bool isTimeOver = false;
            bool isWarringTime = false;

            //当前时间
            long timeLeft = mTargetTime - Utilities.ServerTime;

            //计算滑动条时间信息
            if (timeLeft <= 0)
            {
                timeLeft = 0;
                isTimeOver = true;   //超时，发送回合超时消息
            }

            //计算当前应该显示的时间
            long showTime = timeLeft;
            // The last 3000 ms before the deadline display as zero and count as the warning
            // window.
            if (showTime <= 3000)      //还剩3秒没有到开始下一回合的时间点
            {
                showTime = 0;
                isWarringTime = true;
            }
            else
            {
                showTime -= 3000; //服务端要求修改值，本地不能+
            }

            var seconds = showTime / 1000;
            mTextTime.text = seconds + "\"";
            //设置滑动条信息
            float slider = (float)timeLeft / (float)mMaxShowTime;
            mSliderTime.value = slider;

            // The shake moves ±5 units for 0.24 s, then restores the position captured just before
            // it started.
            if (mTimeWarning > seconds)
            {
                mTimeWarning = (int)seconds;
                AudioManager.Instance.PlayUIAudio(78, true, EUIAudioType.Source1);
                Vector2 startPos = mSliderTime.transform.localPosition;
                mTimeWarringSequence = DOTween.Sequence();
                mTimeWarringSequence.Append(mSliderTime.transform.DOLocalMoveX(startPos.x - 5, 0.04f));
                mTimeWarringSequence.Append(mSliderTime.transform.DOLocalMoveX(startPos.x + 5, 0.08f));
                mTimeWarringSequence.Append(mSliderTime.transform.DOLocalMoveX(startPos.x - 5, 0.04f));
                mTimeWarringSequence.Append(mSliderTime.transform.DOLocalMoveX(startPos.x + 5, 0.08f));
                mTimeWarringSequence.AppendCallback(() =>
                {
                    mSliderTime.transform.localPosition = startPos;
                });

            }

            //发送enum_time消息
            if (isTimeOver)
            {
                // Without this flag, the request would go out on every frame after the deadline.
                if (!mIsSendTimeOutMsg)
                {
                    ModuleManager.Instance.GetModule<BattleModule>().ReqPVPTimeOut();
                    mIsSendTimeOutMsg = true; //新回合开始后再发送
                }

            }
            else
            {
                // During the warning window, the move helper is told to use its warning behaviour
                // and the timer slides away. Outside that window the flag is cleared again.
                if (isWarringTime)
                { //触发快动作
                    SanXiaoMoveHelper.GetInstance().IsPvpWarringTime = true;
                    HideSliderTimeWidget();
                }
                else
                {
                    SanXiaoMoveHelper.GetInstance().IsPvpWarringTime = false;
                }

            }
        }

        /// <summary>
        /// Called every frame during the warning window and from the step handler, so the flag
        /// keeps it to a single run. The slider rises 50 units over 0.5 s, then hides at zero
        /// scale. Its position is restored so the next InitRoundTime shows it in the original spot.
        /// </summary>
        private void HideSliderTimeWidget()
        {
            if (mIsTimeSliderHide)
            {
                return;
            }
            mIsTimeSliderHide = true;
            var sliderTimeInitPos = mSliderTime.transform.localPosition;
            mSliderTime.transform.DOLocalMoveY(mSliderTime.transform.localPosition.y + 50, 0.5f).OnComplete
                (() =>
                {
                    mSliderTime.transform.localScale = Vector3.zero;
                    mSliderTime.transform.localPosition = sliderTimeInitPos;
                });
        }

        #endregion

        #region 沙盘步数器

        //计算当前回合最大步数 (玩家，怪物，PVP)
        private int mCurRoundMaxStep = 0;
        /// <summary>
        /// Maximum steps for the current round, set by InitRoundStep;
        /// CheckQuickBattleWithoutSanXiao treats 0 or less as a round with no steps.
        /// </summary>
        private int CurRoundMaxStep { get { return mCurRoundMaxStep; } }

        private RectTransform mStepFlag;
        private CanvasGroup mStepFlagpChildCanvasGroup;        //沙盘还剩下 x 步告警动画
        private Sequence mStepWarringSequence;                 //沙盘还剩下 x 步告警动画
        private Text mTextStep;
        private Text mTextStepChild;
        private CanvasGroup mTextStepChildCanvasGroup;
        private Sequence mStepChildSequence;               //变大动画

        /// <summary>
        /// mWaitSendStepMsgCount counts local step uses not yet reported. mCheckTime counts idle
        /// update ticks to wait before the next report.
        /// </summary>
        private int mWaitSendStepMsgCount;
        private int mCheckTime;

        //显示步数，写在这里是因为其他系统会调用此方法
        private bool isOpenSetpWarning = false;

        // isInit:是否是步数的初始化
        private void SetSetpNumber(int curSetp, bool isInit = false)
        {
            #region 步数动画

            // Outside daily battles, a shown count of 3 or fewer starts the looping warning once.
            // A higher count clears the flag, which ends the loop at its next cycle, and hides the
            // warning flag.
            if (!BattleHelper.GetInstance().IsDailyBattle())
            {
                if (curSetp <= 3)
                {
                    if (!isOpenSetpWarning)
                    {
                        isOpenSetpWarning = true;
                        SetpWarning();
                    }
                }
                else
                {
                    isOpenSetpWarning = false;
                    mStepFlagpChildCanvasGroup.transform.localScale = Vector2.zero;
                }
            }

            #endregion

            string curSetpStr = curSetp.ToString();

            // Initialisation only writes the number, with no pop animation.
            if (isInit)
            { //只初始化数字
                mTextStep.text = curSetpStr;
                return;
            }
            //对比旧数据决定是否有动画
            if (!mTextStep.text.Equals(curSetpStr))
            {
                // Runs only when the shown text changes. The main number snaps to 1.8 scale and
                // shrinks to 1 over 0.2 s. A copy then grows to 1.5 and then 2 while fading out
                // over 1.2 s from the start, and is hidden at the end.
                mTextStep.text = curSetpStr;
                mTextStepChild.text = curSetpStr;
                mTextStep.transform.localScale = Vector2.one * 1.8f;
                mTextStepChildCanvasGroup.alpha = 1;
                mTextStepChild.transform.localScale = Vector2.one;
                // If the previous pop is still running, it is restarted instead of stacking a
                // second sequence.
                if (mStepChildSequence != null && mStepChildSequence.IsPlaying())
                {
                    mStepChildSequence.Restart(true);
                    return;
                }
                mStepChildSequence = DOTween.Sequence();
                mStepChildSequence.Append(mTextStep.transform.DOScale(Vector2.one, 0.2f));
                mStepChildSequence.Append(mTextStepChild.transform.DOScale(Vector2.one * 1.5f, 0.2f));
                mStepChildSequence.Append(mTextStepChild.transform.DOScale(Vector2.one * 2, 1.0f));
                mStepChildSequence.Insert(0f, mTextStepChildCanvasGroup.DOFade(0, 1.2f));
                mStepChildSequence.AppendCallback(() =>
                {
                    mTextStepChild.transform.localScale = Vector2.zero;
                });

            }
        }

        /// <summary>
        /// Loops by calling itself from the sequence end. Each cycle resets alpha to 0.9 and scale
        /// to 1, then scales to 1.3 while fading out over 1.6 s. The loop ends when
        /// isOpenSetpWarning is false at a callback.
        /// </summary>
        private void SetpWarning()
        {
            if (isOpenSetpWarning)
            {

                #region 步数警告动画

                mStepFlagpChildCanvasGroup.alpha = 0.9f;
                mStepFlagpChildCanvasGroup.transform.localScale = Vector2.one;

                // A call while a cycle is running restarts that cycle rather than building
                // another.
                if (mStepWarringSequence != null && mStepWarringSequence.IsPlaying())
                {
                    mStepWarringSequence.Restart(true);
                    return;

                }


                mStepWarringSequence = DOTween.Sequence();
                mStepWarringSequence.Append(mStepFlagpChildCanvasGroup.transform.DOScale(Vector2.one * 1.3f, 1.6f));
                mStepWarringSequence.Insert(0f, mStepFlagpChildCanvasGroup.DOFade(0, 1.6f));
                mStepWarringSequence.AppendCallback
                    (() =>
                    {
                        SetpWarning();
                    });
                #endregion


            }
        }
        /// <summary>
        /// PvP takes the maximum from PvpRoundStepList; other battle types take it from
        /// StepsNum[roundIndex]. The value is stored as the current step count with the init flag
        /// set. Daily battles display 0, because they show steps used rather than steps left.
        /// </summary>
        private void InitRoundStep(int roundIndex)
        {
            if (mBattleInfo.BattleType == BattleTypeEnum.Pvp)
            {
                mCurRoundMaxStep = BattleHelper.GetInstance().PvpRoundStepList[roundIndex];
            }
            else
            {
                mCurRoundMaxStep = mBattleInfo.StepsNum[roundIndex];
            }

            BattleHelper.GetInstance().SetStepNum(mCurRoundMaxStep, true);
            int showStep = mCurRoundMaxStep;
            if (BattleHelper.GetInstance().IsDailyBattle())
            {
                showStep = 0;
            }

            SetSetpNumber(showStep, true);
        }

        /// <summary>
        /// Sends one pending report at a time, only while the step count is not negative and the
        /// move helper is idle. Trace for two quick moves: mCheckTime goes 3, 2, 1, 0 over three
        /// idle ticks. The fourth tick sends the first report and the fifth tick sends the second,
        /// since mCheckTime stays 0.
        /// </summary>
        private void UpdateRoundStep()
        {
            if (BattleHelper.GetInstance().CurStepNum >= 0 && SanXiaoMoveHelper.GetInstance().IsIdle())
            {
                if (mWaitSendStepMsgCount > 0)
                {
                    if (mCheckTime > 0)
                    {
                        mCheckTime -= 1;
                    }
                    else
                    {
                        mWaitSendStepMsgCount--;

                        // The same callback goes in both slots, so the step is reported whether or
                        // not steps ran out. The check also blocks input when the count is zero.
                        System.Action callback = () =>
                        {
                            ModuleManager.Instance.GetModule<BattleModule>().ExpendStep();
                        };
                        CheckQuickBattleWithoutSanXiao(callback, callback);
                    }
                }
            }
        }

        /// <summary>
        /// Outside PvP, gold or better quality costs no step. Otherwise the count drops by one and
        /// is stored, then shown. Daily battles show used steps, for example StepsNum[0] of 20 with
        /// 17 left shows 3. A report is queued, and the 3-tick delay restarts on every use.
        /// </summary>
        public void ConsumeStep(bool isChangePos, EQualityLevel quality = EQualityLevel.white)
        {
            if (mBattleInfo.BattleType != BattleTypeEnum.Pvp && quality >= EQualityLevel.gold)
            {

                //不是pvp，只要是金色，不消耗步数
                return;
            }

            int curStep = BattleHelper.GetInstance().CurStepNum;
            curStep = curStep - 1;
            BattleHelper.GetInstance().SetStepNum(curStep, false);

            int showStep = curStep;
            if (BattleHelper.GetInstance().IsDailyBattle())
            {
                showStep = mBattleInfo.StepsNum[0] - showStep;
            }

            SetSetpNumber(showStep, false);
            mWaitSendStepMsgCount++;
            mCheckTime = 3;
        }
        #endregion

        private void InitRound()
        {
            mStepFlag.gameObject.SetActive(true); //默认展开
        }

        ////无步数检测
        private void CheckQuickBattleWithoutSanXiao(System.Action noneStepCallback, System.Action hasStepCallback)
        {
            //当前回合步数数据异常
            if (mCurRoundMaxStep <= 0)
            {
                // A maximum of 0 or less runs the no-step path at once without changing state.
                if (noneStepCallback != null) noneStepCallback();
                return;
            }
            // Zero steps left blocks input. Tower battles hand the callback to the assistant
            // chain, which runs it once no assistant item has a count left. PvP first sends the
            // enemy-display notification.
            if (BattleHelper.GetInstance().CurStepNum == 0)
            {
                ChangeState(EPanelState.NoneStep);       //关闭操作
                if (mBattleInfo.BattleType == BattleTypeEnum.Tower)
                {
                    //召唤助阵回调信号中中包含了回调函数
                    CallingAllAssistantInTowerModel(noneStepCallback);
                }
                else
                {
                    if (mBattleInfo.BattleType == BattleTypeEnum.Pvp)
                    {
                        MessageController.Instance.SendNotification("PVP_ENEMY_DISPLAY", this, true);
                    }
                    if (noneStepCallback != null) noneStepCallback();
                }
                return;
            }

            if (hasStepCallback != null) hasStepCallback();
        }

        /// <summary>
        /// PvP pops the panel from 0.8 to full scale over 0.2 s before deciding. Other battle types
        /// run the check against the step values still stored from the previous round, because
        /// InitRoundStep only runs inside its callback.
        /// </summary>
        public void ShowNextRoundPanel(int curround)
        {
            if (mBattleInfo.BattleType == BattleTypeEnum.Pvp)
            {
                mTransform.localScale = Vector3.one * 0.8f;
                mTransform.DOScale(Vector3.one, 0.2f).OnComplete
                    (() =>
                    {
                        // If next-round data has not arrived, the board waits for server data with
                        // input off, and the step count and timer are not re-initialised here.
                        if (BattleHelper.GetInstance().IsReadyNextRound_PVP())
                        {
                            Debug.Log("收到了-> 显示 数据，恢复 沙盘的操控权");

                            PVPStartNextRound(curround);
                            ChangeState(SanXiaoPanelUI.EPanelState.Play);
                        }
                        else
                        {
                            Debug.Log("没收到-> 不允许 操控沙盘，显示等待");
                            ChangeState(SanXiaoPanelUI.EPanelState.PVPWaitServerInfo);
                        }

                    });
                return;
            }

            // Outside PvP, the board comes back with the next round's steps.
            CheckQuickBattleWithoutSanXiao(null, () =>
            {
                // Pops the panel back in, then sets up the new round's steps and timer before
                // re-enabling play.
                mTransform.localScale = Vector3.one * 0.8f;
                Sequence sequence = DOTween.Sequence();
                sequence.Append(mTransform.DOScale(Vector3.one, 0.2f));

                InitRoundStep(curround);
                InitRoundTime(curround); //第一回合的倒计时属于关卡下发

                ChangeState(EPanelState.Play);

            });
        }

        /// <summary>
        /// Only the PvP path sets up the next round's steps and timer this way, after the server
        /// data is confirmed.
        /// </summary>
        private void PVPStartNextRound(int round)
        {
            InitRoundStep(round);
            InitRoundTime(round);
        }

        #region SanxiaoHelperCell

        /// <summary>
        /// True only when the formation module reports assistant cards. It gates AddHelperCellPower
        /// and the helper-grid moves in PanelIn and PanelOut.
        /// </summary>
        private bool mOpenAssistantCell = false;
        public bool IsOpenAssistantCell { get { return mOpenAssistantCell; } }
        private GridLayoutGroup mHelpGrid;
        private CanvasGroup mHelpGridCancasGroup;
        private Transform mHelpStartRoot;
        //职业职位和召唤物的映射
        Dictionary<ECareerTypeID, SanXiaoHelperItemUI> mHelperItemList;/*职业职位,召唤物*/      //用来管理职位，给助阵格子做数据映射

        //初始化助阵
        private void InitHelperItem()
        {
            // Grid child i is paired with AssistPointer[i], so the grid needs at least that many
            // children. The career is ecrIndexOfAssistCard plus Position. The progress value is
            // Pointer minus Num, for example Pointer 7 and Num 5 give 2.
            FormationModules module = ModuleManager.Instance.GetModule<FormationModules>();
            if (!module.HasAssistantCard(mBattleInfo.BattleType))
            {
                GameDebug.Log("没有助阵");
                mHelpGrid.transform.localScale = Vector3.zero;
                mOpenAssistantCell = false;
                return;
            }
            mOpenAssistantCell = true;
            mHelpGrid.transform.localScale = Vector3.one;
            mHelperItemList = new Dictionary<ECareerTypeID, SanXiaoHelperItemUI>();

            int count = mBattleInfo.AssistPointer.Count;
            for (int i = 0; i < count; i++)
            {
                SanXiaoHelperItemUI item = mHelpGrid.transform.GetChild(i).GetComponent<SanXiaoHelperItemUI>();
                AssistPointer pointer = mBattleInfo.AssistPointer[i];
                ECareerTypeID career = (ECareerTypeID)((int)ECareerTypeID.ecrIndexOfAssistCard + pointer.Position);
                int upgradeID = module.GetCardUpgradePidByCareer(mBattleInfo.BattleType, career);
                // Skipped pointers never enter the dictionary, so later updates for that career
                // are ignored.
                if (upgradeID == 0)
                {
                    GameDebug.LogError("数据异常，没有找到助阵");
                    continue;
                }
                int pointerNum = pointer.Num;
                float value = (pointer.Pointer - pointerNum);
                EQualityLevel quality = (EQualityLevel)pointer.Shape;

                // Each Position must be distinct, since Dictionary.Add below throws on a repeated
                // career key.
                item.Init(career, upgradeID, value, quality, pointerNum);

                //设置职位上的职业
                mHelperItemList.Add(career, item);
            }

            // Stored so that PanelIn can move the grid back under its first parent after PanelOut
            // moved it.
            mHelpStartRoot = mHelpGrid.transform.parent;

        }

        //增加助阵点的道具进度
        public void AddHelperCellPower(ECareerTypeID carrer, EQualityLevel level, int count)
        {
            // Only sends the request; the cell display changes when UPDATE_HELPER_CELL arrives in
            // UpdateHelperCellPowerHandler.
            if (!mOpenAssistantCell)
            {
                return;
            }

            ModuleManager.Instance.GetModule<BattleModule>().ReqAddHelperPower(carrer, level, count);
        }

        //接收服务器返回的更新消息
        private void UpdateHelperCellPowerHandler(Notification handler)
        {
            // Maps Position to a career the same way InitHelperItem does, and ignores careers that
            // have no item. If a Tower callback is pending and no steps are left, the call chain
            // is driven again. Each server update therefore moves it to the next assistant item or
            // finishes it.
            Res_CS_AssistPointer data = handler.Content as Res_CS_AssistPointer;
            if (data.AssistPointer == null)
            {
                return;
            }
            ECareerTypeID career = (ECareerTypeID)((int)ECareerTypeID.ecrIndexOfAssistCard + data.AssistPointer.Position);
            if (mHelperItemList != null && mHelperItemList.ContainsKey(career))
            {
                SanXiaoHelperItemUI item = mHelperItemList[career];
                item.SetValue((EQualityLevel)data.AssistPointer.Shape, data.AssistPointer.Num, (data.AssistPointer.Pointer - data.AssistPointer.Num));

                //酔塔狀態中有召喚等待
                if (mAssistantCallingCallBackForTowerModel != null
                    && BattleHelper.GetInstance().CurStepNum == 0)
                {
                    CallingAllAssistantInTowerModel(mAssistantCallingCallBackForTowerModel);
                }
            }
        }

        /// <summary>
        /// Builds its key as ecrIndexOfAssistCard plus the given career's value. It writes the
        /// item's world position only when the key is found; on false, targetPos is left unchanged.
        /// </summary>
        public bool GetAssistantCellWPos(ECareerTypeID Career, ref Vector3 targetPos)
        {
            ECareerTypeID key = (ECareerTypeID)(ECareerTypeID.ecrIndexOfAssistCard + (int)Career);
            if (mHelperItemList.ContainsKey(key))
            {
                targetPos = mHelperItemList[key].transform.position;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Pending Tower callback, kept until no assistant item has a count above zero, then run
        /// and cleared.
        /// </summary>
        private System.Action mAssistantCallingCallBackForTowerModel;
        /// <summary>
        /// Keeps the first non-null callback and ignores later ones while one is pending. It scans
        /// offsets 0 up to ecrIndexOfAssistCard − 1 and calls CallingAll on the first item with a
        /// count. For example, if offsets 0 and 2 both have counts, offset 0 goes first. When none
        /// have counts, the callback runs.
        /// </summary>
        private void CallingAllAssistantInTowerModel(System.Action callback)
        {
            if (mAssistantCallingCallBackForTowerModel == null && callback != null)
            {
                mAssistantCallingCallBackForTowerModel = callback;
            }

            // The loop bound reuses the numeric value of ecrIndexOfAssistCard as the number of
            // offsets scanned.
            int count = (int)ECareerTypeID.ecrIndexOfAssistCard;
            bool hasCalling = true;
            SanXiaoHelperItemUI NotNullItem = null;
            for (int i = 0; i < count; i++)
            {
                var career = (ECareerTypeID)((int)ECareerTypeID.ecrIndexOfAssistCard + i);
                if (mHelperItemList != null && mHelperItemList.ContainsKey(career) && mHelperItemList[career].Count > 0)
                {
                    NotNullItem = mHelperItemList[career];
                    hasCalling = false;
                    break;
                }
            }
            //没有除战士外职业有总数>0
            if (hasCalling)
            {
                if (mAssistantCallingCallBackForTowerModel != null)
                {
                    mAssistantCallingCallBackForTowerModel();
                }
                mAssistantCallingCallBackForTowerModel = null;
                return;
            }

            NotNullItem.CallingAll();
        }
        #endregion

        #region 面板动作实现

        private DG.Tweening.Tweener tipTweener;
        private DG.Tweening.Tweener autoTweener;
        private DG.Tweening.Tweener mCantFindSanxiaoTweener;

        /// <summary>
        /// boomList must not be empty, since its first card supplies the career and upgrade ID. A
        /// single card counts as 1; otherwise centerCount is added, so 3 cards with centerCount 1
        /// give 4. SanXiaoCompose turns that into a summon count and writes the quality through the
        /// ref argument.
        /// </summary>
        public void CallMonsterIntoSceneStepOne(List<SanXiaoCard> boomList, int centerCount)
        {
            SummonInfo mSummonInfo = new SummonInfo();


            var card = boomList[0];
            mSummonInfo.mCardUpgradeID = card.mCardUpgradeID;
            mSummonInfo.mCareerType = card.mCareerType;
            int boomCount = boomList.Count;
            int count = boomCount == 1 ? boomCount : (boomCount + centerCount);

            int tempCount = SanXiaoCompose.GetInstance().CanCallMonsterCountAndQuality(card, count, ref mSummonInfo.mQualityLevel);
            mSummonInfo.mSummonCount = tempCount;

            Notification notification = new Notification("ADD_FIGHT_UNIT_BODY", this, mSummonInfo);
            MessageController.Instance.SendNotification(notification, false);
        }

        //副本 战斗开始
        private void StartBattleHandler(Notification handler)
        {
            // Entering Battle fades the board out; PanelOut then sends START_BATTLE_STEP_TWO when
            // the fade finishes.
            ChangeState(EPanelState.Battle);
        }

        #region 新的实现

        #region 遮罩化沙盘操作

        /// <summary>
        /// Play enables input only after the fade-in completes. PVPWaitServerInfo fades in but
        /// keeps input off. PVPWaitBattle shows the mask page, and Battle closes it.
        /// </summary>
        private void ChangeState(EPanelState state)
        {
            if (mPanelState != state)
            {
                mPanelState = state;

                switch (mPanelState)
                {
                    //停止操作
                    case EPanelState.NoneStep:
                        mGraphic.enabled = false;
                        break;
                    case EPanelState.Battle:
                        UIManager.ClosePage<SanXiaoPanelMaskUI>();
                        mGraphic.enabled = false;
                        PanelOut();
                        break;
                    //开始操作
                    case EPanelState.Play:
                        PanelIn(() =>
                        {
                            mGraphic.enabled = true;
                        });
                        break;
                    case EPanelState.PVPWaitBattle:
                        mGraphic.enabled = false;
                        UIManager.ShowPage<SanXiaoPanelMaskUI>(null);
                        break;
                    case EPanelState.PVPWaitServerInfo:
                        PanelIn(() =>
                        {
                            mGraphic.enabled = false;
                        });
                        break;
                }
            }
        }
        #endregion

        #region PublicED

        //插入位置根据 外部重置初始位置功能为 直接写，里面不考虑
        public void SetPos(BaseSanXiaoObject obj, int index)
        {
            // Scale is mCellSize / 126, so 128 gives about 1.016. A negative index places the
            // object above the board. With 4 columns, -1 % 4 is -1 in C#, giving newIndex 3 and
            // rowcount 1, so the object is raised by one cell. Index -5 also gives newIndex 3 but
            // rowcount 2, two cells up.
            if (obj != null)
            {
                obj.transform.SetParent(mObjectRoot);

                float scale = mCellSize / 126f;
                obj.InitScale = new Vector3(scale, scale, scale);

                if (index >= 0)
                {
                    obj.transform.localPosition = SanXiaoMoveHelper.GetInstance().GetPosByIndex(index);
                }
                else
                {
                    int newIndex = (index % mColSize) + mColSize;
                    Vector3 resultPos = SanXiaoMoveHelper.GetInstance().GetPosByIndex(newIndex);
                    int rowcount = (Mathf.Abs(index / mColSize)) + 1;
                    resultPos.y += rowcount * mCellSize;
                    obj.transform.localPosition = resultPos;
                }
            }
        }
        #endregion

        /// <summary>
        /// The main layer fades to 0 over 0.3 s. START_BATTLE_STEP_TWO goes out on that fade's
        /// completion, independent of the helper-grid work below.
        /// </summary>
        private void PanelOut()
        {
            DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions> tweener =
            DOTween.To(() =>
            {
                return mSanXiaoRootCanvasGroup.alpha;
            },
            (x) =>
            {
                mSanXiaoRootCanvasGroup.alpha = x;
            },
            0,
            0.3f);



            tweener.OnComplete(() =>
            {
                MessageController.Instance.SendNotification("START_BATTLE_STEP_TWO", this, null);
            });

            // Without assistant cells, the grid stays at the zero scale set by InitHelperItem.
            if (!mOpenAssistantCell) return;
            // The grid fades out, is reshaped into a wide 394 by 123 strip at 0.8 scale, and fades
            // back in. Then it is moved under the panel's parent.
            Tweener fadeOutTweener = mHelpGridCancasGroup.DOFade(0, 0.3f);
            fadeOutTweener.OnComplete(() =>
            {

                ((RectTransform)mHelpGrid.transform).sizeDelta = new Vector2(394, 123);
                mHelpGrid.constraint = GridLayoutGroup.Constraint.Flexible;
                mHelpGrid.spacing = new Vector2(20, 25);
                mHelpGrid.transform.localPosition = new Vector2(144, -333);
                mHelpGrid.transform.localScale = Vector2.one * 0.8f;

                Tweener fadeInTweener = mHelpGridCancasGroup.DOFade(1, 0.3f);
                fadeInTweener.OnComplete(() =>
                {
                    mHelpGrid.transform.SetParent(this.mTransform.parent);
                });
            });

        }

        private void PanelIn(System.Action callback)
        {

            // An already visible panel runs the callback at once and leaves the helper grid where
            // it is.
            if (mSanXiaoRootCanvasGroup.alpha == 1)
            {
                if (callback != null)
                {
                    callback();
                }
                return;
            }
            DG.Tweening.Core.TweenerCore<float, float, DG.Tweening.Plugins.Options.FloatOptions> tweener =
            DOTween.To(() =>
            {
                return mSanXiaoRootCanvasGroup.alpha;
            },
            (x) =>
            {
                mSanXiaoRootCanvasGroup.alpha = x;

            },
            1,
            0.5f);

            tweener.OnComplete(() =>
            {
                if (callback != null)
                {
                    callback();
                }
            });

            if (!mOpenAssistantCell) return;
            // Moved back to its first parent at once, then faded out, reshaped into a tall 123 by
            // 414 column, and faded back in.
            mHelpGrid.transform.SetParent(mHelpStartRoot);
            Tweener helpTweener = mHelpGridCancasGroup.DOFade(0, 0.2f);
            helpTweener.OnComplete(() =>
            {

                ((RectTransform)mHelpGrid.transform).sizeDelta = new Vector2(123, 414);
                mHelpGrid.constraint = GridLayoutGroup.Constraint.Flexible;
                mHelpGrid.transform.localPosition = new Vector2(-237, -87);
                mHelpGrid.spacing = new Vector2(0, 25);
                mHelpGrid.transform.localScale = Vector2.one;
                mHelpGridCancasGroup.DOFade(1, 0.3f);
            });
        }
        #endregion

        #region 指导职阶

        public void OpenTip(SanXiaoCard fromCard, SanXiaoCard toCard)
        {
            // Positions come from the move helper's cell list at each card's index; the hand then
            // loops between them, and the no-match hint is hidden.
            Vector3 from = SanXiaoMoveHelper.GetInstance().mCellPosList[fromCard.mIndex];
            Vector3 to = SanXiaoMoveHelper.GetInstance().mCellPosList[toCard.mIndex];
            TipStepA(from, to);
            OpenCantFindSanXiaoOBJTip(false);
        }

        /// <summary>
        /// Killing the tween stops the OnComplete restart in TipStepA; the hand is then hidden.
        /// </summary>
        public void CloseTip()
        {
            if (tipTweener != null)
            {
                tipTweener.Kill();
            }
            tipTweener = null;
            mSanXiaoTipHandRoot.transform.localScale = Vector3.zero;
        }
        //tip

        private void TipStepA(Vector3 from, Vector3 to)
        {
            // Each run snaps the hand to from and moves it to to over 1.2 s, then starts again.
            // SetUpdate(true) lets it run regardless of Time.timeScale.
            mSanXiaoTipHandRoot.transform.localScale = Vector3.one;
            mSanXiaoTipHandRoot.transform.localPosition = from;

            tipTweener = mSanXiaoTipHandRoot.transform.DOLocalMove(to, 1.2f, true)
                .OnComplete(() => { TipStepA(from, to); }).SetUpdate(true);
        }
        #endregion

        #region 自动转职阶段

        //Auto
        public void DoOnceAuto(SanXiaoCard fromCard, SanXiaoCard toCard, float time)
        {
            // Any hint loop is stopped first so it cannot move the hand back during this one-shot
            // move.
            if (tipTweener != null)
            {
                tipTweener.Kill();
                tipTweener = null;
            }

            Vector3 from = SanXiaoMoveHelper.GetInstance().mCellPosList[fromCard.mIndex];
            Vector3 to = SanXiaoMoveHelper.GetInstance().mCellPosList[toCard.mIndex];

            mSanXiaoTipHandRoot.transform.localScale = Vector3.one;
            mSanXiaoTipHandRoot.transform.localPosition = from;

            // One move over the given time, after which CloseAuto hides the hand.
            autoTweener = mSanXiaoTipHandRoot.transform.DOLocalMove(to, time)
                .OnComplete(() => { CloseAuto(); }).SetUpdate(true);
            OpenCantFindSanXiaoOBJTip(false);
        }

        /// <summary>
        /// Hides the hand and kills tipTweener if one is set.
        /// </summary>
        public void CloseAuto()
        {
            if (tipTweener != null)
            {
                tipTweener.Kill();
            }
            mSanXiaoTipHandRoot.transform.localScale = Vector3.zero;
        }
        #endregion

        public void OpenCantFindSanXiaoOBJTip(bool open)
        {
            // Opening shows the hint and fades its alpha up and back forever, 0.6 s each way.
            // Closing hides it, kills that loop and sets alpha to 0.
            if (open)
            {
                mCantFindXiaoChu.transform.localScale = Vector3.one;

                if (mCantFindXiaoChu)
                {

                    mCantFindSanxiaoTweener = mCantFindXiaoChu.DOFade(1, 0.6f).SetLoops(-1, LoopType.Yoyo);
                }
            }
            else
            {
                mCantFindXiaoChu.transform.localScale = Vector3.zero;
                if (mCantFindSanxiaoTweener != null)
                {
                    mCantFindSanxiaoTweener.Kill();
                }
                mCantFindSanxiaoTweener = null;
                mCantFindXiaoChu.alpha = 0;
            }
        }

        #region 非法换位步数+1

        public void TipStepAddOne()
        {
            // Killing tweens on both the group and its transform lets a quick second call restart
            // the effect cleanly.
            mTipStepAddOne.DOKill();
            mTipStepAddOne.transform.DOKill();
            mTipStepAddOne.alpha = 1;
            mTipStepAddOne.transform.localPosition = Vector3.zero;
            mTipStepAddOne.transform.localScale = Vector3.one * 0.9f;
            //x1.1
            mTipStepAddOne.transform.DOScale(Vector3.one * 1.1f, 0.2f).OnComplete(() =>
            {
                //x1.0
                mTipStepAddOne.transform.DOScale(Vector3.one * 1f, 0.3f).OnComplete(() =>
                {
                    //x1.0 ==> y320
                    mTipStepAddOne.transform.DOLocalMoveY(320, 2, true).OnComplete
                    (
                        () =>
                        {
                            mTipStepAddOne.transform.localScale = Vector3.zero;
                            mTipStepAddOne.DOKill();

                        }
                    );
                    //alpha ==> 0
                    mTipStepAddOne.DOFade(0, 3);
                });

            });
        }

        #endregion

        #endregion

        #region life

        /// <summary>
        /// Normal UI type with no mode action or collider, loaded from the given prefab path.
        /// </summary>
        public SanXiaoPanelUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/Game/SanXiaoPanel";
        }

        /// <summary>
        /// Registers the three handlers that OnRelease removes. Helper singletons get this panel
        /// before the layout coroutine starts, which runs on UIRoot. Without battle data, nothing
        /// past the child lookup is set up.
        /// </summary>
        protected override void OnAwake()
        {
            base.OnAwake();

            MessageController.Instance.AddNotification("UPDATE_SANXIAO_STEP", UpdateSanXiaoStepHandler);
            MessageController.Instance.AddNotification("START_BATTLE_STEP_ONE", StartBattleHandler);
            MessageController.Instance.AddNotification("UPDATE_HELPER_CELL", UpdateHelperCellPowerHandler);

            mPanelRoot = Utilities.GetChild<RectTransform>(mTransform, "root");
            mSanXiaoRootCanvasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "mainLayer");
            mGraphic = Utilities.GetComponent<GraphicRaycaster>(mGameObject);

            mSliderTime = Utilities.GetChild<Slider>(mTransform, "Slider_time");
            mStepFlag = Utilities.GetChild<RectTransform>(mTransform, "StepFlag");
            mStepFlagpChildCanvasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "StepFlagChild");
            mTextStep = Utilities.GetChild<Text>(mTransform, "Text_Step");

            mTextStepChild = Utilities.GetChild<Text>(mTransform, "Text_StepChild");
            mTextStepChildCanvasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "Text_StepChild");
            mTextTime = Utilities.GetChild<Text>(mTransform, "Text_Time");

            mHelpGrid = Utilities.GetChild<GridLayoutGroup>(mTransform, "helpGrid");
            mHelpGridCancasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "helpGrid");

            mObjectRoot = Utilities.GetChild<RectTransform>(mTransform, "objectRoot");
            mTipRoot = Utilities.GetChild<RectTransform>(mTransform, "tipRoot");
            mSanXiaoTipHandRoot = Utilities.GetChild<RectTransform>(mTransform, "TipHand");
            mCantFindXiaoChu = Utilities.GetChild<CanvasGroup>(mTransform, "Image_cant_xiaochu");

            mTipStepAddOne = Utilities.GetChild<CanvasGroup>(mTransform, "tip_step_add");

            // Kept at zero scale until InitPanelStep_1 has placed every object.
            mPanelRoot.localScale = Vector3.zero;

            //获取数据
            if (data != null && data is Res_CS_IntoBattle)
            {
                mBattleInfo = (Res_CS_IntoBattle)(data);
                mTableInfo = mBattleInfo.SandTableData;
                SanXiaoMoveHelper.GetInstance().Init(this);
                SanXiaoObjectManager.GetInstance().Init(this);
                SanXiaoTipsHelper.GetInstance().Init(this);
                UIRoot.Instance.StartCoroutine(InitPanelStep_1());
            }
        }

        /// <summary>
        /// Undoes OnAwake: the singletons are released and the same three handlers are removed.
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();
            SanXiaoMoveHelper.GetInstance().Release();
            SanXiaoObjectManager.GetInstance().Release();
            SanXiaoTipsHelper.GetInstance().Release();
            SanXiaoCompose.GetInstance().Release();


            MessageController.Instance.RemoveNotification("UPDATE_SANXIAO_STEP", UpdateSanXiaoStepHandler);
            MessageController.Instance.RemoveNotification("START_BATTLE_STEP_ONE", StartBattleHandler);
            MessageController.Instance.RemoveNotification("UPDATE_HELPER_CELL", UpdateHelperCellPowerHandler);

        }

        /// <summary>
        /// Helpers update before UpdateRoundStep, so its idle check sees this frame's move state.
        /// </summary>
        protected override void OnUpdate()
        {
            base.OnUpdate();
            SanXiaoObjectManager.GetInstance().Update();
            SanXiaoMoveHelper.GetInstance().Update();
            SanXiaoCompose.GetInstance().Update();
            SanXiaoTipsHelper.GetInstance().Update();
            UpdateRoundTime();
            UpdateRoundStep();
        }

        #endregion

        #region 开始

        //倒计時结束客户端 先进入无输入操作，等待回合开始
        private IEnumerator InitPanelStep_1()
        {

            //初始化数据
            mColSize = mTableInfo.ColCount;
            // The board is 640 units wide, so a 4-column table gives 160 per cell.
            mCellSize = 640f / mColSize;

            // Checks are sized as a square grid of mColSize rows and columns.
            SanXiaoCheck.GetInstance().Init(mColSize, mColSize);

            //初始化沙盘格子位置
            SanXiaoMoveHelper.GetInstance().InitCellPos(mColSize, mColSize, mCellSize);


            // Objects are created only after frame end, once the cell positions above are in
            // place.
            yield return new WaitForEndOfFrame();
            //初始化元素

            SanXiaoObjectManager.GetInstance().Clear();

            // Elements must hold at least ColCount² entries; each index i is used directly as the
            // cell index.
            int count = mColSize * mColSize;

            for (int i = 0; i < count; i++)
            {


                //初始化关闭的格子
                SandTable.Types.SandElement element = mTableInfo.Elements[i];
                // eClose registers an empty slot, eItem an item with its HP, and eCard a card with
                // career and quality. eMix places both a card and an item on the same cell. Any
                // other type creates nothing.
                switch ((MY_GAME_Editor.ESXCCI_editor)element.Type)
                {
                    case MY_GAME_Editor.ESXCCI_editor.eClose:
                        {
                            SanXiaoObjectManager.GetInstance().AddSanXiaoObject(i, null);
                            break;
                        }
                    case MY_GAME_Editor.ESXCCI_editor.eItem:
                        {
                            var item = SanXiaoObjectManager.GetInstance().CreateSanXiaoItem(i, element.ItemID);
                            SetPos(item, i);
                            (item as SanXiaoItem).SetInitHp(element.ItemHp);
                            break;
                        }
                    case MY_GAME_Editor.ESXCCI_editor.eCard:
                        {
                            var card = SanXiaoObjectManager.GetInstance().CreateSanXiaoCard(i, (ECareerTypeID)element.Id, (EQualityLevel)element.Quality);
                            SetPos(card, i);
                            break;
                        }
                    case MY_GAME_Editor.ESXCCI_editor.eMix:
                        {
                            var card = SanXiaoObjectManager.GetInstance().CreateSanXiaoCard(i, (ECareerTypeID)element.Id, (EQualityLevel)element.Quality);
                            SetPos(card, i);
                            var item = SanXiaoObjectManager.GetInstance().CreateSanXiaoItem(i, element.ItemID);
                            SetPos(item, i);
                            (item as SanXiaoItem).SetInitHp(element.ItemHp);
                            break;
                        }
                }
            }

            // Shown only after every object is placed.
            mPanelRoot.localScale = Vector3.one;

            InitPanelStep_2();

        }

        private void InitPanelStep_2()
        {
            //初始化回合显示 
            InitRound();

            // Steps must be set before the check below, which reads the round maximum and the
            // current count.
            InitRoundStep(0);

            InitRoundTime(0);

            //初始化辅助职业好感元素
            InitHelperItem();

            //第一次检测
            CheckQuickBattleWithoutSanXiao(() =>
            {
                // With no steps, the step expense is reported at once, and the panel neither
                // slides nor enters Play.
                ModuleManager.Instance.GetModule<BattleModule>().ExpendStep();
            }, () =>
            {
                // Needs an entry for this battle type. The slide takes 0.3 s and sends
                // INIT_COMPLETE on arrival, while Play is requested right away.
                mPanelRoot.DOLocalMove(SanXiaoTableStaticValue.PANEL_ROOT_INIT_POS_DIC[mBattleInfo.BattleType], 0.3f, true).OnComplete
                (
                    () =>
                    {

                        MessageController.Instance.SendNotification(SanXiaoPanel_INIT_COMPLETE, this);
                        
                    }
                );
                ChangeState(EPanelState.Play);
            });
        }
        #endregion

        #region 消息相关

        private void UpdateSanXiaoStepHandler(Notification handler)
        {
            // The notification content must be an int; it becomes the current step count.
            BattleHelper.GetInstance().SetStepNum((int)handler.Content, false);
            int curStep = BattleHelper.GetInstance().CurStepNum;

            // Daily battles show steps used, e.g. StepsNum[0] 20 with 18 left shows 2.
            int showStep = curStep;
            if (BattleHelper.GetInstance().IsDailyBattle())
            {
                showStep = mBattleInfo.StepsNum[0] - showStep;
            }
            SetSetpNumber(showStep, false);

            if (curStep <= 0)
            {
                // In PvP, a count of zero or less waits for battle with input off and hides the
                // timer; other battle types change nothing here.
                if (mBattleInfo.BattleType == BattleTypeEnum.Pvp)
                { //等待客户端播放完动画
                    ChangeState(EPanelState.PVPWaitBattle);
                    HideSliderTimeWidget();
                }
            }
        }

        #endregion
    }
}

/*
 * Runs a match-three board beside a fight and keeps the round's step counter, PVP timer and
 * assistant grid in step with the battle module. OnAwake finds child widgets by name, subscribes
 * to step, battle and assistant notifications, and starts a coroutine that builds the board over
 * two frames and then enters the first round. OnUpdate ticks the board singletons, then the round
 * timer and the step counter. ConsumeStep queues a pending request that UpdateRoundStep sends to
 * the server once the move helper has been idle for a few updates. CheckQuickBattleWithoutSanXiao
 * decides whether the board is played or skipped, and ChangeState turns input on or off through
 * the GraphicRaycaster while fading the board and assistant grid in or out.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Collections;
using MY_GAME_Editor;
using System.Linq;
using ProtoMessage;
using DG.Tweening;
using System;
using Object = UnityEngine.Object;

namespace PELROZO.SanXiao_Sand_Table
{
    /// <summary>
    /// 三消沙盘和沙盘外围UI
    /// </summary>
    public partial class SanXiaoPanelUI : BaseUI
    {
        /// <summary>
        /// Notification sent after the first Play fade-in from InitPanelStep_2; its content is
        /// mTheNewItem, which may be null.
        /// </summary>
        public const string SanXiaoPanel_INIT_COMPLETE = "SanXiaoPanel_INIT_COMPLETE";
        #region local
        //战斗模块数据
        private BattleModule mBattleModule;
        //当前状态
        private EPanelState mPanelState;
        //沙盘数据
        public SandTable mTableInfo;
        /// <summary>
        /// Turned on and off by ChangeState so the board accepts or blocks touches.
        /// </summary>
        public GraphicRaycaster mGraphic;
        private RectTransform mPanelRoot;
        private CanvasGroup mSanXiaoRootCanvasGroup;
        private RectTransform mObjectRoot;
        private RectTransform mTipRoot;
        private RectTransform mSanXiaoTipHandRoot;//手指
        private CanvasGroup mCantFindXiaoChu;


        /// <summary>
        /// The "+1 step" popup that TipStepAddOne animates.
        /// </summary>
        private CanvasGroup mTipStepAddOne;
        #endregion

        public SanXiaoPanelUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            // Prefab the base UI loads for this panel.
            uiPath = "Prefab/UI/Game/SanXiaoPanel";
        }
        #region PRO

        /// <summary>
        /// Read-only; only ChangeState assigns mPanelState.
        /// </summary>
        public EPanelState PanelState
        {
            get
            {
                return mPanelState;
            }
        }

        public RectTransform TipRoot
        {
            get
            {
                return mTipRoot;
            }
        }
        #endregion
    }

    /// <summary>
    /// 三消沙盘和沙盘外围UI 时间步数控制
    /// </summary>
    public partial class SanXiaoPanelUI : BaseUI
    {
        //开始预警的剩余秒数
        private int mTimeWarning = 10;
        //是否隐藏时间栏
        private bool mIsTimeSliderHide = false;
        /// <summary>
        /// Makes ReqPVPTimeOut go out at most once per round; InitRoundTime clears it.
        /// </summary>
        private bool mIsSendTimeOutMsg = false;
        //时间进度条
        private Slider mSliderTime;
        //时间数值
        private Text mTextTime;
        //时间进度条预警动画
        private Sequence mTimeWarringSequence;
        //当前回合的结束时间
        private long mTargetTime = 0;
        /// <summary>
        /// Denominator for the timer slider: milliseconds from round start to three seconds before
        /// the round ends.
        /// </summary>
        private long mMaxShowTime = 0;//显示用的总时间。
        //步数
        //步数标志
        private RectTransform mStepFlag;

        /// <summary>
        /// Pulsing ring that SetpWarning shows while three or fewer steps remain.
        /// </summary>
        private CanvasGroup mStepFlagpChildCanvasGroup;
        //步数进入临界值警告动画
        private Sequence mStepWarringSequence;
        //主步数文本
        private Text mTextStep;

        /// <summary>
        /// Copy of the step number that grows and fades behind the main text each time the number
        /// changes.
        /// </summary>
        private Text mTextStepChild;
        private CanvasGroup mTextStepChildCanvasGroup;
        private Sequence mStepChildSequence;
        /// <summary>
        /// While true, SetpWarning keeps re-arming its pulse; SetUISetpNumber clears it once steps
        /// go above three.
        /// </summary>
        private bool isOpenSetpWarning = false;

        /// <summary>
        /// Incremented by ConsumeStep and decremented once for each ReqBattle sent by
        /// UpdateRoundStep.
        /// </summary>
        private int mWaitSendStepMsgCount = 0;//等待提交的消息
        /// <summary>
        /// Reset to 3 by every ConsumeStep and counted down only on updates in which the board is
        /// idle, so the request waits at least three idle updates.
        /// </summary>
        private int mCheckTime = 0;//间隔一下时间再检查消消乐是否Idle。

        /// <summary>
        /// Steps granted this round, read in InitRoundStep; zero or less means the round has no
        /// board play.
        /// </summary>
        private int mCurRoundMaxStep = 0;

        /// <summary>
        /// Only PVP shows the timer. Other battle types just hide the slider and leave mTargetTime
        /// unset, so UpdateRoundTime returns early while it is still 0.
        /// </summary>
        private void InitRoundTime(int round)
        {
            if (mBattleModule.BattleType == BattleTypeEnum.Pvp)
            {
                mIsSendTimeOutMsg = false;
                mIsTimeSliderHide = false;

                mSliderTime.transform.localScale = Vector3.one;
                mSliderTime.value = 1.0f;
                mTargetTime = mBattleModule.GetPvpRoundEndTime;
                // Example: the round ends 30,000 ms after now, so mMaxShowTime is 27,000. Because
                // the slider uses the raw remaining time, the value stays above 1 (shown as full)
                // for the first three seconds.
                mMaxShowTime = mTargetTime - Utilities.ServerTime - 3000; //下一关之前的三秒
                // The shake in UpdateRoundTime starts once the displayed seconds fall below this
                // value.
                mTimeWarning = 10;

            }
            else
            {
                mSliderTime.transform.localScale = Vector3.zero;
            }
        }

        /// <summary>
        /// Called every frame from OnUpdate; drives the PVP countdown text, the slider, the warning
        /// shake and the timeout request.
        /// </summary>
        private void UpdateRoundTime()
        {
            // No deadline set, so there is no timer to run.
            if (mTargetTime <= 0)
                return;

            if (mPanelState != EPanelState.Play)
                return;

            bool isTimeOut = false;
            bool isWaring = false;

            // Milliseconds left by server clock; clamped to 0, which also marks the timeout.
            long remain = mTargetTime - Utilities.ServerTime;
            if (remain <= 0)
            {
                remain = 0;
                isTimeOut = true;
            }

            //显示的时间等待下一个回合开启 = 每回合剩余时间，（包括客户端等待服务器回复切换到下一回合所使用的时间） - 3秒（播放和选版和下个回和的前置时间）

            long remainTime = remain;
            // The last 3,000 ms are not shown, so the displayed count hits 0 three seconds before
            // the real end. Example: remain 12,500 gives 9,500 ms, shown as 9".
            if (remainTime <= 3000)
            {
                remainTime = 0;
                isWaring = true;
            }
            else
                remainTime -= 3000;

            // Integer division drops the fraction, so 9,999 ms shows as 9.
            long curTime = remainTime / 1000;
            mTextTime.text = curTime + "\"";

            // Uses the untrimmed remaining time against the trimmed total. Example: remain 13,500
            // with total 27,000 gives 0.5.
            float percent = (float)remain / (float)mMaxShowTime;
            mSliderTime.value = percent;

            // mTimeWarning is lowered to the shown second, so the sound and shake fire once per
            // second from 9 down to 0 and never repeat while the display stays at 0.
            if (mTimeWarning > curTime)
            {
                mTimeWarning = (int)curTime;

                AudioManager.Instance.PlayUIAudio(78, true, EUIAudioType.Source1);

                // Shakes the slider 5 units left and right over 0.24 s, then restores the captured
                // position.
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

            // Past the deadline the client asks the server to make the move itself, once per
            // round.
            if (isTimeOut)
            {
                //超时请求自动移动步数做行动
                if (!mIsSendTimeOutMsg)
                {
                    ModuleManager.Instance.GetModule<BattleModule>().ReqPVPTimeOut();
                    mIsSendTimeOutMsg = true;
                }
            }
            else
            {
                // In the final three seconds the move helper is flagged and the slider is hidden.
                // The flag is cleared again while more time remains.
                if (isWaring)
                {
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
        /// 关掉时间轴，再次触发不会重复隐藏
        /// </summary>
        private void HideSliderTimeWidget()
        {
            // Keeps the slide-out from being started twice in one round.
            if (mIsTimeSliderHide)
                return;
            mIsTimeSliderHide = true;

            // Slides the slider up 50 units, then hides it and puts it back where it was, so the
            // next InitRoundTime can show it in place by restoring its scale.
            Vector3 sliderTimeInitPos = mSliderTime.transform.localPosition;
            var hideSliderTween = mSliderTime.transform.DOLocalMoveY(mSliderTime.transform.localPosition.y + 50, 0.5f)
                .OnComplete(() =>
                {
                    mSliderTime.transform.localScale = Vector3.zero;
                    mSliderTime.transform.localPosition = sliderTimeInitPos;
                });
        }
        

        private int CurRoundMaxStep
        {
            get { return mCurRoundMaxStep; }
        }
        /// <summary>
        /// Shows curSetp. Outside daily battles, reaching three or fewer starts the warning loop
        /// once, and going above three stops it and hides the ring. With isInit the text is set
        /// with no animation.
        /// </summary>
        private void SetUISetpNumber(int curSetp, bool isInit = false)
        {
            if (!mBattleModule.IsDailyBattle)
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
            string setp = curSetp.ToString();
            if (isInit)
            {
                mTextStep.text = setp;
            }
            else
            {
                //步数动画表现
                if (!mTextStep.text.Equals(setp))
                {
                    mTextStep.text = setp;
                    mTextStepChild.text = setp;
                    // The main number pops from 1.8 back to 1 in 0.2 s. The copy then grows to 1.5
                    // and 2 while fading out over 1.2 s from the start, and the final callback
                    // hides the copy.
                    mTextStep.transform.localScale = Vector2.one * 1.8f;
                    mTextStepChildCanvasGroup.alpha = 1f;
                    mTextStepChild.transform.localScale = Vector2.one;
                    // A sequence that is still running is restarted rather than overlaid with a
                    // second one.
                    if (mStepChildSequence != null && mStepChildSequence.IsPlaying())
                    {
                        mStepChildSequence.Restart();
                    }
                    else
                    {
                        mStepChildSequence = DOTween.Sequence();
                        mStepChildSequence.Append(mTextStep.transform.DOScale(Vector2.one, 0.2f));
                        mStepChildSequence.Append(mTextStepChild.transform.DOScale(Vector2.one * 1.5f, 0.2f));
                        mStepChildSequence.Append(mTextStepChild.transform.DOScale(Vector2.one * 2f, 1.0f));
                        mStepChildSequence.Insert(0, mTextStepChildCanvasGroup.DOFade(0.0f, 1.2f));
                        mStepChildSequence.AppendCallback(() =>
                        {
                            mTextStepChild.transform.localScale = Vector2.zero;
                        });
                    }
                }
            }



        }

        /// <summary>
        /// One pulse grows the ring to 1.3 and fades it over 1.6 s. The closing callback calls this
        /// method again, so the pulse repeats until isOpenSetpWarning is cleared, and then the
        /// callback does nothing.
        /// </summary>
        private void SetpWarning()
        {
            if (isOpenSetpWarning)
            {
                mStepFlagpChildCanvasGroup.alpha = 0.9f;
                mStepFlagpChildCanvasGroup.transform.localScale = Vector2.one;
                if (mStepWarringSequence != null && mStepWarringSequence.IsPlaying())
                {
                    mStepWarringSequence.Restart();
                }
                else
                {
                    mStepWarringSequence = DOTween.Sequence();
                    mStepWarringSequence.Append(mStepFlagpChildCanvasGroup.transform.DOScale(Vector2.one * 1.3f, 1.6f));
                    mStepWarringSequence.Insert(0, mStepFlagpChildCanvasGroup.DOFade(0.0f, 1.6f));
                    mStepWarringSequence.AppendCallback(() =>
                    {
                        SetpWarning();
                    });
                }
            }

        }

        /// <summary>
        /// Daily battles count used steps up from 0; other battle types count the round's steps
        /// down.
        /// </summary>
        private void InitRoundStep(int roundIndex)
        {
            mCurRoundMaxStep = mBattleModule.GetRoundStep;

            int showStep = mCurRoundMaxStep;
            if (mBattleModule.IsDailyBattle)
            {
                showStep = 0;
            }
            SetUISetpNumber(showStep, true);
        }

        /// <summary>
        /// Sends one pending ReqBattle per update once mCheckTime has run out. Example: two quick
        /// moves give a count of 2 and a check time of 3, so after three idle updates the fourth
        /// sends one request and the fifth sends the other.
        /// </summary>
        private void UpdateRoundStep()
        {

            // Nothing is sent while pieces are still moving or the step number is negative.
            if (mBattleModule.GetCurStepNum >= 0 && SanXiaoMoveHelper.GetInstance().IsIdle())
            {
                if (mWaitSendStepMsgCount > 0)
                {
                    if (mCheckTime > 0)
                    {
                        mCheckTime--;
                    }
                    else
                    {
                        mWaitSendStepMsgCount--;
                        // Both outcomes send the same request. Passing it as both callbacks lets
                        // CheckQuickBattleWithoutSanXiao still switch to NoneStep and run Tower or
                        // PVP handling when steps reach 0.
                        var sendNolon = new Action(() =>
                        {
                            ModuleManager.Instance.GetModule<BattleModule>().ReqBattle();
                        });

                        CheckQuickBattleWithoutSanXiao(sendNolon, sendNolon);
                    }
                }

            }
        }

        /// <summary>
        /// 减少 场景总步数
        /// </summary>
        /// <param name="isChangePos"></param>
        /// <param name="quality"></param>
        public void ConsumeStep(bool isChangePos, EQualityLevel quality = EQualityLevel.white)
        {
            // Moves of diamond quality or above cost no step, except in PVP.
            if (quality < EQualityLevel.diamond || mBattleModule.BattleType == BattleTypeEnum.Pvp)
            {
                mBattleModule.PlayerMoveOnce();
                int step = mBattleModule.GetCurStepNum;
                if (mBattleModule.IsDailyBattle)
                {
                    // Daily battles show steps used. Example: 10 round steps with 7 left shows 3.
                    step = mBattleModule.GetRoundStep - step;
                }
                SetUISetpNumber(step, false);
                // The server request is deferred to UpdateRoundStep so it goes out after the board
                // settles.
                mWaitSendStepMsgCount++;
                mCheckTime = 3;
            }


        }
    }

    /// <summary>
    /// 每个回合的信息
    /// </summary>
    public partial class SanXiaoPanelUI : BaseUI
    {
        /// <summary>
        /// Makes the step counter visible before the first round's numbers are set.
        /// </summary>
        private void InitRound()
        {
            mStepFlag.gameObject.SetActive(true);
        }

        /// <summary>
        /// Chooses what follows a round. With only hasStepCallback given, it runs at once. With no
        /// steps granted, noneStepCallback runs. With steps granted but none left, input is locked
        /// first. Otherwise hasStepCallback runs.
        /// </summary>
        private void CheckQuickBattleWithoutSanXiao(Action noneStepCallback, Action hasStepCallback)
        {
            if (noneStepCallback == null && hasStepCallback != null)
            {
                hasStepCallback();
                return;
            }
            else
            {
                if (mCurRoundMaxStep <= 0)
                {
                    if (noneStepCallback != null)
                    {
                        noneStepCallback();
                    }
                }
                else
                {
                    if (mBattleModule.GetCurStepNum == 0)
                    {
                        // Input is off before any callback runs, so the board can't be touched
                        // once steps are gone.
                        ChangeState(EPanelState.NoneStep, null);
                        if (mBattleModule.BattleType == BattleTypeEnum.Tower)
                        {
                            // Tower mode calls all remaining assistants first and runs the
                            // callback only after that.
                            CallingAllAssistantInTowerModel(noneStepCallback);
                        }
                        else
                        {
                            if (mBattleModule.BattleType == BattleTypeEnum.Pvp)
                            {
                                MessageController.Instance.SendNotification("PVP_ENEMY_DISPLAY", this, true);
                            }

                            if (noneStepCallback != null)
                            {
                                noneStepCallback();
                            }
                        }

                    }
                    else
                    {
                        if (hasStepCallback != null)
                        {
                            hasStepCallback();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 显示下一回合的面板
        /// </summary>
        public void ShowNextRoundPanel(int curround)
        {

            // In PVP, once a 0.2 s pop finishes, the next round is played only if the server data
            // has arrived. Otherwise the board is shown with input locked until the data comes.
            if (mBattleModule.BattleType == BattleTypeEnum.Pvp)
            {
                // In PVP the board takes back control only if the next round's data has already
                // arrived. Otherwise it waits for the server data with input off.
                mTransform.localScale = Vector3.one * 0.8f;
                mTransform.DOScale(Vector3.one, 0.2f).OnComplete(() =>
                {
                    if (mBattleModule.IsReadyToNextRound_PVP)
                    {
                        Debug.Log("收到了-> 显示 数据，恢复 沙盘的操控权");
                        StartNextRound(curround);
                        ChangeState(EPanelState.Play);
                    }
                    else
                    {
                        Debug.Log("没收到-> 不允许 操控沙盘，显示等待");
                        ChangeState(EPanelState.PVPWaitServerInfo);
                    }

                });
            }
            else
            {
                // With a null first callback the check runs the lambda at once.
                CheckQuickBattleWithoutSanXiao(null, () =>
                {
                    mTransform.localScale = Vector3.one * 0.8f;
                    Sequence sequence = DOTween.Sequence();
                    sequence.Append(mTransform.DOScale(Vector3.one, 0.2f));
                    // Steps and timer are reloaded before Play enables input.
                    StartNextRound(curround);
                    ChangeState(EPanelState.Play);
                });
            }

        }

        /// <summary>
        /// 进行下一个回合。
        /// </summary>
        /// <param name="round"></param>
        private void StartNextRound(int round)
        {
            // Steps first, then timer. The round index isn't used by either method.
            InitRoundStep(round);
            InitRoundTime(round);
        }
    }

    /// <summary>
    /// 左侧助阵模块
    /// </summary>
    public partial class SanXiaoPanelUI : BaseUI
    {
        private GridLayoutGroup mHelpGrid;
        private CanvasGroup mHelpGridCancasGroup;
        private Transform mHelpStartRoot;

        //字典保存 内容
        private Dictionary<ECareerTypeID, SanXiaoHelperItemUI> mHelperItemList;

        /// <summary>
        /// False when the formation has no assistant card. That skips power requests and the grid
        /// moves in PanelIn and PanelOut.
        /// </summary>
        private bool mOpenAssistantCell;

        /// <summary>
        /// Tower-mode continuation held until every assistant has been called; cleared after it
        /// runs.
        /// </summary>
        private Action mAssistantCallingCallBackForTowerModel;

        public bool IsOpenAssistantCell
        {
            get { return mOpenAssistantCell; }
        }

        /// <summary>
        /// Binds assistant entry i to the grid's i-th child. Progress is Pointer minus Num.
        /// Example: Pointer 7.5 with Num 5 gives progress 2.5 past the shown value.
        /// </summary>
        private void InitHelperItem()
        {
            FormationModules fm = ModuleManager.Instance.GetModule<FormationModules>();
            if (fm.HasAssistantCard(mBattleModule.BattleType) == false)
            {
                GameDebug.Log("没有助阵");
                mHelpGrid.transform.localScale = Vector3.zero;
                mOpenAssistantCell = false;
            }
            else
            {
                mOpenAssistantCell = true;
                mHelpGrid.transform.localScale = Vector3.one;
                mHelperItemList = new Dictionary<ECareerTypeID, SanXiaoHelperItemUI>();
                //遍历 所有 数据， 放入 生成的 cell 里面。
                var assInfo = mBattleModule.GetAssistPointerInfo;
                var PidDicDataCache = SanXiaoObjectManager.GetInstance().CardPidDictionary;

                var count = assInfo.Count;

                for (int i = 0; i < count; i++)
                {
                    var sigleRootObj = mHelpGrid.transform.GetChild(i).GetComponent<SanXiaoHelperItemUI>();
                    var spData = assInfo[i];
                    var carrier = (ECareerTypeID)(ECareerTypeID.player + spData.Position);

                    int cardPid = 0;
                    // Entries whose career has no cached card pid are not added; cardPid then
                    // keeps 0 and an error is logged.
                    if (PidDicDataCache.TryGetValue(carrier, out cardPid))
                    {
                        var currVal = spData.Num;                  //应该显示的值
                        float progress = spData.Pointer - currVal; //超出出的战力进度
                        var level = (EQualityLevel)spData.Shape;
                        sigleRootObj.Init(this, carrier, cardPid, progress, level, currVal);
                        mHelperItemList.Add(carrier, sigleRootObj);
                    }

                    if (cardPid == 0)
                    {
                        GameDebug.LogError("数据异常，没有找到助阵");
                        continue;
                    }
                }

                // Remembered so PanelIn can put the grid back after PanelOut moves it under the
                // panel's parent.
                mHelpStartRoot = mHelpGrid.transform.parent;
            }
        }
        /// <summary>
        /// Only asks the server; the cell is updated when UPDATE_HELPER_CELL arrives.
        /// </summary>
        public void AddHelperCellPower(ECareerTypeID carrer, EQualityLevel level, int count)
        {
            if (!mOpenAssistantCell)
            {
                return;
            }
            ModuleManager.Instance.GetModule<BattleModule>().ReqAddHelperPower(carrer, level, count);
        }

        /// <summary>
        /// Applies the server's new shape, value and progress, using the same Pointer minus Num
        /// rule as InitHelperItem. Careers not in the dictionary are ignored.
        /// </summary>
        private void UpdateHelperCellPowerHandler(Notification handler)
        {
            var result = handler.Content as Res_CS_AssistPointer;

            if (result.AssistPointer != null)
            {
                ECareerTypeID carrier = (ECareerTypeID)(ECareerTypeID.player + result.AssistPointer.Position);
                if (mHelperItemList != null && mHelperItemList.ContainsKey(carrier))
                {
                    var cellUI = mHelperItemList[carrier];
                    cellUI.SetValue(
                        (EQualityLevel)result.AssistPointer.Shape,
                        result.AssistPointer.Num,
                        result.AssistPointer.Pointer - result.AssistPointer.Num
                    );
                }
            }
        }

        /// <summary>
        /// The key is ECareerTypeID.player plus Career's integer value. On a miss it returns false
        /// and leaves targetPos as it was.
        /// </summary>
        public bool GetAssistantCellWPos(ECareerTypeID Career, ref Vector3 targetPos)
        {
            ECareerTypeID carrier = (ECareerTypeID)(ECareerTypeID.player + (int)Career);
            if (mHelperItemList.ContainsKey(carrier))
            {
                targetPos = mHelperItemList[carrier].transform.position;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Keeps the first non-null callback. It then scans the three keys from player upward for
        /// the first helper with a positive Count, calls CallingAll on it and recurses. When a scan
        /// finds none, the stored callback runs once and is cleared.
        /// </summary>
        private void CallingAllAssistantInTowerModel(Action callback)
        {
            if (mAssistantCallingCallBackForTowerModel == null && callback != null)
            {
                mAssistantCallingCallBackForTowerModel = callback;
            }

            bool callAll = true;
            SanXiaoHelperItemUI theFirstHelperItemWitCount = null;

            for (int i = 0, length = 3; i < length; i++)
            {
                var key = ECareerTypeID.player + i;

                if (mHelperItemList != null && mHelperItemList.ContainsKey(key) && mHelperItemList[key].Count > 0)
                {
                    theFirstHelperItemWitCount = mHelperItemList[key];
                    callAll = false;
                    break;
                }
            }

            if (callAll)
            {
                if (mAssistantCallingCallBackForTowerModel != null)
                {
                    mAssistantCallingCallBackForTowerModel();
                }

                mAssistantCallingCallBackForTowerModel = null;
            }
            else
            {
                theFirstHelperItemWitCount.CallingAll();
                CallingAllAssistantInTowerModel(callback);
            }
        }
    }

    /// <summary>
    /// 三消沙盘
    /// </summary>
    public partial class SanXiaoPanelUI : BaseUI
    {
        /// <summary>
        /// Board width in local units shared among the columns; 5 columns give cells of 128.
        /// </summary>
        private const float MAP_TOTAL_SIZE = 640f;

        /// <summary>
        /// Defaults replaced in InitPanelStep_1 for every battle type except TiantiPvp.
        /// </summary>
        public int mColSize = 4;
        public float mCellSize = 116f;

        /// <summary>
        /// First board item whose prefab this device hasn't shown before; handed out with
        /// SanXiaoPanel_INIT_COMPLETE.
        /// </summary>
        private BaseSanXiaoObject mTheNewItem;

        /// <summary>
        /// Subscribes to notifications, finds widgets by child name, and hides the board with scale
        /// and alpha at zero until it is built. It then initialises the helper singletons and
        /// starts the build coroutine.
        /// </summary>
        protected override void OnAwake()
        {
            base.OnAwake();
            MessageController.Instance.AddNotification("STEP_IS_NULL", StepIsNullHandler);
            MessageController.Instance.AddNotification("ADD_SANXIAO_STEP", ShowSanxiaoPanelForSearch);
            MessageController.Instance.AddNotification("UPDATE_SANXIAO_STEP", UpdateSanXiaoStepHandler);
            MessageController.Instance.AddNotification("UPDATE_HELPER_CELL", UpdateHelperCellPowerHandler);

            mPanelRoot = Utilities.GetChild<RectTransform>(mTransform, "root");
            mSanXiaoRootCanvasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "mainLayer");

            mGraphic = Utilities.GetComponent<GraphicRaycaster>(mGameObject);
            mSliderTime = Utilities.GetChild<Slider>(mTransform, "Slider_time");

            //step 相关
            mStepFlag = Utilities.GetChild<RectTransform>(mTransform, "StepFlag");
            mStepFlagpChildCanvasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "StepFlagChild");
            mTextStep = Utilities.GetChild<Text>(mTransform, "Text_Step");
            mTextStepChild = Utilities.GetChild<Text>(mTransform, "Text_StepChild");
            mTextStepChildCanvasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "Text_StepChild");
            mTextTime = Utilities.GetChild<Text>(mTransform, "Text_Time");

            //助阵item
            mHelpGrid = Utilities.GetChild<GridLayoutGroup>(mTransform, "helpGrid");
            mHelpGridCancasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "helpGrid");

            mObjectRoot = Utilities.GetChild<RectTransform>(mTransform, "objectRoot");
            mTipRoot = Utilities.GetChild<RectTransform>(mTransform, "tipRoot");

            mSanXiaoTipHandRoot = Utilities.GetChild<RectTransform>(mTransform, "TipHand");
            mCantFindXiaoChu = Utilities.GetChild<CanvasGroup>(mTransform, "Image_cant_xiaochu");

            mTipStepAddOne = Utilities.GetChild<CanvasGroup>(mTransform, "tip_step_add");

            mPanelRoot.localScale = Vector3.zero;
            mSanXiaoRootCanvasGroup.alpha = 0f;
            mSanXiaoRootCanvasGroup.transform.localScale = Vector3.zero;
            mBattleModule = ModuleManager.Instance.GetModule<BattleModule>();
            mTableInfo = mBattleModule.GetSandTableInfo;
            SanXiaoMoveHelper.GetInstance().Init(this, mBattleModule);
            SanXiaoObjectManager.GetInstance().SetPanel(this);
            SanXiaoTipsHelper.GetInstance().Init(this, mBattleModule);

            // The coroutine runs on UIRoot rather than on this panel.
            UIRoot.Instance.StartCoroutine(InitPanelStep_1());
        }

        /// <summary>
        /// Removes the four subscriptions made in OnAwake and releases the singletons used by the
        /// board.
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();
            SanXiaoMoveHelper.GetInstance().Release();
            SanXiaoObjectManager.GetInstance().Release();
            SanXiaoTipsHelper.GetInstance().Release();
            SanXiaoCompose.GetInstance().Release();
            SanXiaoCheck.Delete();
            MessageController.Instance.RemoveNotification("STEP_IS_NULL", StepIsNullHandler);


            MessageController.Instance.RemoveNotification("ADD_SANXIAO_STEP", ShowSanxiaoPanelForSearch);
            MessageController.Instance.RemoveNotification("UPDATE_SANXIAO_STEP", UpdateSanXiaoStepHandler);

            MessageController.Instance.RemoveNotification("UPDATE_HELPER_CELL", UpdateHelperCellPowerHandler);

        }

        /// <summary>
        /// Board singletons update first, then the timer and the step counter that read their
        /// state.
        /// </summary>
        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);
            if (mBattleModule == null)
                return;

            SanXiaoObjectManager.GetInstance().Update(deltaTime);
            SanXiaoMoveHelper.GetInstance().Update(deltaTime);
            SanXiaoCompose.GetInstance().Update(deltaTime);
            SanXiaoTipsHelper.GetInstance().Update(deltaTime);

            UpdateRoundTime();
            UpdateRoundStep();
        }

        /// <summary>
        /// Builds a ColCount by ColCount board from the sand table, skipping the build for
        /// TiantiPvp. It waits a frame after setting up the grid layout before creating objects,
        /// and another before InitPanelStep_2.
        /// </summary>
        private IEnumerator InitPanelStep_1()
        {
            if (mBattleModule.BattleType != BattleTypeEnum.TiantiPvp)
            {
                mColSize = mTableInfo.ColCount;
                mCellSize = MAP_TOTAL_SIZE / mColSize;

                SanXiaoCheck.GetInstance().Init(mColSize, mColSize);
                SanXiaoMoveHelper.GetInstance().InitCellPos(mColSize, mColSize, mCellSize);

                yield return new WaitForEndOfFrame();

                // Example: 5 columns read 25 elements.
                int size = mColSize * mColSize;
                for (int i = 0; i < size; i++)
                {
                    var sandElement = mTableInfo.Elements[i];

                    switch ((ESXCCI_editor)sandElement.Type)
                    {
                        case ESXCCI_editor.eClose:
                            // A closed cell is registered with a null object.
                            SanXiaoObjectManager.GetInstance().AddSanXiaoObject(i, null);
                            break;

                        case ESXCCI_editor.eItem:
                            {
                                var prototype = PrototypeManager.GetInstance().GetPrototype<SanXiaoItemPrototype>(sandElement.ItemID, true);
                                BaseSanXiaoObject obj = SanXiaoObjectManager.GetInstance().CreateSanXiaoItem(i, prototype);
                                SetPos(obj, i);

                                (obj as SanXiaoItem).SetInitHp(sandElement.ItemHp);

                                // Short-circuiting means IsNewItem, which marks prefabs as seen,
                                // runs only until the first new item is found.
                                if (mTheNewItem == null && IsNewItem(prototype))
                                {
                                    mTheNewItem = obj;
                                }
                            }
                            break;

                        case ESXCCI_editor.eCard:
                            {
                                BaseSanXiaoObject obj = SanXiaoObjectManager.GetInstance().CreateSanXiaoCard(i, (ECareerTypeID)sandElement.Id, (EQualityLevel)sandElement.Quality);
                                SetPos(obj, i);
                            }
                            break;

                        // A mixed cell gets both a card and an item at the same index.
                        case ESXCCI_editor.eMix:
                            {
                                BaseSanXiaoObject card = SanXiaoObjectManager.GetInstance().CreateSanXiaoCard(i, (ECareerTypeID)sandElement.Id, (EQualityLevel)sandElement.Quality);
                                SetPos(card, i);

                                var prototype = PrototypeManager.GetInstance().GetPrototype<SanXiaoItemPrototype>(sandElement.ItemID, true);
                                BaseSanXiaoObject item = SanXiaoObjectManager.GetInstance().CreateSanXiaoItem(i, prototype);
                                SetPos(item, i);

                                (item as SanXiaoItem).SetInitHp(sandElement.ItemHp);

                                if (mTheNewItem == null && IsNewItem(prototype))
                                {
                                    mTheNewItem = item;
                                }
                            }
                            break;
                    }
                }

                // Shown only after every object has been placed.
                mPanelRoot.localScale = Vector3.one;
            }

            yield return new WaitForEndOfFrame();
            InitPanelStep_2();
        }

        /// <summary>
        /// Sets round 0. With no steps granted it asks for the battle at once. Otherwise it
        /// positions the board for the battle type and enters Play. A faction boss with a boss
        /// formation fades the board out instead.
        /// </summary>
        private void InitPanelStep_2()
        {
            InitRound();
            InitRoundStep(0);       //初始化步数。
            InitRoundTime(0);       //初始化时间。

            InitHelperItem();       //初始化助攻界面
            CheckQuickBattleWithoutSanXiao(() =>
            {
                ModuleManager.Instance.GetModule<BattleModule>().ReqBattle();
            }, () =>
            {
                // Every battle type that reaches here needs an entry in PANEL_ROOT_INIT_POS_DIC.
                mPanelRoot.localPosition = SanXiaoTableStaticValue.PANEL_ROOT_INIT_POS_DIC[mBattleModule.BattleType];
                //这里要特殊处理下，如果是军团boss强力挑战，应该等到强力挑战时，才屏蔽掉战斗，其它情况下能看到战斗。
                if (mBattleModule.BattleType == BattleTypeEnum.FactionBoss && ModuleManager.Instance.GetModule<BossBattleModule>().HasBossBattleFormation)
                {
                    //军团强力挑战----进入
                    PanelOut(() =>
                    {
                        mSanXiaoRootCanvasGroup.transform.localScale = Vector3.one;
                    });

                }
                else
                {
                    //正常进入
                    mSanXiaoRootCanvasGroup.transform.localScale = Vector3.one;
                    // The init-complete notification goes out only after the fade-in has finished
                    // and input is on.
                    ChangeState(EPanelState.Play, () =>
                    {
                        MessageController.Instance.SendNotification(SanXiaoPanel_INIT_COMPLETE, this, mTheNewItem);
                    });
                }
            });
        }

        /// <summary>
        /// Marks the prefab as seen in PlayerPrefs, so it returns true only on the first call for
        /// that prefab on this device.
        /// </summary>
        private bool IsNewItem(SanXiaoItemPrototype prototype)
        {
            int isNew = PlayerPrefs.GetInt(prototype.mPrefab, 0);
            if (isNew == 0)
            {
                PlayerPrefs.SetInt(prototype.mPrefab, 1);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Parents the object to the board and scales it as cellSize over 126. For a negative index
        /// it places the object above a column. Example with 4 columns: -1 gives cell 3 raised by
        /// one cell, and -5 gives cell 3 raised by two.
        /// </summary>
        public void SetPos(BaseSanXiaoObject obj, int index)
        {
            if (obj != null)
            {
                obj.transform.SetParent(mObjectRoot);

                var objTrans = obj.transform as RectTransform;

                float scale = mCellSize / 126f;
                obj.InitScale = new Vector3(scale, scale, scale);

                if (index >= 0)
                {
                    obj.transform.localPosition = SanXiaoMoveHelper.GetInstance().GetPosByIndex(index);
                }
                else
                {
                    int i = (index) % mColSize + mColSize;
                    var pos = SanXiaoMoveHelper.GetInstance().GetPosByIndex(i);
                    int count = Mathf.Abs(index / mColSize) + 1;
                    pos.y += count * mCellSize;
                    obj.transform.localPosition = pos;
                }
            }
        }

        /// <summary>
        /// Asking for the current state does nothing, and its callback is not run. Only Play uses
        /// the callback, calling it after the fade-in.
        /// </summary>
        private void ChangeState(EPanelState state, Action callback = null)
        {
            if (state == mPanelState)
            {
                return;
            }

            mPanelState = state;

            switch (mPanelState)
            {
                case EPanelState.NoneStep:
                    {
                        mGraphic.enabled = false;
                    }
                    break;
                // Closes the wait mask and locks input, then sends START_BATTLE after the board
                // fades out.
                case EPanelState.Battle:
                    {
                        UIManager.ClosePage<SanXiaoPanelMaskUI>();
                        mGraphic.enabled = false;
                        PanelOut(() =>
                        {
                            MessageController.Instance.SendNotification("START_BATTLE", this, null);
                        });
                    }
                    break;
                case EPanelState.Play:
                    {
                        PanelIn(() =>
                        {
                            mGraphic.enabled = true;
                            if (callback != null)
                            {
                                callback();
                            }
                        });
                    }
                    break;
                // Locks input and shows the mask page while the PVP battle runs.
                case EPanelState.PVPWaitBattle:
                    {
                        mGraphic.enabled = false;
                        UIManager.ShowPage<SanXiaoPanelMaskUI>();
                    }
                    break;
                // Shows the board but keeps input off until the next round's data arrives.
                case EPanelState.PVPWaitServerInfo:
                    {
                        PanelIn(() =>
                        {
                            mGraphic.enabled = false;
                        });
                    }
                    break;
            }
        }

        /// <summary>
        /// Fades the board out in 0.3 s and deactivates it before calling back. The assistant grid
        /// is handled on its own. For types other than Tower and MazemMap it is relaid horizontally
        /// and moved under the panel's parent so it stays visible.
        /// </summary>
        private void PanelOut(Action callback)
        {
            DOTween.To(() => mSanXiaoRootCanvasGroup.alpha, (x) => mSanXiaoRootCanvasGroup.alpha = x, 0f, 0.3f).OnComplete(() =>
             {
                 mSanXiaoRootCanvasGroup.gameObject.SetActive(false);
                 if (callback != null)
                 {
                     callback();
                 }
             });

            // The callback doesn't wait for the grid.
            if (!mOpenAssistantCell)
            {
                return;
            }


            mHelpGridCancasGroup.DOFade(0f, 0.3f).OnComplete(() =>
            {
                if (mBattleModule.BattleType != BattleTypeEnum.Tower && mBattleModule.BattleType != BattleTypeEnum.MazemMap)
                {

                    (mHelpGrid.transform as RectTransform).sizeDelta = new Vector2(394, 123);
                    mHelpGrid.constraint = GridLayoutGroup.Constraint.Flexible;
                    mHelpGrid.spacing = new Vector2(20, 25);
                    mHelpGrid.transform.localPosition = new Vector2(144f, -323f);
                    mHelpGrid.transform.localScale = Vector2.one * 0.8f;

                    mHelpGridCancasGroup.DOFade(1f, 0.3f).OnComplete(() =>
                    {
                        mHelpGrid.transform.SetParent(mTransform.parent);
                    });
                }
            });
        }

        /// <summary>
        /// Reactivates the board. If it is already fully opaque, the callback runs at once and the
        /// grid is left as it is. Otherwise the board fades in over 0.5 s while the grid returns to
        /// its start parent in a vertical layout.
        /// </summary>
        private void PanelIn(Action callback)
        {
            mSanXiaoRootCanvasGroup.gameObject.SetActive(true);
            if (mSanXiaoRootCanvasGroup.alpha == 1f)
            {
                if (callback != null)
                {
                    callback();
                }
                return;
            }

            DOTween.To(() => mSanXiaoRootCanvasGroup.alpha, (x) => mSanXiaoRootCanvasGroup.alpha = x, 1f, 0.5f).OnComplete(() =>
			{
				if (callback != null)
				{
					callback();
				}
			});

            if (!mOpenAssistantCell)
            {
                return;
            }

            mHelpGrid.transform.SetParent(mHelpStartRoot);
            mHelpGridCancasGroup.DOFade(0f, 0.2f).OnComplete(() =>
            {
                (mHelpGrid.transform as RectTransform).sizeDelta = new Vector2(123, 414);
                mHelpGrid.constraint = GridLayoutGroup.Constraint.Flexible;
                mHelpGrid.transform.localPosition = new Vector2(-237f, -87f);
                mHelpGrid.spacing = new Vector2(0, 25);
                mHelpGrid.transform.localScale = Vector2.one;
                mHelpGridCancasGroup.DOFade(1f, 0.3f);
            });
        }

        /// <summary>
        /// The first card sets the pid and career. More than one card adds centerCount to the
        /// count. Example: 3 cards with centerCount 1 give 4. Summon count and quality come from
        /// SanXiaoCompose.
        /// </summary>
        public void CallMonsterIntoSceneStepOne(List<SanXiaoCard> boomList, int centerCount)
        {
            FightScene fightScene = SceneManager.Instance.CurrentScene as FightScene;
            {
                {
                    SummonInfo info = new SummonInfo();
                    SanXiaoCard boom = boomList[0];
                    info.mCardPID = boom.mCardPID;
                    info.mCareerType = boom.mCareerType;
                    int cardCount = boomList.Count;
                    int printVal = cardCount == 1 ? cardCount : (cardCount + centerCount);
                    int value = SanXiaoCompose.GetInstance().CanCallMonsterCountAndQuality(boom, printVal, ref info.mQualityLevel);
                    info.mSummonCount = value;

                    Notification tempNotify = new Notification("ADD_FIGHT_UNIT_BODY", this, info);
                    MessageController.Instance.SendNotification(tempNotify, false);
                }
            }
        }

        /// <summary>
        /// 收到协议代表 玩家走了一步呢。
        /// </summary>
        /// <param name="handler"></param>
        private void UpdateSanXiaoStepHandler(Notification handler)
        {
            //显示剩余步数位还剩几步
            int step = mBattleModule.GetCurStepNum;
            // Daily battles show steps used rather than steps left, as in ConsumeStep.
            int showStep = step;
            if (mBattleModule.IsDailyBattle)
            {
                showStep = mBattleModule.GetRoundStep - step;
            }
            SetUISetpNumber(showStep, false);

            // In PVP, running out of steps locks the board for the battle and slides the timer
            // away.
            if (mBattleModule.BattleType == BattleTypeEnum.Pvp)
            {
                if (step <= 0)
                {
                    ChangeState(EPanelState.PVPWaitBattle);
                    //隐藏进度条
                    HideSliderTimeWidget();
                }
            }
        }

        private void StepIsNullHandler(Notification handler)
        {
            // Sent when steps run out; fades the board out and starts the fight.
            ChangeState(EPanelState.Battle);
        }

        /// <summary>
        /// 出生搜索 启动
        /// </summary>
        /// <param name="handler"></param>
        private void ShowSanxiaoPanelForSearch(Notification handler)
        {
            // Returns the board to play and shows the current step count with the change
            // animation.
            ChangeState(EPanelState.Play);
            SetUISetpNumber(mBattleModule.GetCurStepNum);
        }

        /// <summary>
        /// With a target card the hand moves between the two cells and the "can't find" tip is
        /// hidden. Without one it moves left to x = -320 minus two cells at the same height; cells
        /// of 160 give -640.
        /// </summary>
        public void OpenTip(SanXiaoCard fromCard, SanXiaoCard toCard = null)
        {
            Vector3 from = SanXiaoMoveHelper.GetInstance().mCellPosList[fromCard.mIndex];
            Vector3 to = Vector3.zero;
            if (toCard != null)
            {
                to = SanXiaoMoveHelper.GetInstance().mCellPosList[toCard.mIndex];
                OpenCantFindSanXiaoOBJTip(false);
            }
            else
            {
                to.x = -320 - mCellSize * 2;
                to.y = from.y;
            }
            TipStepA(from, to);
        }

        /// <summary>
        /// Stops the looping hint and hides the hand.
        /// </summary>
        public void CloseTip()
        {
            if (tipTweener != null)
            {
                tipTweener.Kill(false);
            }
            tipTweener = null;
            mSanXiaoTipHandRoot.transform.localScale = Vector3.zero;
        }

        /// <summary>
        /// Restarts itself on each finish, so the hint loops until CloseTip kills it.
        /// SetUpdate(true) lets it run regardless of Time.timeScale.
        /// </summary>
        private void TipStepA(Vector3 from, Vector3 to)
        {
            mSanXiaoTipHandRoot.transform.localScale = Vector3.one;
            mSanXiaoTipHandRoot.transform.localPosition = from;
            tipTweener = mSanXiaoTipHandRoot.DOLocalMove(to, 1.2f, true).OnComplete(() =>
            {
                TipStepA(from, to);
            }).SetUpdate(true);
        }

        #region AUTO Panel
        /// <summary>
        /// tipTweener is the looping hint move; autoTweener is the one-shot move from DoOnceAuto.
        /// </summary>
        Tweener tipTweener;
        Tweener autoTweener;

        /// <summary>
        /// Stops any looping hint, then moves the hand once from one card to the other over time
        /// seconds and hides it when done.
        /// </summary>
        public void DoOnceAuto(SanXiaoCard fromCard, SanXiaoCard toCard, float time)
        {
            if (tipTweener != null)
            {
                tipTweener.Kill(false);
                tipTweener = null;
            }
            Vector3 from = SanXiaoMoveHelper.GetInstance().mCellPosList[fromCard.mIndex];
            Vector3 to = SanXiaoMoveHelper.GetInstance().mCellPosList[toCard.mIndex];

            mSanXiaoTipHandRoot.transform.localScale = Vector3.one;
            mSanXiaoTipHandRoot.transform.localPosition = from;
            autoTweener = mSanXiaoTipHandRoot.DOLocalMove(to, time).OnComplete(() =>
            {
                CloseAuto();
            }).SetUpdate(true);

            OpenCantFindSanXiaoOBJTip(false);
        }

        /// <summary>
        /// Hides the hand and stops the looping hint tween.
        /// </summary>
        public void CloseAuto()
        {
            if (tipTweener != null)
            {
                tipTweener.Kill(false);
            }
            mSanXiaoTipHandRoot.transform.localScale = Vector3.zero;
        }


        Tweener mCantFindSanxiaoTweener;

        /// <summary>
        /// Opening shows the tip with an endless yoyo fade. Closing kills that fade, hides the tip
        /// and sets its alpha to 0.
        /// </summary>
        public void OpenCantFindSanXiaoOBJTip(bool open)
        {
            if (open)
            {
                mCantFindXiaoChu.transform.localScale = Vector3.one;
                if ((bool)mCantFindXiaoChu)
                {
                    mCantFindSanxiaoTweener = mCantFindXiaoChu.DOFade(1f, 0.6f).SetLoops(-1, LoopType.Yoyo);
                }
            }
            else
            {
                mCantFindXiaoChu.transform.localScale = Vector3.zero;

                if (mCantFindSanxiaoTweener != null)
                {
                    mCantFindSanxiaoTweener.Kill(false);
                }
                mCantFindSanxiaoTweener = null;
                mCantFindXiaoChu.alpha = 0f;
            }


        }

        #endregion

        /// <summary>
        /// Kills earlier tweens so repeated calls restart cleanly. It pops from 0.9 to 1.1 to 1,
        /// then rises to y 320 over 2 s while fading over 3 s. At the end of the rise it hides the
        /// popup and kills the unfinished fade.
        /// </summary>
        public void TipStepAddOne()
        {
            mTipStepAddOne.DOKill();
            mTipStepAddOne.transform.DOKill();
            mTipStepAddOne.alpha = 1f;
            mTipStepAddOne.transform.localPosition = Vector3.zero;
            mTipStepAddOne.transform.localScale = Vector3.one * 0.9f;
            mTipStepAddOne.transform.DOScale(Vector3.one * 1.1f, 0.2f).OnComplete(() =>
            {
                mTipStepAddOne.transform.DOScale(Vector3.one * 1f, 0.3f).OnComplete(() =>
                {
                    mTipStepAddOne.transform.DOLocalMoveY(320, 2f, true)
                                                .OnComplete(
                                                    () =>
                                                    {
                                                        mTipStepAddOne.transform.localScale = Vector3.zero;
                                                        mTipStepAddOne.DOKill();
                                                    });
                    mTipStepAddOne.DOFade(0, 3.0f);
                });
            });

        }
    }
}

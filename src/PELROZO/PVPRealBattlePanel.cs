/*
 * Drives the ranked real-time PVP hall panel. On each show it subscribes to two notifications and
 * asks the PVP module to enter the hall. The hall reply fills the rank name, icon, cup progress,
 * honor, remaining time and the daily box. The box is redrawn after the hall reply and after a
 * box-open reply, both from the module's current box info, and an unclaimed box keeps shaking
 * through a tween that restarts itself. OnHide unsubscribes and drops the module reference, so
 * handlers depend on OnActive having run first.
 */
using DG.Tweening;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class PVPRealBattlePanel : PVPUIBasePanel
    {
        /// <summary>
        /// Fetched in OnActive when null and cleared in OnHide; the handlers and click cases
        /// dereference it, so they only work between those two calls.
        /// </summary>
        private PVPModule mPVPModule;
        /// <summary>
        /// Starts false, so the battle button is greyed and disabled from OnAwake until a hall
        /// reply sets it.
        /// </summary>
        private bool mIsPvpOpen;
        private int mRankId;

        private Text mTextCup;
        private Text mTextHonor;
        private Text mTextDays;
        private SetArtText mTextRankName;
        private Image mRankIcon;
        private Button mBtnBattle;
        private Slider mSliderCup;
        private Button mBtnBox;
        private Text mTxtBox;
        private Text mTxtBoxMiaoshu;
        private Text mTxtBoxWinTimes;

        /// <summary>
        /// Shake on the box button; each run schedules the next one on completion, so it keeps
        /// going until PvpBoxShow kills it.
        /// </summary>
        private Tween mBoxShake;

        private PVPProfitPrototype mPvPProfitData;


        public PVPRealBattlePanel(Transform parentTransform)
            : base(parentTransform, "PVPUI/PVPRealBattlePanel")
        {
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();

            mBtnBattle = Utilities.GetChild<Button>(mTransform, "Button_battle", OnClick);
            mTextCup = Utilities.GetChild<Text>(mTransform, "Text_cup");
            mTextHonor = Utilities.GetChild<Text>(mTransform, "Text_honor");
            mTextDays = Utilities.GetChild<Text>(mTransform, "Text_days");
            mTextRankName = Utilities.GetChild<SetArtText>(mTransform, "Text_rankName");
            mRankIcon = Utilities.GetChild<Image>(mTransform, "Image_rank");
            mSliderCup = Utilities.GetChild<Slider>(mTransform, "Slider_Cup");
            mBtnBox = Utilities.GetChild<Button>(mTransform, "Button_box", OnClick);
            mTxtBox = Utilities.GetChild<Text>(mTransform, "Text_box");
            mTxtBoxMiaoshu = Utilities.GetChild<Text>(mTransform, "Text_box_miaoshu");
            mTxtBoxWinTimes = Utilities.GetChild<Text>(mTransform, "Text_win_times");
            CloseBtn(mIsPvpOpen);
        }


        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            // Listeners are added on every show, as OnHide removes them.
            MessageController.Instance.AddNotification("PVP_MODULE_INTO_VIEW",
                UpdateUIInfoHandler, false);
            MessageController.Instance.AddNotification("PVP_BOX_OPEN",
                OpenPvpBoxHandler, false);
            if (mPVPModule == null)
            {
                mPVPModule =
                    ModuleManager.Instance.GetModule<PVPModule>();
            }

            // The reply to this request is handled by UpdateUIInfoHandler through the notification
            // registered above.
            mPVPModule.IntoPVPHall();
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("PVP_MODULE_INTO_VIEW",
                UpdateUIInfoHandler);
            MessageController.Instance.RemoveNotification("PVP_BOX_OPEN",
                OpenPvpBoxHandler);
            // Cleared so the next OnActive fetches the module again.
            mPVPModule = null;
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        public override void OnClickFormation()
        {
            base.OnClickFormation();
            UIManager.ShowPage<FormationUI>(BattleTypeEnum.Pvp);
        }

        public override void OnClickReward()
        {
            base.OnClickReward();
            UIManager.ShowPage<PVPRewardViewUI>();
        }

        private void PvpBoxShow(TodayPVPBox boxInfo)
        {
            // Stops a running shake and resets the rotation before redrawing, so repeated calls
            // don't stack tweens or leave the box tilted.
            if (mBoxShake != null && mBoxShake.IsPlaying())
            {
                mBoxShake.Kill();
                mBoxShake = null;
                mBtnBox.transform.localRotation = Quaternion.Euler(Vector3.zero);
            }

            var curProtoList = PrototypeManager.GetInstance().GetDataListByType<PVPDailyBoxPrototype>();
            var boxCount = curProtoList.Count;
            // The box table must be non-empty; the last entry's mPid is used as the top win count
            // and as the count shown when there is no box info.
            var maxWinTimes = curProtoList[boxCount - 1].mPid;
            var curWinTimes = maxWinTimes;
            Sprite boxSprite = null;
            // Without box info the open sprite and the top win count are shown; otherwise the
            // closed sprite is used, and only the Unget state starts the shake.
            if (boxInfo == null)
            {
                boxSprite = ResourcesManager.LoadUISprite("PVPRankIcon/pvpDailyBoxOpen");
            }
            else
            {
                boxSprite = ResourcesManager.LoadUISprite("PVPRankIcon/pvpDailyBoxClose");
                if (boxInfo.State == PVPBoxStateEnum.Taked)
                {
                }
                else if (boxInfo.State == PVPBoxStateEnum.Unget)
                {
                    DoShake();
                }

                curWinTimes = boxInfo.WinnerTime;
            }

            if (boxSprite != null)
            {
                mBtnBox.image.sprite = boxSprite;
            }

            // Example: the module reports 2 boxes and the table has 3 rows, giving "2/3".
            mTxtBox.text = $"{mPVPModule.BoxCount()}/{boxCount}";
            mTxtBoxMiaoshu.text = string.Format(Utilities.GetLanguage("pvp_037"), maxWinTimes, boxCount);
            mTxtBoxWinTimes.text = string.Format(Utilities.GetLanguage("pvp_038"),
                mPVPModule.mTodayWinTime, curWinTimes);
        }

        private void DoShake()
        {
            var shakeAngle = Vector3.zero;
            shakeAngle.z = 45;
            mBoxShake = mBtnBox.transform.DOShakeRotation(0.8f, shakeAngle, 100, 100, true)
                .SetDelay(2f).OnComplete(() => { DoShake(); }).SetAutoKill();
        }

        private void UpdateUIInfoHandler(Notification handler)
        {
            var pvpInfo = handler.Content as Res_CS_IntoPVPView;
            Debug.Log("刷新pvp 大厅");
            // The rank id selects the PVPProfitPrototype whose name key, icon and mRankMax drive
            // the rank display.
            mRankId = pvpInfo.RankId;
            mPvPProfitData =
                PrototypeManager.GetInstance().GetPrototype<PVPProfitPrototype>(mRankId);
            mTextRankName.Keys = Utilities.GetLanguage(mPvPProfitData.mName);

            var icon = ResourcesManager.LoadUISprite(mPvPProfitData.mIcon);
            if (icon != null)
            {
                mRankIcon.sprite = icon;
            }

            var sliderValue = 0f;
            // A positive mRankMax shows cups as a fraction and fills the slider in proportion,
            // e.g. Fraction 150 of 300 gives 0.5; zero or less shows only the count with a full
            // slider, which avoids dividing by zero.
            if (mPvPProfitData.mRankMax > 0)
            {
                mTextCup.text = $"{pvpInfo.Fraction}/{mPvPProfitData.mRankMax}";
                sliderValue = (float) pvpInfo.Fraction / mPvPProfitData.mRankMax;
            }
            else
            {
                mTextCup.text = $"{pvpInfo.Fraction}";
                sliderValue = 1f;
            }

            // Killing first keeps an earlier half-second slider tween from running against the new
            // one.
            mSliderCup.DOKill();
            mSliderCup.DOValue(sliderValue, 0.5f);

            // Constant 22's mParam must hold an integer string, or int.Parse throws and the rest
            // of this refresh is skipped.
            int maxHonor = int.Parse(PrototypeManager.GetInstance()
                .GetPrototype<ConstantPrototype>(22).mParam);
            mPVPModule.mTodayHonor = pvpInfo.TodayHonor;
            mTextHonor.text = $"{pvpInfo.TodayHonor}/{maxHonor}";
            mIsPvpOpen = pvpInfo.IsOpening;
            // More than one day left shows days with time_007; one day or less shows hours with
            // time_006.
            if (pvpInfo.RemainDays > 1)
            {
                mTextDays.text = string.Format(Utilities.GetLanguage("time_007"), (pvpInfo.RemainDays));
            }
            else
            {
                mTextDays.text = string.Format(Utilities.GetLanguage("time_006"), (pvpInfo.RemainHour));
            }

            // The battle button follows IsOpening, and the box is then redrawn from the module's
            // box info rather than from this message.
            CloseBtn(mIsPvpOpen);
            PvpBoxShow(mPVPModule.GetCurPvpBoxInfo());
        }

        private void OpenPvpBoxHandler(Notification handler)
        {
            var rewardMsg = handler.Content as Res_RecvPVPBox;
            // Shows the received items in a reward dialog, then redraws the box from the module's
            // current state.
            UIManager.ShowPage<RewardDialogUI>(new RewardDialogParam(rewardMsg.Items));

            PvpBoxShow(mPVPModule.GetCurPvpBoxInfo());
        }

        private void CloseBtn(bool isOpen)
        {
            // Closed means greyed and with the Button component disabled, so it ignores clicks.
            Utilities.SetGray(mBtnBattle.image, !isOpen);
            mBtnBattle.enabled = isOpen;
        }


        private void OnClick()
        {
            // Both buttons share this handler, so the clicked one is identified by the name of the
            // event system's selected object.
            var go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
            if (go == null)
            {
                return;
            }

            // Clicks do nothing until SelectModeCallBack has been assigned.
            if (mSelectModeCallBack == null)
            {
                return;
            }

            switch (go.name)
            {
                case "Button_battle":
                    // The enemy search page opens only when StartMatchingStep1 returns true.
                    if (mPVPModule.StartMatchingStep1())
                    {
                        UIManager.ShowPage<PVPFindEnemyUI>();
                    }

                    break;
                case "Button_box":
                    //领取奖励、并显示宝箱次数
                    var winTimesInfo = mPVPModule.GetCurPvpBoxInfo();
                    if (winTimesInfo == null)
                    {
                        //没有宝箱
                        return;
                    }

                    // Unget asks the module to open the box for its win count; Taked only shows
                    // the tip page; any other state does nothing.
                    if (winTimesInfo.State == PVPBoxStateEnum.Unget)
                    {
                        mPVPModule.OpenBox(winTimesInfo.WinnerTime);
                    }
                    else if (winTimesInfo.State == PVPBoxStateEnum.Taked)
                    {
                        UIManager.ShowPage<PVPDailyRewardTipUI>();
                    }

                    break;
            }
        }
    }
}

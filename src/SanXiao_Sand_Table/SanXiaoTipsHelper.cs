/*
 * Runs an idle timer that Update advances each frame after Init; before Init, or after Release,
 * Update does nothing. Any frame where the board can't take a hint, no steps remain, or the panel
 * isn't in Play calls ResetIdle, which closes the hint, hides the no-match tip and clears the
 * found swap. So the timer counts only an unbroken idle stretch, and each stretch runs the swap
 * search at most once.
 */
using System.Collections.Generic;
using UnityEngine;

namespace SanXiao_Sand_Table
{
    /// <summary>
    /// Hints and auto play on the match-3 board. While the board is idle with steps left, it looks
    /// for the swap of two cards that makes the largest group (3 or more): after
    /// SANXIAO_CHECK_NOT_XIAOCHU_CD of idling a board with no such swap shows the "nothing to
    /// match" tip; with hints on (the setting IsOpenSanXiaoTip) the hand shows the swap after
    /// SANXIAO_TIPS_CD; with auto on the swap is played every SANXIAO_AUTO_CD.
    /// </summary>
    public class SanXiaoTipsHelper
    {
        private static SanXiaoTipsHelper mInstance = null;

        public static SanXiaoTipsHelper GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new SanXiaoTipsHelper();
            }
            return mInstance;
        }

        private SanXiaoPanelUI mPanel;
        private bool mIsOpenTips;
        private bool mIsOpenAuto;
        private float mIdleTime;
        private bool mIsChecked;
        private SanXiaoCard mTipFromCard;
        private SanXiaoCard mTipToCard;
        private bool mIsShowTip;

        public bool IsOpenTips
        {
            get { return mIsOpenTips; }
        }

        public bool IsOpenAuto
        {
            get { return mIsOpenAuto; }
        }

        public void Init(SanXiaoPanelUI panel)
        {
            mPanel = panel;
            // The hint setting persists in PlayerPrefs, and a missing key reads as 0, which means
            // off. Auto play always starts off.
            mIsOpenTips = PlayerPrefs.GetInt(SanXiaoTableStaticValue.PlayerPrefs_IS_OPEN_SANXIAO_TIP, 0) != 0;
            mIsOpenAuto = false;
            ResetIdle();
        }

        public void Release()
        {
            ResetIdle();
            mPanel = null;
            mIsOpenAuto = false;
        }

        public void OpenTips(bool open)
        {
            mIsOpenTips = open;
            if (!open)
            {
                CloseTip();
            }
            ResetIdle();
        }

        public void OpenAuto(bool open)
        {
            mIsOpenAuto = open;
            if (!open && mPanel != null)
            {
                mPanel.CloseAuto();
            }
            ResetIdle();
        }

        public void Update()
        {
            if (mPanel == null)
            {
                return;
            }
            // Resetting here rather than pausing means any interruption restarts every countdown
            // from zero.
            if (!SanXiaoMoveHelper.GetInstance().CanToDoSanXiaoTip() || BattleHelper.GetInstance().CurStepNum <= 0
                || mPanel.PanelState != SanXiaoPanelUI.EPanelState.Play)
            {
                ResetIdle();
                return;
            }
            mIdleTime += Time.deltaTime;

            // mIsChecked keeps the costly search to one run per idle stretch, until ResetIdle
            // clears it.
            if (!mIsChecked && mIdleTime >= SanXiaoTableStaticValue.SANXIAO_CHECK_NOT_XIAOCHU_CD)
            {
                mIsChecked = true;
                FindBestSwap(out mTipFromCard, out mTipToCard);
                if (mTipFromCard == null)
                {
                    mPanel.OpenCantFindSanXiaoOBJTip(true);
                }
            }
            // When no swap was found, the no-match tip stays up and nothing more happens until the
            // next reset.
            if (!mIsChecked || mTipFromCard == null)
            {
                return;
            }

            // Auto play takes precedence over hints. It can fire only after the search, so it
            // waits for the later of the two countdowns.
            if (mIsOpenAuto)
            {
                if (mIdleTime >= SanXiaoTableStaticValue.SANXIAO_AUTO_CD)
                {
                    CloseTip();
                    mPanel.DoOnceAuto(mTipFromCard, mTipToCard, SanXiaoTableStaticValue.SANXIAO_AUTO_SPEED);
                    mTipFromCard.AutoDrag(mTipToCard, SanXiaoTableStaticValue.SANXIAO_AUTO_SPEED);
                    // The reset clears the found swap, so the next auto move first waits for a new
                    // search.
                    ResetIdle();
                }
            }
            else if (mIsOpenTips && !mIsShowTip && mIdleTime >= SanXiaoTableStaticValue.SANXIAO_TIPS_CD)
            {
                // mIsShowTip keeps the hint from being reopened on every frame of the same
                // stretch.
                mIsShowTip = true;
                mPanel.OpenTip(mTipFromCard, mTipToCard);
                mTipFromCard.DoTipBling();
                mTipToCard.DoTipBling();
            }
        }

        /// <summary>
        /// The swap (from is dropped on to's cell) that makes the largest group of at least 3,
        /// or nulls.
        /// </summary>
        private void FindBestSwap(out SanXiaoCard from, out SanXiaoCard to)
        {
            from = null;
            to = null;
            SanXiaoCheck check = SanXiaoCheck.GetInstance();
            List<CellStateInfo> cells = SanXiaoObjectManager.GetInstance().mCellInfoList;
            // Starting at 2 admits only swaps that make a group of 3 or more. Because the test is
            // strict, ties keep the first pair found.
            int best = 2;
            for (int i = 0; i < cells.Count; i++)
            {
                SanXiaoCard a = check.GetCard(i);
                if (a == null)
                {
                    continue;
                }
                // Every ordered pair of occupied cells is tried, not just neighbours. Pairs of
                // same cards are skipped because swapping them changes nothing.
                for (int j = 0; j < cells.Count; j++)
                {
                    SanXiaoCard b = check.GetCard(j);
                    if (b == null || j == i || a.IsSame(b))
                    {
                        continue;
                    }
                    // Each swap is scored from both sides: a standing on j, and b standing on i.
                    int count = Mathf.Max(check.GetGroupCountAfterSwap(a, j), check.GetGroupCountAfterSwap(b, i));
                    if (count > best)
                    {
                        best = count;
                        from = a;
                        to = b;
                    }
                }
            }
        }

        private void CloseTip()
        {
            // The panel hint is closed only if it was shown, but both cards' blinks are always
            // stopped.
            if (mIsShowTip && mPanel != null)
            {
                mPanel.CloseTip();
            }
            if (mTipFromCard != null)
            {
                mTipFromCard.CloseTipBling();
            }
            if (mTipToCard != null)
            {
                mTipToCard.CloseTipBling();
            }
            mIsShowTip = false;
        }

        private void ResetIdle()
        {
            // The no-match tip can only have opened after a search, so it is hidden only then.
            if (mIsChecked && mPanel != null)
            {
                mPanel.OpenCantFindSanXiaoOBJTip(false);
            }
            CloseTip();
            mTipFromCard = null;
            mTipToCard = null;
            mIdleTime = 0f;
            mIsChecked = false;
        }
    }
}

/*
 * Shows a reward popup with a number and a type-specific title. After one second of updates it
 * builds a sub-panel inside the content root. When that panel reports its playback is over, the
 * click tip starts pulsing and clicks are accepted. A click then runs the close effect, the
 * caller's close callback, and closes the page. mIsWaitShowPanel and mTimer drive the delay, and
 * mIsPlayerOver gates clicks; OnActive resets all three each time the page opens.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class LuckyUI : BaseUI
    {
        public enum EType
        {
            ELevelUp,
            ETiantiRank
        }

        private EventTriggerListener listener;
        private SetArtText mArtText;
        private Text mTxtNum;
        private RectTransform mPanelRoot;
        private CanvasGroup mCanvasGroupTipClick;
        private bool mIsPlayerOver;

        private LuckyUIParam mParam;
        private LuckyBasePanel mPanel;
        private float mTimer;
        /// <summary>
        /// Starts true and is set true again in OnActive; OnUpdate adds time only while it is true,
        /// so the panel is built once per activation.
        /// </summary>
        private bool mIsWaitShowPanel = true;

        public LuckyUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/LuckyUI/LuckyUI";
        }

        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);
            if (mIsWaitShowPanel)
            {
                mTimer += deltaTime;
                // With deltaTime near 0.0167 per frame, about 60 frames pass before this
                // one-second threshold is reached.
                if (mTimer >= 1)
                {
                    mTimer = 0;
                    mIsWaitShowPanel = false;
                    ShowPanel();
                }
            }
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            listener = EventTriggerListener.Get(mGameObject);
            listener.onClick += OnClickUI;

            mArtText = Utilities.GetChild<SetArtText>(mTransform, "ImgTitle");
            mTxtNum = Utilities.GetChild<Text>(mTransform, "Text_number");
            mPanelRoot = Utilities.GetChild<RectTransform>(mTransform, "contentroot");
            mCanvasGroupTipClick = Utilities.GetChild<CanvasGroup>(mTransform, "TextClickTip");
            mCanvasGroupTipClick.alpha = 0;
            // The fade loops forever (-1) between 0 and 1 over 0.8 s as a yoyo, and
            // SetUpdate(true) runs it on unscaled time. It is paused at once and the tip is shrunk
            // to zero scale until the panel finishes playing.
            mCanvasGroupTipClick.DOFade(1, 0.8f).SetLoops(-1, LoopType.Yoyo).SetUpdate(true);
            mCanvasGroupTipClick.DOPause();
            mCanvasGroupTipClick.transform.localScale = Vector2.zero;
        }

        protected override void OnActive()
        {
            base.OnActive();
            // The cast uses as, and the lines below read mParam directly, so the page is expected
            // to be opened with a LuckyUIParam.
            mParam = data as LuckyUIParam;
            //开始倒计时
            mTimer = 0;
            mIsWaitShowPanel = true;
            mIsPlayerOver = false;
            mTxtNum.text = mParam.mNum.ToString();
            // Only the two EType values set a title key; any other value keeps whatever key the
            // art text already had.
            switch (mParam.mType)
            {
                case EType.ELevelUp:
                    mArtText.Keys = Utilities.GetLanguage("meishuzi_222");
                    break;
                case EType.ETiantiRank:
                    mArtText.Keys = Utilities.GetLanguage("meishuzi_210");
                    break;
            }
        }

        protected override void OnHide()
        {
            base.OnHide();
            // The panel is hidden, destroyed and dropped, so the next activation builds a fresh
            // one in ShowPanel.
            mPanel.Hide();
            mPanel.Destroy();
            mPanel = null;
        }

        #region private methods

        private void OnClickUI(GameObject go)
        {
            // Clicks are ignored until the panel's play-over callback has set this flag.
            if (mIsPlayerOver)
            {
                // Inside the close effect's completion, the caller's callback runs first and the
                // page closes after it.
                Utilities.PlayUICloseEffect(mTransform, () => { if (mParam.mCloseCallBack != null) mParam.mCloseCallBack(); UIManager.ClosePage(this); });
            }
        }

        private void ShowPanel()
        {
            switch (mParam.mType)
            {
                case EType.ELevelUp:
                    mPanel = new LuckyLevelPanel(mPanelRoot);
                    break;
                case EType.ETiantiRank:
                    mPanel = new LuckyTiantiRankPanel(mPanelRoot);
                    break;
            }

            // The panel stays null when mType matches neither case; no callback is set then, so
            // clicks stay ignored.
            if (mPanel != null)
            {
                mPanel.PlayOverCallBack = () =>
                {
                    //开始交互
                    mIsPlayerOver = true;
                    mCanvasGroupTipClick.transform.localScale = Vector2.one;
                    mCanvasGroupTipClick.DOPlay();
                };
                // The callback is assigned before Active, so it is already in place when the
                // panel's playback ends.
                mPanel.Active(mParam.mParam);
            }
        }

        #endregion private methods
    }
}

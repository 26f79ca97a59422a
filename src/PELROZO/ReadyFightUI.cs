/*
 * Pop-up ready-fight screen that builds its sub-panels from the ReadyFightParam it is shown with.
 * On each activation it creates a formation panel on the left root. Only for TiantiPvpCall does it
 * also create a bottom button panel and a right power panel, and it activates each panel with the
 * same param. On hide, each created panel is hidden, destroyed and set to null, so the next
 * activation builds new ones.
 */
namespace PELROZO
{
    using UEObject = UnityEngine.Object;
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;
    using ProtoMessage;
    using System;

    public class ReadyFightUI : BaseUI
    {
        private RectTransform mRootLeft;
        private RectTransform mRootRight;
        private RectTransform mRootBottom;
        private BasePanel mFormaitonPanel;
        private BasePanel mBottomPanel;
        private BasePanel mRightPanel;
        private ReadyFightParam mParam;

        public ReadyFightUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
        {
            uiPath = "Prefab/UI/ReadyFightUI/ReadyFightMainUI";
            SetUseBlurBg();
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            mRootLeft = Utilities.GetChild<RectTransform>(mTransform, "root_left");
            mRootRight = Utilities.GetChild<RectTransform>(mTransform, "root_right");
            mRootBottom = Utilities.GetChild<RectTransform>(mTransform, "root_bottom");
            // The callback comes from the mParam of the latest activation. The button closes the
            // page before invoking it.
            Utilities.GetChild<Button>(mTransform, "btn_close", () =>
            {
                UIManager.ClosePage(this);
                if (mParam.mCloseCallback != null)
                {
                    mParam.mCloseCallback();
                }
            });
        }

        protected override void OnActive()
        {
            base.OnActive();
            // data is the value the page was shown with. ShowPanels reads mBattleType from it, so
            // it must be a ReadyFightParam.
            mParam = data as ReadyFightParam;
            ShowPanels();
        }

        protected override void OnHide()
        {
            base.OnHide();
            if (mFormaitonPanel != null)
            {
                mFormaitonPanel.Hide();
                mFormaitonPanel.Destroy();
            }
            if (mBottomPanel != null)
            {
                mBottomPanel.Hide();
                mBottomPanel.Destroy();
            }
            if (mRightPanel != null)
            {
                mRightPanel.Hide();
                mRightPanel.Destroy();
            }
            mFormaitonPanel = null;
            mBottomPanel = null;
            mRightPanel = null;
        }

        private void ShowPanels()
        {
            mFormaitonPanel = new ReadyFightPanelFormation(mRootLeft);
            mFormaitonPanel.Active(mParam);
            // Other battle types get only the formation panel. mBottomPanel and mRightPanel stay
            // null, as OnHide left them, so the null checks below skip them.
            switch (mParam.mBattleType)
            {
                case BattleTypeEnum.TiantiPvpCall:
                    mBottomPanel = new ReadyFightPanelBtnGeneral(mRootBottom);
                    mRightPanel = new ReadyFightPanelRightTianti(mRootRight);
                    break;
                default:
                    break;
            }
            if (mBottomPanel != null)
            {
                mBottomPanel.Active(mParam);
            }
            if (mRightPanel != null)
            {
                mRightPanel.Active(mParam);
            }
        }
    }
}

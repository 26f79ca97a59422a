/*
 * Right-hand panel for TiantiPvpCall battles that shows battle power and has a button to request a
 * monster call from the PVPModule. OnActive reads the starting power from the Res_CS_IntoTTPVPView
 * in the param's content and subscribes to two notifications, which OnHide removes. A formation
 * change requests mirror image battle view info, and the PVP_MIRRORIMAGE_INFO_UPDATE reply carries
 * a view whose BattlePower replaces the shown value.
 */
namespace PELROZO
{
    using UEObject = UnityEngine.Object;
    using UnityEngine;
    using UnityEngine.UI;
    using ProtoMessage;
    using System;

    public class ReadyFightPanelRightTianti : BasePanel
    {
        private Text mTxtPower;
        private Button mBtnReCallMonster;
        private ReadyFightParam mParam;
        private long mDisplayPower;
        public ReadyFightPanelRightTianti(Transform parentTransform) : base(parentTransform, "ReadyFightUI/ReadyFightPanel_right_tianti")
        {
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();
            mTxtPower = Utilities.GetChild<Text>(mTransform, "txt_power");
            mBtnReCallMonster = Utilities.GetChild<Button>(mTransform, "ReCallMonsterBtn", OnClick);
        }

        protected override void OnActive(object data = null)
        {
            mParam = data as ReadyFightParam;
            // mContent is expected to be a Res_CS_IntoTTPVPView. The result of the as cast is used
            // without a null check.
            var mBattleViewRes = mParam.mContent as Res_CS_IntoTTPVPView;
            mTxtPower.text = $"{mBattleViewRes.BattlePower}";
            mDisplayPower = mBattleViewRes.BattlePower;
            MessageController.Instance.AddNotification("FORMATION_CHANGE", FormationChangeHandler);
            MessageController.Instance.AddNotification("PVP_MIRRORIMAGE_INFO_UPDATE", UpdataPowerHandler);
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("FORMATION_CHANGE", FormationChangeHandler);
            MessageController.Instance.RemoveNotification("PVP_MIRRORIMAGE_INFO_UPDATE", UpdataPowerHandler);
        }

        private void OnClick()
        {
            var mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
            mPVPModule.ReqCallMonster();
        }

        private void FormationChangeHandler(Notification handler)
        {
            var mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
            mPVPModule.ReqMirrorImageBattleViewInfos();
        }

        private void UpdataPowerHandler(Notification handler)
        {
            // Expects the notification content to be the same response type read in OnActive.
            var mBattleViewRes = handler.Content as Res_CS_IntoTTPVPView;
            mDisplayPower = mBattleViewRes.BattlePower;
            mTxtPower.text = mDisplayPower.ToString();
        }
    }
}

/*
 * Bottom panel of the ready-fight screen with a single button that opens the formation page. It
 * keeps the ReadyFightParam passed to OnActive so that a click knows which battle type's formation
 * to open.
 */
namespace PELROZO
{
    using UEObject = UnityEngine.Object;
    using UnityEngine;
    using UnityEngine.UI;
    using UnityEngine.Events;
    using ProtoMessage;
    using System;
    using DG.Tweening;
    using Google.Protobuf.Collections;

    public class ReadyFightPanelBtnGeneral : BasePanel
    {
        private ReadyFightParam mParam;

        public ReadyFightPanelBtnGeneral(Transform parentTransform) : base(parentTransform, "ReadyFightUI/ReadyFightPanel_btn_general")
        {
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake(data);
            Utilities.GetChild<Button>(mTransform, "ChangeBtn", OnClick);
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            mParam = data as ReadyFightParam;
        }

        private void OnClick()
        {
            // TiantiPvpCall is mapped to ZeroBattle, so this mode edits the same formation as
            // ZeroBattle, and other types pass through unchanged. mParam is set only in OnActive,
            // so the panel must be activated before a click.
            UIManager.ShowPage<FormationUI>(
                mParam.mBattleType == BattleTypeEnum.TiantiPvpCall ? BattleTypeEnum.ZeroBattle : mParam.mBattleType);
        }
    }
}

/*
 * Declares a pop-up UI, kept as ForeverPop with no collider, that loads the CardBreachSuccessPanel
 * prefab over a blurred background.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using ProtoMessage;
using DG.Tweening;

namespace PELROZO
{
    class CardBreachSuccessPanel : BaseUI
    {
        public CardBreachSuccessPanel() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
        {
            uiPath = "Prefab/UI/CardUI/CardBreachSuccessPanel";
            SetUseBlurBg();
        }
    }
}

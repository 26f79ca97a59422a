/*
 * Declares a pop-up UI, kept as ForeverPop with no collider, that loads the CardBreachPanel prefab
 * over a blurred background.
 */
using UnityEngine;
using UnityEngine.UI;
using Spine.Unity;
using ProtoMessage;
using DG.Tweening;

namespace PELROZO
{
    class CardBreachPanel : BaseUI
    {
        public CardBreachPanel() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
        {
            uiPath = "Prefab/UI/CardUI/CardBreachPanel";
            SetUseBlurBg();
        }
    }
}

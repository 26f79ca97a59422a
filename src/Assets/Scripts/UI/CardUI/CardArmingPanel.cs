/*
 * Declares a panel whose constructor only passes its parent transform and a fixed path string to
 * BasePanel.
 */
using UnityEngine;
using UnityEngine.UI;

namespace Assets.Scripts.UI.CardUI
{
    class CardArmingPanel : BasePanel
    {
        public CardArmingPanel(Transform parentTransform) : base(parentTransform, "CardUI/CardArmingPanel")
        {

        }
    }
}

/*
 * Represents one row of the collect-hurt list. Awake finds the icon, frame, two texts and two
 * scrollbars by child name. Show fills them from one CombatStatisticsInfo and sizes each bar as
 * this unit's value divided by the maximum stored in GameOverInfo. When an XLua bridge is set, it
 * replaces the C# body of its method.
 */
namespace PELROZO {
    public class CollectHurtUIItem : UnityEngine.MonoBehaviour {
        private UnityEngine.UI.Image mIcon;

        private UnityEngine.UI.Image mFrame;

        private UnityEngine.UI.Text mAttackText;

        private UnityEngine.UI.Text mHurtText;

        private UnityEngine.UI.Scrollbar mAttackBar;

        private UnityEngine.UI.Scrollbar mHurtBar;

        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_Awake;

        private static XLua.DelegateBridge __Hotfix0_Show;

        public CollectHurtUIItem() {
            XLua.DelegateBridge a = _c__Hotfix0_ctor;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            }
        }

        private void Awake() {
            XLua.DelegateBridge a = __Hotfix0_Awake;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                mIcon = Utilities.GetChild<UnityEngine.UI.Image>(base.transform, "HeadIcon", null);
                mFrame = Utilities.GetChild<UnityEngine.UI.Image>(base.transform, "ImageFrame", null);
                mAttackText = Utilities.GetChild<UnityEngine.UI.Text>(base.transform, "AttackText", null);
                mHurtText = Utilities.GetChild<UnityEngine.UI.Text>(base.transform, "HurtText", null);
                mAttackBar = Utilities.GetChild<UnityEngine.UI.Scrollbar>(base.transform, "AttackScrollbar", null);
                mHurtBar = Utilities.GetChild<UnityEngine.UI.Scrollbar>(base.transform, "HurtScrollbar", null);
                // Both texts start at "0", so a row shows zeros until Show is called.
                mAttackText.text = "0";
                mHurtText.text = "0";
            }
        }

        public void Show(GameOverInfo overInfo, CombatStatisticsInfo info) {
            XLua.DelegateBridge a = __Hotfix0_Show;
            if (a != null) {
                a.__Gen_Delegate_Imp26(this, overInfo, info);
            } else {
                // Looks up the card prototype by CardPID. If it is missing, an error is logged and
                // the icon and frame keep their prefab sprites, but the numbers and bars are still
                // filled in.
                var proto = PrototypeManager.GetInstance().GetPrototype <CardPrototype>(info.CardPID, true);
                if (null != proto) {
                    UnityEngine.Sprite sprite = ResourcesManager.LoadUISprite(proto.mHeadIcon);
                    if (null != sprite) {
                        mIcon.sprite = sprite;
                    }

                    // The frame sprite is chosen by quality; for example, quality 3 loads
                    // "BagUI/quality_frame_3".
                    sprite = ResourcesManager.LoadUISprite("BagUI/quality_frame_" + proto.mQuality);
                    if (null != sprite) {
                        mFrame.sprite = sprite;
                    }
                }
                else {
                    GameDebug.LogError("战斗统计错误：pid =" + info.CardPID);
                }
                mAttackText.text = info.mAttackValue.ToString();
                mHurtText.text = info.mHurtValue.ToString();
                // Both bars are reset to zero first, so a zero or negative maximum leaves the bar
                // empty and no division happens.
                mAttackBar.size = 0f;
                mHurtBar.size = 0f;
                if (overInfo.mMaxAttackValue > 0) {
                    // Float division gives the fill fraction. For example, attack 250 against a
                    // maximum of 1000 sets size 0.25, and the unit that holds the maximum gets a
                    // full bar.
                    mAttackBar.size = (float)info.mAttackValue / (float)overInfo.mMaxAttackValue;
                }

                if (overInfo.mMaxHurtValue > 0) {
                    mHurtBar.size = (float)info.mHurtValue / (float)overInfo.mMaxHurtValue;
                }
            }
        }
    }
}

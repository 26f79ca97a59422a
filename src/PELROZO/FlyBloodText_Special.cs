/*
 * Animates a special damage number. It resizes to the text length and greys the text for the Self
 * camp, clearing the grey otherwise. It then runs the same jolt, pop and 100-unit rise as the miss
 * marker while fading the text to 0.3 alpha over 0.6s. PlayEndCallBack is called when the rise
 * ends.
 */
using DG.Tweening;

namespace PELROZO {
    public class FlyBloodText_Special : FlyBloodText {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_OnPlay;

        public FlyBloodText_Special() {
            XLua.DelegateBridge a = _c__Hotfix0_ctor;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            }
        }

        protected override void OnPlay(EnumFightCamp camp, EFlyBloodTextType type) {
            XLua.DelegateBridge a = __Hotfix0_OnPlay;
            if (a != null) {
                a.__Gen_Delegate_Imp240(this, camp, type);
            } else {
                base.OnPlay(camp, type);
                (base.transform as UnityEngine.RectTransform).sizeDelta = new UnityEngine.Vector2(mHpText.text.Length * mTxtImgSize.x, mTxtImgSize.y);
                // Both branches set the grey state, so the result depends only on the camp, not on
                // any earlier state of this object.
                if (camp == EnumFightCamp.Self) {
                    Utilities.SetGray(mHpText, true);
                } else {
                    Utilities.SetGray(mHpText, false);
                }

                UnityEngine.Vector3 startPos = base.transform.localPosition;
                UnityEngine.Vector3 startScale = UnityEngine.Vector3.one * mInitScale;
                // The color is reset to opaque white, so the fade always starts from full alpha.
                mHpText.color = UnityEngine.Color.white;
                float target_pos_y = startPos.y + 100;
                UnityEngine.Color colorEnd = UnityEngine.Color.white;
                colorEnd.a = 0.3f;

                base.transform.DOLocalMoveX(startPos.x - 25, 0.1f, false).OnComplete(() => {
                    base.transform.DOLocalMoveX(startPos.x, 0.2f, false);
                });
                base.transform.localScale = startScale * 0.9f;

                (base.transform as UnityEngine.RectTransform).DOScale(startScale * 1.3f, 0.1f).OnComplete(() => {
                    (base.transform as UnityEngine.RectTransform).DOScale(startScale * 1f, 0.18f);
                    // The 0.6s fade ends before the 0.8s rise, so the text stays at 0.3 alpha for
                    // the last part of the climb.
                    mHpText.DOColor(colorEnd, 0.6f);

                    base.transform.DOLocalMoveY(target_pos_y, 0.8f, true).OnComplete(() => {
                        PlayEndCallBack();
                    });
                });
            }
        }
    }
}

/*
 * Animates a healing number. It adds a "+" prefix, resizes to the new length and drops the text 60
 * below where it was placed. It then scales from 0.5x to 0.8x of the base and fades out fully
 * before calling PlayEndCallBack. Unlike the other types, it does not move after the drop.
 */
using DG.Tweening;

namespace PELROZO {
    public class FlyBloodText_Cure : FlyBloodText {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_OnPlay;

        public FlyBloodText_Cure() {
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
                // The prefix is added before resizing, so the width counts it; "+350" is four
                // characters wide.
                mHpText.text = "+" + mHpText.text;
                (base.transform as UnityEngine.RectTransform).sizeDelta = new UnityEngine.Vector2(mHpText.text.Length * mTxtImgSize.x, mTxtImgSize.y);

                UnityEngine.Vector3 startPos = base.transform.localPosition;
                UnityEngine.Vector3 startScale = UnityEngine.Vector3.one * mInitScale;

                mHpText.color = UnityEngine.Color.white;

                UnityEngine.Vector3 target_pos = startPos;
                target_pos.y -= 60;

                // Copies the white color with alpha set to 0, so the fade ends fully transparent.
                UnityEngine.Color colorEnd = mHpText.color;
                colorEnd.a = 0.0f;

                // The drop is applied instantly, with no tween.
                base.transform.localPosition = target_pos;

                base.transform.localScale = startScale * 0.5f;
                (base.transform as UnityEngine.RectTransform).DOScale(startScale * 0.8f, 0.2f).OnComplete(() =>
                {
                    mHpText.DOColor(colorEnd, 0.4f).OnComplete(() => {
                        PlayEndCallBack();
                    });
                });
            }
        }
    }
}

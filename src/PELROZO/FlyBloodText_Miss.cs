/*
 * Animates a miss marker: a 25-unit jolt to the left and back, a scale pop from 0.9x to 1.3x and
 * back to 1x, then a 0.8s rise of 100, after which PlayEndCallBack fires. Unlike the other
 * subclasses, it neither resizes the transform nor fades the text.
 */
using DG.Tweening;

namespace PELROZO {
    public class FlyBloodText_Miss : FlyBloodText {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_OnPlay;

        public FlyBloodText_Miss() {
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
                UnityEngine.Vector3 startPos = base.transform.localPosition;
                UnityEngine.Vector3 startScale = UnityEngine.Vector3.one * mInitScale;
                float target_pos_y = startPos.y + 100;

                // The sideways jolt runs in parallel with the scale pop.
                base.transform.DOLocalMoveX(startPos.x - 25, 0.1f, false).OnComplete(()=> {
                        base.transform.DOLocalMoveX(startPos.x, 0.2f, false);
                });
                base.transform.localScale = startScale * 0.9f;

                (base.transform as UnityEngine.RectTransform).DOScale(startScale * 1.3f, 0.1f).OnComplete(() => {
                    (base.transform as UnityEngine.RectTransform).DOScale(startScale * 1f, 0.18f);
                    base.transform.DOLocalMoveY(target_pos_y, 0.8f, true).OnComplete(() => {
                        PlayEndCallBack();
                    });
                });
            }
        }
    }
}

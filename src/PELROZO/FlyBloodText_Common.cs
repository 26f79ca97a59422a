/*
 * Animates ordinary and cruelty damage numbers with chained DOTween tweens. A Normal hit hides the
 * image, pops the scale, rises and fades. A cruelty hit shows the image, jolts sideways, swells
 * and rises. Only these two types reach PlayEndCallBack; any other type starts no tween.
 */
using DG.Tweening;

namespace PELROZO {
    public class FlyBloodText_Common : FlyBloodText {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_OnPlay;

        public FlyBloodText_Common() {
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

                UnityEngine.Vector3 startPos = base.transform.localPosition;
                UnityEngine.Vector3 startScale = UnityEngine.Vector3.one * mInitScale;

                if (type == EFlyBloodTextType.Normal) {
                    // Normal hits hide the image by setting its scale to zero.
                    mImg.transform.localScale = UnityEngine.Vector3.zero;
                    float target_pos_y = startPos.y + 120;
                    UnityEngine.Color colorEnd = UnityEngine.Color.white;
                    colorEnd.a = 0.2f;

                    base.transform.localScale = startScale * 0.9f;
                    // This 40-unit rise over 0.4s runs alongside the scale pop: 1.3x for 0.1s,
                    // then back to 1x over 0.12s. After that, the text fades to 0.2 alpha while
                    // the number moves to 120 above its start.
                    base.transform.DOLocalMoveY(startPos.y + 40, 0.4f, false);
                    (base.transform as UnityEngine.RectTransform).DOScale(startScale * 1.3f, 0.1f).OnComplete(() => {
                        (base.transform as UnityEngine.RectTransform).DOScale(startScale * 1f, 0.12f).OnComplete(() => {
                            mHpText.DOColor(colorEnd, 0.35f);
                            // The true argument snaps the position to whole values; the end
                            // callback fires when this move completes.
                            base.transform.DOLocalMoveY(target_pos_y, 0.4f, true).OnComplete(() => {
                                PlayEndCallBack();
                            });
                        });
                    });
                } else if (type == EFlyBloodTextType.cruelty) {
                    mImg.transform.localScale = UnityEngine.Vector3.one;
                    float target_pos_y = startPos.y + 80;

                    (base.transform as UnityEngine.RectTransform).localScale = startScale * 1f;
                    // Cruelty hits jolt 60 units sideways, left for Self and right otherwise, then
                    // return over 0.2s.
                    if (camp == EnumFightCamp.Self) {
                        base.transform.DOLocalMoveX(startPos.x - 60, 0.1f, false).OnComplete(() =>
                        {
                            base.transform.DOLocalMoveX(startPos.x, 0.2f, false);
                        });
                    }
                    else
                    {
                        base.transform.DOLocalMoveX(startPos.x + 60, 0.1f, false).OnComplete(() =>
                        {
                            base.transform.DOLocalMoveX(startPos.x, 0.2f, false);
                        });
                    }

                    (base.transform as UnityEngine.RectTransform).DOScale(startScale * 2.5f, 0.1f).OnComplete(() => {
                        (base.transform as UnityEngine.RectTransform).DOScale(startScale * 1.9f, 0.2f);
                        // After swelling to 2.5x in 0.1s, the number settles to 1.9x while rising
                        // 80 over 0.5s. The end callback follows this rise.
                        base.transform.DOLocalMoveY(target_pos_y, 0.5f, true).OnComplete(() => {
                            PlayEndCallBack();
                        });
                    });
                }
            }
        }
    }
}

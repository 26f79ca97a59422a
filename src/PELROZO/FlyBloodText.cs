/*
 * Base class for floating combat numbers. Play stores the scale, adds the finish callback, writes
 * the value into the text and calls the virtual OnPlay. Subclasses run their tween in OnPlay and
 * call PlayEndCallBack at the end. PlayEndCallBack fires the stored callback once, clears it and
 * restores full text alpha. Each method defers to its XLua bridge when one is set.
 */
namespace PELROZO {
    public class FlyBloodText : UnityEngine.MonoBehaviour {
        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Text mHpText;

        [UnityEngine.SerializeField]
        protected UnityEngine.UI.Image mImg;

        [UnityEngine.SerializeField]
        protected UnityEngine.Vector2 mTxtImgSize;

        /// <summary>
        /// Invoked with this instance when the animation ends, then cleared.
        /// </summary>
        protected System.Action<FlyBloodText> mPlayerOver;

        /// <summary>
        /// Base scale set by Play; the subclass tweens multiply it.
        /// </summary>
        protected float mInitScale;

        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_Play;

        private static XLua.DelegateBridge __Hotfix0_OnPlay;

        private static XLua.DelegateBridge __Hotfix0_PlayEndCallBack;

        public FlyBloodText() {
            XLua.DelegateBridge a = _c__Hotfix0_ctor;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            }
        }

        public void Play(EnumFightCamp camp, int value, float scale, EFlyBloodTextType type, System.Action<FlyBloodText> callBack) {
            XLua.DelegateBridge a = __Hotfix0_Play;
            if (a != null) {
                a.__Gen_Delegate_Imp239(this, camp, value, scale, type, callBack);
            } else {
                mInitScale = scale;
                // Using += adds to any callback still pending from an earlier Play that never
                // reached PlayEndCallBack, so both fire at the next end.
                mPlayerOver += callBack;

                if (mHpText != null) {
                    mHpText.text = value.ToString();
                }

                OnPlay(camp, type);
            }
        }

        /// <summary>
        /// Without a bridge the base does nothing; the subclasses call it first and then animate.
        /// </summary>
        protected virtual void OnPlay(EnumFightCamp camp, EFlyBloodTextType type) {
            XLua.DelegateBridge a = __Hotfix0_OnPlay;
            if (a != null) {
                a.__Gen_Delegate_Imp240(this, camp, type);
            }
        }

        protected void PlayEndCallBack() {
            XLua.DelegateBridge a = __Hotfix0_PlayEndCallBack;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                if (mPlayerOver != null) {
                    mPlayerOver(this);
                    // Cleared after invoking, so a second end call fires nothing.
                    mPlayerOver = null;
                }

                if (mHpText != null) {
                    // Color is a struct, so it is copied, changed and then assigned back.
                    var c = mHpText.color;
                    c.a = 1f;
                    mHpText.color = c;
                }
            }
        }
    }
}

/*
 * Sends damage numbers to a text creator for each unit. Play looks up the FlyBloodTextCreator for
 * the unit's mLogicID, creating and caching one on first use. It then passes the damage to that
 * creator along with the three parent transforms given at construction. Nothing in this class
 * removes a creator once it is cached.
 */
namespace PELROZO {
    public class FlyBloodManager {
        private UnityEngine.RectTransform mRootCommonly;

        private UnityEngine.RectTransform mRootCrue;

        private UnityEngine.RectTransform mRootSpecial;

        /// <summary>
        /// Keyed by FightUnit.mLogicID, with one creator per unit.
        /// </summary>
        private System.Collections.Generic.Dictionary<long, FlyBloodTextCreator> mCreatorDic;

        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_Finalize;

        private static XLua.DelegateBridge __Hotfix0_Play;

        public FlyBloodManager(UnityEngine.RectTransform commonly, UnityEngine.RectTransform crue, UnityEngine.RectTransform special) {
            mRootCommonly = commonly;
            mRootCrue = crue;
            mRootSpecial = special;
            mCreatorDic = new System.Collections.Generic.Dictionary<long, FlyBloodTextCreator>();
            XLua.DelegateBridge a = _c__Hotfix0_ctor;
            if (a != null) {
                a.__Gen_Delegate_Imp44(this, commonly, crue, special);
            }
        }

        public void Play(FightUnit unit, Damage damage) {
            XLua.DelegateBridge a = __Hotfix0_Play;
            if (a != null) {
                a.__Gen_Delegate_Imp26(this, unit, damage);
            } else {
                FlyBloodTextCreator c = null;
                // TryGetValue runs before Add, so a repeated ID reuses the existing creator and
                // Add never receives a duplicate key.
                if (!mCreatorDic.TryGetValue(unit.mLogicID, out c)) {
                    c = new FlyBloodTextCreator();
                    mCreatorDic.Add(unit.mLogicID, c);
                }

                c.Play(unit, damage, mRootCommonly, mRootCrue, mRootSpecial);
            }
        }
    }
}

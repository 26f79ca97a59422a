/*
 * Spawns a visual effect for a skill. Play looks up the effect prototype by mFXID and builds a
 * prefab path from it. It then creates a temporarily cached FX unit, scales it uniformly, and
 * hands it to a new FXController configured with the duration and the follow-position flag.
 */
using UnityEngine;
using PELROZO.LocalGame;
using PELROZO;

namespace LocalGame
{
    /// <summary>
    /// 生成特效的Action
    /// </summary>
    public class SpawnFXAction : SkillAction
    {
        public int mFXID;
        /// <summary>在某一节点是否区分attacker和target</summary>
        public int mBindPointTarget;
        /// <summary>
        /// This field is replaced on every Play and holds only the most recently spawned effect.
        /// </summary>
        private Unit mUnit;

        /// <summary>持续时间</summary>
        public float mDuration;
        /// <summary>绑定节点</summary>
        public string mBindPointName;
        /// <summary>特效偏移量</summary>
        public Vector3 mOffset;

        /// <summary>是否跟随位置</summary>
        public bool mFollowPos;
        /// <summary>是否跟随旋转</summary>
        public bool mFollowRot;

        public SpawnFXAction() { }

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.SpawnFXAction; }
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);
            if (!mEnable) return;  // 如果Action被屏蔽 返回

            EffectPrefabPrototype effectVo = PrototypeManager.GetInstance().GetPrototype<EffectPrefabPrototype>(mFXID);
            // If the ID is unknown, the error is logged and nothing is created.
            if (effectVo == null)
            {
                GameDebug.LogError("EffectPrefabPrototype 不存在 pid " + mFXID + " 特效！");
                return;
            }

            // For example, a prototype prefab of "Hit01" gives the path "Prefab/Effect/Hit01".
            string path  = "Prefab/Effect/" + effectVo.mPrefab;
            mUnit = UnitManager.Instance.CreateUnit(EnumUnitType.FX, path, false, true, LoadCachType.Temporary);

            // Both a missing unit and a unit without a game object end the play after logging.
            if (mUnit == null || mUnit.gameObject == null)
            {
                GameDebug.LogError("EffectPrefabPrototype  pid " + mFXID + " 没有对应的预设！");
                return;
            }

            // A prototype scale of 2 gives a local scale of (2,2,2).
            mUnit.transform.localScale = new Vector3(effectVo.mScale, effectVo.mScale, effectVo.mScale);

            FXController fxController = new FXController();
            fxController.mDuration = mDuration;
            fxController.mFollowPos = mFollowPos;
            fxController.Load(mUnit);
        }
    }
}

/*
 * Runs one passive skill for its creator. The constructor loads the trigger conditions of every
 * nonzero buff in the skill and starts them; from then on, reaches come back through
 * CheckTriggerResult. When every trigger is reached, the buff is applied at once through PlayBuff,
 * or the skill is put in the creator's bullet-buff cache, and the skill enters a cooldown.
 * OnUpdate counts the cooldown down, then ResetBuff re-arms the triggers or, when the cycle count
 * runs out, raises the finish callback. Clear deletes the triggers and drops the callback.
 */
using System;
using System.Collections.Generic;

namespace PELROZO.NewBuffSystem
{
    /// <summary>
    /// //被动技能
    /// </summary>
    public class PassiveSkill
    {
        private Action<PassiveSkill> mFinishEvent;
        /// <summary>
        /// Remaining activations. ResetBuff only decrements positive values, so a negative count
        /// never reaches zero and such a skill repeats without end.
        /// </summary>
        private int mCycleTimes;


        /// <summary>
        /// True from a successful trigger check until ResetBuff clears it; while true, trigger
        /// reaches are ignored.
        /// </summary>
        private bool mIsTakeEffect;
        /// <summary>
        /// Cooldown left, in milliseconds.
        /// </summary>
        private int mCd;
        private Dictionary<EnumBuffTriggerCondition, BaseBuffTriggerCondition> mTriggerConditionDic;

        /// <summary>
        /// Holds the config of the last nonzero buff in the skill's list; PlayBuff and the cooldown
        /// use only that one.
        /// </summary>
        private BuffConfigPrototype mBuffConfig;
        private SkillUpgradePrototype mSkillInfo;

        private FightUnit mCreator;
        FightScene mPveScene;

        protected List<FightUnit> mTargets;

        private FightUnitTargetInfo mTargetInfo;

        public PassiveSkill(SkillUpgradePrototype skillInfo, FightUnit creator, Action<PassiveSkill> callBack)
        {
            mTargetInfo = new FightUnitTargetInfo();
            mFinishEvent = callBack;
            mSkillInfo = skillInfo;
            mCreator = creator;
            mTriggerConditionDic = new Dictionary<EnumBuffTriggerCondition, BaseBuffTriggerCondition>();
            mTargets = new List<FightUnit>();
            mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
            List<int> buffList = skillInfo.mBuffList;
            int count = buffList.Count;
            for (int i = 0; i < count; i++)
            {
                int buffId = buffList[i];
                // Zero IDs are skipped.
                if (buffId == 0)
                {
                    continue;
                }
                mBuffConfig = PrototypeManager.GetInstance().GetPrototype<BuffConfigPrototype>(buffId, true);
                LoadPassiveSkillTrigger(creator, mBuffConfig);
            }
            // If every trigger is already met on start, CheckTriggerResult can run here, during
            // construction.
            foreach (var o in mTriggerConditionDic)
            {
                o.Value.Start();
            }
        }

        public void OnUpdate(float dt)
        {
            // With mCycleTimes 0 the cooldown never runs, so after its first activation the skill
            // stays in effect and never re-arms.
            if (mIsTakeEffect && mCycleTimes != 0)
            {
                // dt is in seconds and mCd in ms, so at dt 0.016 each update takes 16 ms off.
                mCd -= (int) (dt*1000);
                if (mCd <= 0)
                {
                    ResetBuff();
                }
            }
        }
        /// <summary>
        /// 加载被动技能触发
        /// </summary>
        private void LoadPassiveSkillTrigger(FightUnit creator, BuffConfigPrototype buffConfig)
        {
            // Overwritten for each buff, so the last buff's cycle count wins.
            mCycleTimes = buffConfig.mCycleTimes;
            int triggerCount = buffConfig.mTriggerConditionIDs.Count;
            for (int i = 0; i < triggerCount; i++)
            {
                BuffTriggerConditionPrototype trigger = PrototypeManager.GetInstance().GetPrototype<BuffTriggerConditionPrototype>(buffConfig.mTriggerConditionIDs[i], true);
                EnumBuffTriggerCondition type = (EnumBuffTriggerCondition)trigger.mTriggerCondition;
                BaseBuffTriggerCondition triggerCondition = null;
                // Trigger types the switch does not handle leave triggerCondition null and are
                // skipped.
                switch (type)
                {
                    case EnumBuffTriggerCondition.Null:
                        triggerCondition = new NullTrigger();
                        break;
                    case EnumBuffTriggerCondition.BeHit:
                        triggerCondition = new BeHitTrigger();
                        break;
                    case EnumBuffTriggerCondition.HpLow:
                        triggerCondition = new HpLowTrigger();
                        break;
                    case EnumBuffTriggerCondition.Dodge:
                        triggerCondition = new DodgeTrigger();
                        break;
                    case EnumBuffTriggerCondition.Attack:
                        triggerCondition = new AttackTrigger();
                        break;
                    case EnumBuffTriggerCondition.ViolentAttack:
                        triggerCondition = new ViolentAttackTrigger();
                        break;
                    case EnumBuffTriggerCondition.Kill:
                        triggerCondition = new KillEnemyTrigger();
                        break;
                    case EnumBuffTriggerCondition.Dead:
                        triggerCondition = new DeadTrigger();
                        break;
                    case EnumBuffTriggerCondition.Career:
                        triggerCondition = new CareerAttackTrigger();
                        break;
                    case EnumBuffTriggerCondition.BeViolent:
                        triggerCondition = new BeViolentTrigger();
                        break;
                }
                if (triggerCondition != null)
                {
                    // Add throws if two triggers of the same type appear, whether within one buff
                    // or across the skill's buffs.
                    mTriggerConditionDic.Add(type, triggerCondition);
                    // NullTrigger reaches inside Start, so triggers are started in the
                    // constructor only after every trigger has loaded.
                    triggerCondition.Load(trigger, creator, CheckTriggerResult);
                }
            }
        }
        

        /// <summary>
        /// 触发器触发结果
        /// </summary>
        protected void CheckTriggerResult(EnumBuffTriggerCondition triggerType, bool isChance)
        {
            // Reaches that arrive while the skill is in effect or cooling down are ignored.
            if (mIsTakeEffect)
            {
                return;
            }
            // Every trigger must be reached; any trigger still unmet ends the check.
            foreach (var o in mTriggerConditionDic)
            {
                if (!o.Value.IsReach)
                    return;
            }
            // When isChance is false, the buff is not applied but the cooldown below still starts.
            if (isChance)
            {
                if (mBuffConfig.mIsBulletBuff)
                {
                    // Bullet buffs go to the creator's cache instead of being applied now.
                    mCreator.AddBulletBuffCache(this);
                }else
                {
                    PlayBuff();
                }
            }
            InCdState();
        }

        public void PlayBuff(FightUnit target = null)
        {
            // Cleared first, so targets from the previous activation never carry over, even when
            // the method returns early.
            mTargets.Clear();
            if (mCreator == null || mCreator.IsDead)
            {
                return;
            }
            if (mBuffConfig.mTargetIsEnemy)
            {
                var mainTarget = target;
                // Target order is: the explicit target, then the creator's locked target unless
                // mIsFarthest, then a scene lookup. With no target found, nothing is applied.
                if (!mSkillInfo.mIsFarthest && mainTarget == null)
                    mainTarget = mCreator.AttackLockTarget;
                if (mainTarget == null && mPveScene.GetFightUnitTarget(ref mTargetInfo, mCreator, !mSkillInfo.mIsFarthest))
                    mainTarget = mTargetInfo.mFightUnit;
                if (mainTarget == null)
                    return;
                mTargets.Add(mainTarget);
            }
            else
            {
                mTargets.Add(mCreator);
            }
            // Extra targets are gathered around the first one by GetNearbyTarget, which fills
            // mTargets through ref.
            if (mSkillInfo.mAttackNum > 1)
                mPveScene.GetNearbyTarget(mTargets[0], mSkillInfo.mAttackNum, mSkillInfo.mRange, ref mTargets, false);

            int count = mTargets.Count;
            for (int i = 0; i < count; i++)
            {
                if (!mTargets[i].IsDead)
                {
                    // Each living target gets its own MyGameBuff built from the same config and
                    // the shared trigger dictionary.
                    MyGameBuff buff = new MyGameBuff();
                    buff.Load(mCreator, mTargets[i], mBuffConfig, mTriggerConditionDic);
                    mTargets[i].AddBuff(buff);
                }
            }
        }
        /// <summary>
        /// 进入CD状态
        /// </summary>
        private void InCdState()
        {
            mIsTakeEffect = true;
            mCd = mBuffConfig.mCD;
        }

        /// <summary>
        /// 重置BUFF
        /// </summary>
        private void ResetBuff()
        {
            // With mCycleTimes 2: the first activation and cooldown bring the count to 1 and
            // re-arm the triggers. The second activation and cooldown bring it to 0 and fire the
            // finish callback, leaving the skill in effect for good.
            if (mCycleTimes > 0)
            {
                mCycleTimes--;
            }
            if (mCycleTimes == 0)
            {
                if (mFinishEvent != null)
                {
                    mFinishEvent(this);
                }
                return;
            }
            foreach (var o in mTriggerConditionDic)
            {
                // Reaches raised while the triggers reset still meet the mIsTakeEffect guard in
                // CheckTriggerResult and are ignored.
                o.Value.Reset();
            }
            mIsTakeEffect = false;
        }

        public void Clear()
        {
            foreach (var o in mTriggerConditionDic)
            {
                // Deletes each trigger, then empties the dictionary and drops the finish callback,
                // so the skill neither reacts nor reports afterwards.
                o.Value.Delete();
            }
            mTriggerConditionDic.Clear();
            mFinishEvent = null;
        }
    }
}

/*
 * Turns a passive skill's buff configs into trigger conditions and applies buffs when all of those
 * conditions are met. The constructor loads one condition object per trigger type for each
 * non-zero buff ID and then starts them. Conditions report through CheckTriggerResult, which
 * applies the buff to the chosen targets once every condition is reached and then enters a
 * cooldown. OnUpdate counts that cooldown down, and ResetBuff then either resets the conditions
 * for another cycle or, when the cycles run out, invokes the finish callback. Clear deletes the
 * conditions and drops the callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace NewBuffSystem
{
    /// <summary>
    /// 被动技能 每次触发结束需要重置
    /// </summary>
    public class PassiveSkill
    {
        private Action<PassiveSkill> mFinishEvent; //技能被动状态结束回调
        /// <summary>
        /// Remaining cycles. At 0 the cooldown countdown stops, and a negative value is never
        /// decremented, so it never reaches 0.
        /// </summary>
        private int mCycleTimes;                   //可触发次数
        private bool mIsTakeEffect;                //是否生效
        /// <summary>
        /// Cooldown in milliseconds, which OnUpdate counts down.
        /// </summary>
        private int mCd;                           //多次触发间隔
        /// <summary>
        /// Holds one condition per trigger type, so a second condition of a type already present
        /// makes Dictionary.Add throw.
        /// </summary>
        private Dictionary<EnumBuffTriggerCondition, BaseBuffTriggerCondition> mTriggerConditionDic;

        /// <summary>
        /// Reassigned for each buff ID in the constructor, so PlayBuff and InCdState use the last
        /// non-zero one.
        /// </summary>
        private BuffConfigPrototype mBuffConfig;
        private SkillUpgradePrototype mSkillInfo;
        private FightUnit mCreator;
        private FightScene mPveScene;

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
            mPveScene = SceneManager.Instance.CurrentScene as FightScene;
            List<int> buffIDs = skillInfo.mBuffList;
            for (int i = 0, icnt = buffIDs.Count; i < icnt; i++)
            {
                int buffID = buffIDs[i];
                // Buff IDs of 0 are skipped.
                if (buffID == 0)
                {
                    continue;
                }

                mBuffConfig = PrototypeManager.GetInstance().GetPrototype<BuffConfigPrototype>(buffID);
                LoadPassiveSkillTrigger(creator, mBuffConfig);
            }
            foreach (var keyValuePair in mTriggerConditionDic)
            {
                keyValuePair.Value.Start();
            }
        }

        /// <summary>
        /// 每帧轮询
        /// </summary>
        public void OnUpdate(float dt)
        {
            if (mIsTakeEffect && mCycleTimes != 0)
            {
                // Delta seconds become whole milliseconds by truncation: a dt of 0.0166 subtracts
                // 16.
                mCd -= (int)(dt * 1000);
                if (mCd <= 0)
                {
                    ResetBuff();
                }
            }
        }


        private void LoadPassiveSkillTrigger(FightUnit creator, BuffConfigPrototype buffConfig)
        {
            // Overwritten for each buff config, so the last loaded config sets the cycle count.
            mCycleTimes = buffConfig.mCycleTimes;
            for (int i = 0, iCnt = buffConfig.mTriggerConditionIDs.Count; i < iCnt; i++)
            {
                var itemTriggerConditionProto = PrototypeManager.GetInstance().GetPrototype<BuffTriggerConditionPrototype>(buffConfig.mTriggerConditionIDs[i]);
                // A trigger value outside the listed cases leaves the condition null, and it is
                // not added.
                EnumBuffTriggerCondition itemTriggerCondition = (EnumBuffTriggerCondition)itemTriggerConditionProto.mTriggerCondition;
                BaseBuffTriggerCondition triggerCondition = null;
                switch (itemTriggerCondition)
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
                    mTriggerConditionDic.Add(itemTriggerCondition, triggerCondition);
                    // The constructor starts the conditions once every one has loaded, so the
                    // passive can fire from construction on. CheckTriggerResult is the only path
                    // by which conditions report.
                    triggerCondition.Load(itemTriggerConditionProto, creator, CheckTriggerResult);
                }
            }
        }


        //施放时机检查
        protected void CheckTriggerResult(EnumBuffTriggerCondition triggerType, bool isChance)
        {
            //生效状态直接返回
            if (mIsTakeEffect)
            {
                return;
            }
            //check条件结果
            foreach (var keyValuePair in mTriggerConditionDic)
            {
                // Every condition must be reached, and any one still pending ends the check with
                // no effect.
                if (!keyValuePair.Value.IsReach)
                {
                    return;
                }
            }

            // The cooldown starts whether or not the chance succeeded, so a failed roll still uses
            // up a cycle.
            if (isChance)
            {
                PlayBuff();
            }
            InCdState();
        }

        private void PlayBuff()
        {
            mTargets.Clear();
            // A missing or dead creator applies nothing, but the caller still enters the cooldown.
            if (mCreator == null || mCreator.IsDead)
            {
                return;
            }

            // Enemy-targeted buffs pick their primary target the same way Skill.Play does, and
            // otherwise the creator buffs itself.
            if (mBuffConfig.mTargetIsEnemy)
            {
                FightUnit target = null;
                if (!mSkillInfo.mIsFarthest)
                {
                    target = mCreator.GetFristAttackTarget();
                }

                if (target == null)
                {
                    bool selected = mPveScene.GetFightUnitTarget(ref mTargetInfo, mCreator, !mSkillInfo.mIsFarthest);
                    if (selected)
                    {
                        target = mTargetInfo.mFightUnit;
                    }
                }
                mTargets.Add(target);
            }
            else
            {
                mTargets.Add(mCreator);
            }

            if (mSkillInfo.mAttackNum > 1)
            {
                // The scene's nearby query gets the primary target, mAttackNum and mRange, and its
                // results are appended after the primary.
                List<FightUnit> targets = mPveScene.GetNearbyTarget(mTargets[0], mSkillInfo.mAttackNum, mSkillInfo.mRange);
                if (targets != null && targets.Count > 0)
                {
                    mTargets.AddRange(targets);
                }
            }

            for (int i = 0, iCnt = mTargets.Count; i < iCnt; i++)
            {
                // Each target gets its own buff instance, and each instance carries the shared
                // condition dictionary.
                MyGameBuff item = new MyGameBuff();
                item.Load(mCreator, mTargets[i], mBuffConfig, mTriggerConditionDic);
                mTargets[i].AddBuff(item);
            }
        }

        //进入技能cd状态
        private void InCdState()
        {
            // While this is true, CheckTriggerResult returns at once; ResetBuff clears it.
            mIsTakeEffect = true;
            mCd = mBuffConfig.mCD;
        }


        //技能cd完成 恢复其他依赖条件
        private void ResetBuff()
        {
            // Example: starting at 2, the first cooldown expiry leaves 1 and resets the
            // conditions, and the second leaves 0 and fires the callback.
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
                // Returning here keeps mIsTakeEffect true, so no further triggers apply, and the
                // zero count stops OnUpdate from counting down.
                return;
            }

            foreach (var keyValuePair in mTriggerConditionDic)
            {
                // Conditions are reset for the next cycle before triggers are accepted again.
                keyValuePair.Value.Reset();
            }
            mIsTakeEffect = false;
        }

        public void Clear()
        {
            foreach (var keyValuePair in mTriggerConditionDic)
            {
                keyValuePair.Value.Delete();
            }
            mTriggerConditionDic.Clear();
            // With the callback dropped, a later ResetBuff that reaches zero notifies no one.
            mFinishEvent = null;
        }
    }
}

/*
 * Base skill state shared by every skill: the attacker, both prototypes, a target list, a
 * millisecond timer and a finished flag. Play starts a run only after the previous one has
 * finished, Update advances the timer while it runs, and Finish ends the run, clears the targets
 * and raises AttackFinishEvent.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace PELROZO
{
    /// <summary>
    /// XLua's Hotfix attribute lets this class's methods be patched from Lua at runtime.
    /// </summary>
    [Hotfix]
    public class SkillBase
    {
        private Action mAttackFinishEvent;
        protected EnumSkillType mType;
        protected SkillPrototype mPrototype;
        protected SkillUpgradePrototype mSkillUpgradePrototype;
        protected FightController mAttacker;

        protected List<FightUnit> mTargets;

        public event Action AttackFinishEvent
        {
            add { mAttackFinishEvent += value; }
            remove { mAttackFinishEvent -= value; }
        }

        protected float mTimer = 0f;
        /// <summary>
        /// Starts true so the first Play is accepted.
        /// </summary>
        protected bool mFinished = true;

        public FightController Attacker
        {
            get { return mAttacker; }
        }

        public EnumSkillType Type
        {
            get { return mType; }
        }

        public SkillPrototype SkillProto
        {
            set { mPrototype = value; }
            get { return mPrototype; }
        }

        public SkillUpgradePrototype SkillUpgradeProto
        {
            get { return mSkillUpgradePrototype; }
        }

        public List<FightUnit> AllTarget
        {
            get { return mTargets; }
            // The setter can swap the whole list; AddTarget tolerates a null list and then adds
            // nothing.
            set { mTargets = value; }
        }

        public bool Finished
        {
            get { return mFinished; }
        }


        public SkillBase()
        {
            mTargets = new List<FightUnit>();
        }

        public virtual bool CheckPlay()
        {
            return true;
        }

        public virtual void Load(FightController attacker, SkillUpgradePrototype skillInfo, SkillPrototype skillConfig)
        {
            mAttacker = attacker;
            mPrototype = skillConfig;
            mSkillUpgradePrototype = skillInfo;
        }

        public virtual void Play()
        {
            // A call while a run is active is ignored here, and the timer is left as it is.
            if (!mFinished)
            {
                return;
            }

            mTimer = 0f;
            mFinished = false;
        }

        public virtual void Update(float deltaTime)
        {
            // Without a prototype, or after finishing, the timer stays frozen.
            if (mPrototype == null)
                return;

            if (mFinished)
            {
                return;
            }

            mTimer += deltaTime * 1000f; // 秒转毫秒
        }

        protected virtual void Finish()
        {
            mFinished = true;

            // Targets are cleared before subscribers run, so handlers see an empty AllTarget.
            mTargets.Clear();

            if (mAttackFinishEvent != null)
            {
                mAttackFinishEvent();
            }
        }

        public void AddTarget(FightUnit target)
        {
            if (mTargets != null)
            {
                // Null units are added as given, with no duplicate check.
                mTargets.Add(target);
            }
        }

        public void AddTarget(List<FightUnit> list)
        {
            if (mTargets != null)
            {
                mTargets.AddRange(list);
            }
        }
    }
}

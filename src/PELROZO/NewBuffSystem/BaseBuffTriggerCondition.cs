/*
 * Base for a buff trigger that listens for an event on its owner and reports once. Start registers
 * the listener. Reach flags the trigger, calls back with its type and a chance roll, then
 * unregisters until Reset re-arms it. Delete unregisters for good, and subclasses supply the event
 * hooks.
 */
using System;

namespace PELROZO.NewBuffSystem
{
    public class BaseBuffTriggerCondition
    {
        protected bool mIsReach;
        protected EnumBuffTriggerCondition mTriggerType;
        protected Action<EnumBuffTriggerCondition, bool> mReach;
        protected FightUnit mOwner;
        protected BuffTriggerConditionPrototype mProteype;
        public BaseBuffTriggerCondition()
        {
        }

        public bool IsReach { get { return mIsReach; } }

        public virtual void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            mProteype = triggerPrototype;
            mReach = reachCallBack;
            mOwner = owner;
            mTriggerType = (EnumBuffTriggerCondition)triggerPrototype.mTriggerCondition;
            mIsReach = false;
        }
        public virtual void Start()
        {
            RegisterEvent();
        }
        protected void Reach()
        {
            mIsReach = true;
            if (mReach != null)
            {
                mReach(mTriggerType, IsChance());
            }
            // Unregistering after the callback stops the trigger from firing again before Reset.
            UnRegisterEvent();
        }
        public virtual void Reset()
        {
            mIsReach = false;
            RegisterEvent();
        }
        public virtual void Delete()
        {
            UnRegisterEvent();
        }
        protected virtual void RegisterEvent()
        {
        }

        protected virtual void UnRegisterEvent()
        {
        }


        protected bool IsChance()
        {
            // Chance is a percentage: 100 and 0 skip the roll, and otherwise GetRandomNumber(99)
            // from the owner's module is compared inclusively against it.
            if (mProteype.mChance == 100) return true;
            if (mProteype.mChance == 0) return false;
            ulong def = mOwner.GetModule.GetRandomNumber(99);
            if ((int)def <= mProteype.mChance) return true;
            return false;
        }
    }
}

/*
 * Base lifecycle for one buff effect on a fight unit. Load reads the prototype's life rule and
 * OnStart marks the effect active. OnUpdate is driven each frame to fire interval ticks through
 * DoOnce and to end the effect. Finish runs Reset before raising the end callback, so subclasses
 * undo their effects in Reset.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class BaseBuffResult
    {
        public enum ERelativeTarget
        {
            creator = 0,
            holder = 1
        }
        public enum ELifeType
        {
            time = 0,
            attack = 1
        }

        protected FightUnit mCreator;
        protected FightUnit mHolder;
        protected BuffResultPrototype mBuffResultPrototype;
        protected ELifeType mLifeType;
        protected Action<BaseBuffResult> mFinish;
        protected bool mIsFinish = false;
        protected Dictionary<EnumBuffTriggerCondition, BaseBuffTriggerCondition> mTriggerDic;
        protected bool mIsForever = false;//是否是永久被动
        /// <summary>
        /// Milliseconds elapsed against a time-based lifetime; cleared by Reset.
        /// </summary>
        long mLife_ms = 0;
        protected bool mHasInterval = false;
        long mInterval_ms = 0;
        /// <summary>
        /// Remaining uses for attack-type lives, loaded from mLength; only Load restores it, Reset
        /// does not.
        /// </summary>
        int mCanDoTimes = 0;

        public Action<BaseBuffResult> BuffResultEndEvent { set { mFinish = value; } }
        public bool IsFinish { get { return mIsFinish; } }

        protected List<FightUnit> mTargetList;
        public BaseBuffResult()
        {
            mTargetList = new List<FightUnit>();
        }


        ~BaseBuffResult()
        {
			Debug.Log( "~BaseBuffResult");
        }
        public virtual void Load(BuffResultPrototype prototype, FightUnit creator, FightUnit holder, Dictionary<EnumBuffTriggerCondition, BaseBuffTriggerCondition> triggerDic)
        {
            mTargetList.Clear();
            mTriggerDic = triggerDic;
            mCreator = creator;
            mHolder = holder;
            mBuffResultPrototype = prototype;
            mLifeType = (ELifeType)mBuffResultPrototype.mLifeType;
            mCanDoTimes = mBuffResultPrototype.mLength;

            //永久
            mIsForever = (mBuffResultPrototype.mLifeType == 0 && mCanDoTimes == 0) ? true : false;  
            //是否有间隔 || 回合数
            mHasInterval = (mBuffResultPrototype.mInterval > 0 && (mBuffResultPrototype.mLifeType == 1 && mCanDoTimes > 1 || mBuffResultPrototype.mLifeType == 0));
        }

        public virtual void OnStart()
        {
            mIsFinish = false;
        }
        public virtual void OnUpdate(float dt)
        {
            if (mHasInterval)
            {
                mInterval_ms += (long)(dt * 1000);
                // At most one tick per update, and the overshoot is kept: with interval 500, two
                // 300 ms updates fire once and leave 100.
                if (mInterval_ms >= mBuffResultPrototype.mInterval)
                {
                    mInterval_ms -= mBuffResultPrototype.mInterval;
                    DoOnce();
                }
            }
            if (!mIsForever)
            {
                if (mLifeType == ELifeType.time)
                {
                    mLife_ms += (long)(dt * 1000);
                    if (mLife_ms >= mBuffResultPrototype.mLength)
                    {
                        Finish();
                    }
                }
                else
                {
                    // With mLength 3 and interval 500, the ticks at 500 and 1000 ms bring the
                    // count to 1, and Finish runs in that same update.
                    if (mCanDoTimes <= 1)
                    {
                        Finish();
                    }
                }
            }
        }
        protected virtual void DoOnce()
        {
            mCanDoTimes--;
        }
        public virtual void Reset()
        {
            mLife_ms = 0;
            mInterval_ms = 0;
            mTargetList.Clear();
        }
        public virtual void Finish()
        {
            Reset();
            mIsFinish = true;
            if (mFinish != null)
            {
                mFinish(this);
            }
        }
    }
}

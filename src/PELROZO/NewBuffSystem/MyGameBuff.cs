/*
 * Represents one buff instance on one holder. Load builds one result object per result ID in the
 * buff config. PlayBuff starts the results, OnUpdate drives them until all have finished and then
 * raises the finish event, and CloseBuff finishes them early. IsSame and CanReplace compare the
 * group and priority of two buffs. Clear releases the results and listeners, and the result list
 * is null afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class MyGameBuff
    {
        private bool mIsPlay;
        private Action<MyGameBuff> mFinishEvent;
        private List<BaseBuffResult> mBuffResultList;
        private BuffConfigPrototype mBuffConfig;

        public MyGameBuff()
        {
            mBuffResultList = new List<BaseBuffResult>();
        }


        public Action<MyGameBuff> FinishEvent
        {
            // Assigning adds a handler to the multicast delegate rather than replacing it; use
            // RemoveEvent to take one off.
            set { mFinishEvent += value; }
        }

        public void RemoveEvent(Action<MyGameBuff> finish)
        {
            mFinishEvent -= finish;
        }


        public BuffConfigPrototype BuffConfig
        {
            get { return mBuffConfig; }
        }

        /// <summary>
        /// The finalizer only logs when the garbage collector reclaims a buff.
        /// </summary>
        ~MyGameBuff()
        {
            Debug.Log("~MyGameBuff");
        }

        

        

        /// <summary>
        /// 加载Buff
        /// </summary>
        /// <param name="creator">buff挂载单位</param>
        /// <param name="buffConfig">buff配置</param>
        public void Load(FightUnit creator, FightUnit holder, BuffConfigPrototype buffConfig, Dictionary<EnumBuffTriggerCondition,BaseBuffTriggerCondition> triggerDic = null)
        {
            mIsPlay = false;
            mBuffConfig = buffConfig;
            int resultCount = buffConfig.mResultIDs.Count;
            for (int i = 0; i < resultCount; i++)
            {
                BuffResultPrototype config = PrototypeManager.GetInstance().GetPrototype<BuffResultPrototype>(buffConfig.mResultIDs[i], true);
                EnumBuffResult type = (EnumBuffResult)config.mEffectType;
                BaseBuffResult result = null;
                switch (type)
                {
                    case EnumBuffResult.ReflectHurt:
                        result = new BuffResultReflectHurt();
                        break;
                    case EnumBuffResult.Property:
                        result = new BuffResultAttribute();
                        break;
                    case EnumBuffResult.HardControl:
                        result = new BuffResultHardControl();
                        break;
                    case EnumBuffResult.HitBack:
                        result = new BuffResultHitBack();
                        break;
                    case EnumBuffResult.HurtImmune:
                        result = new BuffResultHurtImmune();
                        break;
                    case EnumBuffResult.ControlImmune:
                        result = new BuffResultControlImmune();
                        break;
                }
                // Effect types the switch does not handle leave result null and are skipped, so
                // the list can be shorter than mResultIDs.
                if (result != null)
                {
                    // Each result gets the creator, the holder it acts on and the trigger
                    // dictionary. PassiveSkill.PlayBuff passes its own shared dictionary here.
                    result.Load(config, creator, holder, triggerDic);
                    mBuffResultList.Add(result);
                }
            }
        }

        /// <summary>
        /// 开始Buff
        /// </summary>
        public void PlayBuff()
        {
            int count = mBuffResultList.Count;
            for (int i = 0; i < count; i++)
            {
                mBuffResultList[i].OnStart();
            }
            // Set only after every result has started; until then OnUpdate does nothing.
            mIsPlay = true;
        }

        public void CloseBuff()
        {
            int count = mBuffResultList.Count;
            for (int i = 0; i < count; i++)
            {
                // Finish runs on every result, including ones that have already finished.
                mBuffResultList[i].Finish();
            }
        }

        /// <summary>
        /// 结果生效
        /// </summary>
        public void OnUpdate(float dt)
        {
            if (!mIsPlay)
            {
                return;
            }
            // Any unfinished result keeps the buff alive. With no results at all, the buff counts
            // as finished on its first played update.
            bool isFinish = true;
            int count = mBuffResultList.Count;
            for (int i = 0; i < count; i++)
            {
                BaseBuffResult result = mBuffResultList[i];
                if (!result.IsFinish)
                {
                    result.OnUpdate(dt);
                    isFinish = false;
                }
            }
            // Once all results are finished, the event fires on every later update too, for as
            // long as OnUpdate keeps being called.
            if (isFinish && mFinishEvent != null)
            {
                mFinishEvent(this);
            }
        }

        public void Clear()
        {
            mFinishEvent = null;
            mBuffResultList.Clear();
            // After this, PlayBuff, CloseBuff and OnUpdate must not be called, because they walk
            // the list.
            mBuffResultList = null;
        }

        public bool IsSame(MyGameBuff buff)
        {
            if (mBuffConfig.mGroup == buff.mBuffConfig.mGroup)
            {
                // Equal groups match unless both are -1: groups 5 and 5 match, but -1 and -1 do
                // not.
                if (mBuffConfig.mGroup != -1 || buff.mBuffConfig.mGroup != -1)
                {
                    return true;
                }
            }
            return false;
        }

        public bool CanReplace(MyGameBuff buff)
        {
            // Returns false only when this buff's priority level is higher than the other's. For
            // example, 3 against 2 gives false, while 2 against 2 or 2 against 3 gives true.
            if (mBuffConfig.mPriorityLevel > buff.mBuffConfig.mPriorityLevel)
            {
                return false;
            }
            return true;
        }
    }
}

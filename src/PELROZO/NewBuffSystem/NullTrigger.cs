/*
 * An always-met condition: it reaches as soon as it is started and subscribes to no owner events.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class NullTrigger : BaseBuffTriggerCondition
    {
        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }

        /// <summary>
        /// 必出发器 被调用时就切换状态
        /// </summary>
        public override void Start()
        {
            //触发
            Reach();
        }

        /// <summary>
        /// There is nothing to listen for, so only the base registration runs.
        /// </summary>
        protected override void RegisterEvent()
        {
            base.RegisterEvent();
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
        }

        public override void Reset()
        {
            base.Reset();
            // Always met: it reaches only in Start, so a reset keeps it reached.
            mIsReach = true;
        }

        public override void Delete()
        {
            base.Delete();
        }
    }
}

/*
 * Knock-back step of a skill. Load reads a duration in milliseconds, a distance and a height from
 * XML. Play sends a knock-back Damage to each live target that is not already being knocked back.
 */
using UnityEngine;
using System.Xml;
using System;
namespace LocalGame
{
    /// <summary>
    /// desc: 击飞 
    /// </summary>
    public class HitBackAction : SkillAction
    {
        /// <summary>时间差异：单位毫秒 </summary>
        public int mLength_ms;
        /// <summary>距离</summary>
        public int mDistance;
        /// <summary>高度</summary>
        public int mHeight;

        public HitBackAction() { }

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.HitBackAction; }
        }

        public override void Load(XmlNode node)
        {
            Utilities.XmlParse(node, "length_ms", ref mLength_ms);
            Utilities.XmlParse(node, "distance", ref mDistance);
            Utilities.XmlParse(node, "height", ref mHeight);
        }


        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);
            if (!mEnable) return;  // 如果Action被屏蔽 返回

            int num = skill.AllTarget.Count;
            for (int i = 0; i < num; i++)
            {
                FightUnit target = skill.AllTarget[i];
                // The IsHitBack check keeps a unit that is already knocked back from being given a
                // second knock-back by this action.
                if (target != null && !target.IsDead && !target.IsHitBack)
                {
                    // This Damage constructor takes the attacker and the motion values only, with
                    // no damage percent or hit presentation.
                    Damage damage = new Damage(attacker, mLength_ms, mDistance, mHeight);
                    target.SufferDamage(damage);
                }
            }
        }
    }
}

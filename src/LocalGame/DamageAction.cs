/*
 * Damage step of a skill. Load reads the damage percent, the hit animation, the hit effect and
 * audio IDs, and an index from the XML node. Play builds one new Damage for each live target in
 * the skill's target list and applies it through SufferDamage.
 */
using UnityEngine;
using System.Xml;

namespace LocalGame
{
    /// <summary>
    /// desc:伤害 
    /// </summary>
    public class DamageAction : SkillAction
    {
        /// <summary>伤害系数</summary>
        public int mDamagePercent;
        /// <summary>被击动画</summary>
        public string mBeHitAnimation;
        /// <summary>被击特效ID</summary>
        public int mBeHitEffectID;
        /// <summary>被击音效ID</summary>
        public int mBeHitaudioID;
        /// <summary>区分是第几个伤害动作</summary>
        public int mDamageIndex;

        public DamageAction() { }

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.DamageAction; }
        }

        public override void Load(XmlNode node)
        {

            // startTime is not read here, so mStartTime keeps its default unless it is set through
            // StartTime.
            Utilities.XmlParse(node, "damagePercent", ref mDamagePercent);
            Utilities.XmlParse(node, "beHitAnimation", ref mBeHitAnimation);
            Utilities.XmlParse(node, "beHitEffectID", ref mBeHitEffectID);
            Utilities.XmlParse(node, "beHitaudioID", ref mBeHitaudioID);
            Utilities.XmlParse(node, "damageIndex", ref mDamageIndex);
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);
            if (!mEnable) return;  // 如果Action被屏蔽 返回

            // The count is read once before the loop. Null targets and targets already dead are
            // skipped rather than removed.
            int num = skill.AllTarget.Count;
            for (int i = 0; i < num; i++)
            {
                FightUnit target = skill.AllTarget[i];
                if (target != null && !target.IsDead)
                {
                    // A separate Damage object is built for every target. Each one carries the
                    // same skill parameter, percent and hit presentation values.
                    Damage damage = new Damage(skill.SkillParam, mDamagePercent, attacker, skill, mBeHitAnimation, mBeHitEffectID, mBeHitaudioID);
                    target.SufferDamage(damage);

                }
            }
        }
    }
}

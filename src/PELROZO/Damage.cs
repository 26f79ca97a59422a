/*
 * Describes one hit or effect a fight unit suffers: its kind, how much it changes HP, who caused
 * it and the hit-back motion. The public skill constructor works out a common attack from the
 * attacker's Attack property, a skill bonus, a percent and a crit roll. The static factories build
 * fixed-value kinds such as cure, poison, bomb, reflect, freeze and run away through the private
 * constructor, mostly with no attacker. The buff triggers read Type, mDamageValue and mIsCruel to
 * decide whether a hit counts.
 */
using PELROZO.LocalGame;
using UnityEngine;

namespace PELROZO
{
    public class Damage
    {
        /// <summary>
        /// BeHitTrigger and BeViolentTrigger count only common and ReflectHurt hits, so every other
        /// kind passes their filters unnoticed.
        /// </summary>
        public enum EDamageType
        {
            common = 0,		// 攻击者发起的普通伤害
            cure,			// 治疗
            hitBack,		// 击飞
            ReflectHurt, //反伤
            PetrifiedOrFrozen, //石化或冰冻
            bomb,			// 炸弹
            poison,			// 毒药
            dodge,			// 闪避
            runAway,		// 逃离
        }

        private EDamageType mType;
        public EDamageType Type
        {
            get
            {
                return mType;
            }
        }

        public FightUnit mAttacker;
        // 即将展示的伤害
        public int mDamageValue_only_show;
        //实际要处理的伤害
        public int mDamageValue;
        /// <summary>
        /// Set only by the crit branch of the skill constructor; BeViolentTrigger counts hits where
        /// it is true.
        /// </summary>
        public bool mIsCruel;

        public string mBeHitAnimation = null;
        public int mBeHitaudioID = 0;
        public int mBeHitEffectID = 0;

        /// <summary>
        /// Hit-back motion, set only by the hit-back constructor and zero for other kinds.
        /// </summary>
        public int mLength_ms;
        public int mDistance;
        public int mHeight;

        /// <summary>
        /// Leaves mType at its default, common, so each factory sets the type in its object
        /// initializer.
        /// </summary>
        private Damage(FightUnit attack)
        {
            mAttacker = attack;
        }

        public Damage(int skilldamage, int percent, FightUnit attack, Skill skill, string beHitAnimation, int beHitAudioID)
        {
            mType = EDamageType.common;
            mAttacker = attack;
            mBeHitAnimation = beHitAnimation;
            mBeHitaudioID = beHitAudioID;
            //基础伤害
            int attackValue = attack.GetProperty(EnumBattleAttributesType.Attack);
            // 技能伤害加成
            attackValue += (int)(attackValue * (skilldamage * 0.01f));             // 技能基础伤害
            // Percent scales the boosted value. For example, Attack 200, skilldamage 50 and
            // percent 50 give 200+100=300, then (int)(300*0.5)+1=151. A percent of 100 keeps the
            // value and 0 zeroes it.
            if (percent != 100)
            {
                if (percent == 0)
                {
                    attackValue = 0;
                }
                else
                {
                    attackValue = (int)(attackValue * (percent * 0.01f)) + 1;
                }
            }

            // 是否暴击计算
            ulong randomNumber = attack.GetModule.GetRandomNumber(9999);
            // A crit happens when the drawn number is below attack.Crit. The attacker's
            // ViolentAttackEvent fires before the value is scaled, and that event is what
            // ViolentAttackTrigger counts.
            if ((int)randomNumber < attack.Crit)
            {
                if (attack.ViolentAttackEvent != null)
                {
                    attack.ViolentAttackEvent();
                }
                attackValue = BattleStaticValue.CriticalDamageValue(attackValue);
                mIsCruel = true;
            }
            // 当前角色所造成的所有伤害
            mDamageValue = attackValue;
            mDamageValue_only_show = mDamageValue;
        }

        /// <summary>
        /// 击飞伤害
        /// lengthMS:击飞时长
        /// distacne:击飞距离
        /// height:击飞高度
        /// </summary>
        public Damage(FightUnit attack, int lengthMS, int distacne, int height)
        {
            mType = EDamageType.hitBack;
            mLength_ms = lengthMS;
            mDistance = distacne;
            mHeight = height;
        }
        //创建客户端假数据
        public static Damage Cure(int add)
        {
            return new Damage(null)
            {
                mType = EDamageType.cure,
                mDamageValue = add,
                mDamageValue_only_show = add
            };
        }

        /// <summary>
        /// The type is poison, so BeHitTrigger and BeViolentTrigger ignore this damage.
        /// </summary>
        public static Damage CommonNonViolent(int hurtValue)
        {
            return new Damage(null)
            {
                mType = EDamageType.poison,
                mDamageValue = hurtValue,
                mDamageValue_only_show = hurtValue
            };
        }

        public static Damage Bomb(int hurtValue)
        {
            return new Damage(null)
            {
                mType = EDamageType.bomb,
                mDamageValue = hurtValue,
                mDamageValue_only_show = hurtValue
            };
        }

        /// <summary>
        /// BuffResultReflectHurt passes the buff holder as attack, so the reflected hit names the
        /// reflecting unit as its attacker.
        /// </summary>
        public static Damage ReflectHurt(FightUnit attack, int hurtValue)
        {
            return new Damage(attack)
            {
                mType = EDamageType.ReflectHurt,
                mAttacker = attack,
                mDamageValue = hurtValue,
                mDamageValue_only_show = hurtValue
            };
        }

        public static Damage PetrifiedOrFrozen(FightUnit attack)
        {
            return new Damage(attack)
            {
                mType = EDamageType.PetrifiedOrFrozen
            };
        }

        /// <summary>
        /// Turns an already built damage into a dodge; the values stay, but the triggers' type
        /// filters now skip it.
        /// </summary>
        public void Dodge()
        {            
            mType = EDamageType.dodge;
        }

        public static Damage MonsterRunAway()
        {
            return new Damage(null)
            {
                mType = EDamageType.runAway
            };
        }
    }
}

/*
 * Base class for the timed steps of a skill. A subclass reports its kind through Type, reads its
 * settings in Load, acts in Play, and may advance over time in Update. Base Play records that the
 * action ran and which skill ran it, but only while the action is enabled.
 */
using UnityEngine;
using System;
using System.Xml;
using System.Xml.Serialization;

namespace LocalGame
{
    /// <summary>
    /// desc: 技能动作的功能函数  
    /// </summary>
    public class SkillAction
    {

        /// <summary>时间</summary>
        protected float mStartTime;
        /// <summary>是否已播放</summary>
        protected bool mPlayed;
        /// <summary>当前技能</summary>
        protected Skill mCurrSkill;
        /// <summary>是否可用</summary>
        protected bool mEnable = true;

        public SkillAction() { }

        /// <summary>
        /// The base reports None; each concrete action overrides this with its own kind.
        /// </summary>
        public virtual EnumSkillActionType Type
        {
            get { return EnumSkillActionType.None; }

        }

        public bool Played
        {
            get { return mPlayed; }
        }

        public bool Enable
        {
            get { return mEnable; }
            set { mEnable = value; }
        }

        public SkillBase CurrSkill
        {
            get { return mCurrSkill; }
        }

        public float StartTime
        {
            get { return mStartTime; }
            set { mStartTime = value; }
        }

        public virtual void Load(XmlNode node)
        {
        }

        /// <summary>
        /// Subclasses call this first, yet must still check mEnable themselves, since this return
        /// only leaves the base method.
        /// </summary>
        public virtual void Play(FightUnit attacker, Skill skill)
        {
            // A disabled action stays unplayed and keeps whatever skill it held before.
            if (!mEnable) return;
            mPlayed = true;
            mCurrSkill = skill;
        }

        public virtual void Update(float deltaTime)
        {
        }
    }
}

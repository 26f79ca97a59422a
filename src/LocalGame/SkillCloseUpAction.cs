/*
 * Close-up step of a skill. Load reads the clip name, the pause start and length, the effect ID
 * and time, and the clip length from XML. Play only stores the attacker and skill on the action,
 * then sends the SKILL_CLOSE_UP_UI_OPEN notification with the action itself as its arguments. The
 * UI side reads all of these public fields from there.
 */
using UnityEngine;
using System.Xml;

namespace LocalGame
{
    /// <summary>
    /// desc: 技能特写
    /// </summary>
    public class SkillCloseUpAction : SkillAction
    {

        ///<summay> 前摇动作名称 <summay>
        public string mClipName;

        ///<summay> 特写开始时间 </summay>
        public int mPasueTime ;

        ///<summay> 停顿时间 </summay>
        public int mPasueLength_ms ;

        ///<summay> 停顿时出现的特效 </summay>
        public int mEffectID ;

        ///<summay> 特效出现时间 <summay>
        public int mEffectTime ;

        ///<summay> 特写动作播放长度 </summay>
        public int mLength_ms ;

        public FightUnit mFightUnit;

        public Skill mSkill;

        public SkillCloseUpAction() { }

        public override EnumSkillActionType Type
        {
            get { return EnumSkillActionType.SkillCloseUpAction; }
        }

        public override void Load(XmlNode node)
        {
            // These attribute names must match the skill XML exactly as spelled.
            Utilities.XmlParse(node, "clipName", ref mClipName);
            Utilities.XmlParse(node, "pasueTime", ref mPasueTime);
            Utilities.XmlParse(node, "pasueLength_ms", ref mPasueLength_ms);
            Utilities.XmlParse(node, "effectID", ref mEffectID);
            Utilities.XmlParse(node, "effectTime", ref mEffectTime);
            Utilities.XmlParse(node, "length_ms", ref mLength_ms);
        }

        public override void Play(FightUnit attacker, Skill skill)
        {
            base.Play(attacker, skill);
            if (!mEnable) return;  // 如果Action被屏蔽 返回

            // The attacker and skill are stored before the notification is sent, so a handler that
            // reads them in the same call sees the current values.
            mFightUnit = attacker;
            mSkill = skill;


            // The action is passed as both notification arguments.
            MessageController.Instance.SendNotification(GameUI.SKILL_CLOSE_UP_UI_OPEN, this, this);

        }
    }
}

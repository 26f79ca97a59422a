/*
 * Attack-audio skill action: Play runs the base step, then returns early when the action is
 * disabled or the skill has no targets.
 */
using UnityEngine;

namespace LocalGame
{
	public class AttackAudioAction : SkillAction
	{
		public int mAudioID;

		public override EnumSkillActionType Type {
			get {
				return EnumSkillActionType.AttackAudioAction;
			}
		}

		public override void Play(FightUnit attacker, Skill skill) {
			base.Play(attacker, skill);

			if(!mEnable) {
				return;
			}

			if(skill.AllTarget.Count <= 0) {
				return;
			}
		}
	}
}

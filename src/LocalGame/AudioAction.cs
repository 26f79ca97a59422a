/*
 * Plays the attacker's swing sound for the configured audio id when the skill action runs. It is
 * skipped when the action is disabled, when there is no audio player, or when the id is zero or
 * less.
 */
using UnityEngine;

namespace LocalGame
{
	public class AudioAction : SkillAction
	{
		public int mAudioID;

		public override EnumSkillActionType Type {
			get {
				return EnumSkillActionType.AudioAction;
			}
		}

		public override void Play(FightUnit attacker, Skill skill) {
			base.Play(attacker, skill);

			if(!mEnable) {
				return;
			}

			if(attacker.AudioPlayer != null && mAudioID > 0) {
				attacker.AudioPlayer.PlaySwing(mAudioID, true);
			}
		}
	}
}

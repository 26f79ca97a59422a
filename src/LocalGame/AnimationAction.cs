/*
 * Plays a named animation clip on the attacker when the skill action runs, after reading the clip
 * name, length, wrap mode, cross-fade and weapon-trail flags from XML.
 */
using System.Xml;
using UnityEngine;

namespace LocalGame
{
	public class AnimationAction : SkillAction
	{
		public string mClipName; // 动作名字
		public WrapMode mWrapMode; // 动画环绕模式
		public float mLength_ms; // 动画持续时间
		public bool mCrossFade; // 切换到下一个动作时将动作融合
		public bool mEndToIdle; // 动画播放完毕后是否播放idle动作
		public bool mWeaponTrail; // 是否开启刀光

		public override EnumSkillActionType Type {
			get {
				return EnumSkillActionType.AnimationAction;
			}
		}

		public override void Load(XmlNode node) {
			base.Load(node);
			
			// These attributes are required: for a missing one the indexer returns null and
			// reading Value throws.
			mClipName = node.Attributes["clipName"].Value;
			mLength_ms = float.Parse(node.Attributes["length_ms"].Value);
			mWrapMode = (WrapMode)System.Enum.Parse(typeof(WrapMode), node.Attributes["wrapMode"].Value);
			mCrossFade = bool.Parse(node.Attributes["crossFade"].Value);
			mWeaponTrail = bool.Parse(node.Attributes["weaponTrail"].Value);

			int t = 0;
			Utilities.XmlParse(node, "endToIdle", ref t);
			// endToIdle is stored as an integer, and only 1 counts as true.
			mEndToIdle = t == 1 ? true : false;
		}
		
		public override void Play(FightUnit attacker, Skill skill) {
			base.Play(attacker, skill);
			attacker.Play(mClipName, false);
		}

	}
}

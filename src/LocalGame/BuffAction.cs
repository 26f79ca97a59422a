/*
 * Applies a buff from the skill's upgrade buff list, picked by the index read from XML. A self
 * buff goes to the attacker and, for area skills, to nearby units as well; otherwise every live
 * skill target gets the buff.
 */
using System.Xml;
using UnityEngine;
using System.Collections.Generic;

namespace LocalGame
{
	public class BuffAction : SkillAction
	{
		public override EnumSkillActionType Type {
			get {
				return EnumSkillActionType.BuffAction;
			}
		}

		protected int mIndex = -1;
		public int Index {
			get {
				return mIndex;
			}
			set {
				mIndex = value;
			}
		}
		private bool mTargetIsEnemy = true;
		/// <summary>
		/// Captured once, when the action object is created, from whichever scene is current at
		/// that moment.
		/// </summary>
		FightScene mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
		public override void Load(XmlNode node) {
			Utilities.XmlParse(node, "buffIndex", ref mIndex);
			Utilities.XmlParse(node, "targetIsEnemy", ref mTargetIsEnemy);
		}

		public override void Play(FightUnit attacker, Skill skill) {
			base.Play(attacker, skill);
			if(!mEnable)
				return;
			// mIndex defaults to -1, so XML must set it before Play, because it indexes mBuffList
			// directly.
			int id = skill.SkillUpgradeProto.mBuffList[mIndex];
			if(!mTargetIsEnemy)//对自己的buff
            {
				NewBuffSystem.MyGameBuff buff = CreateBuff(id, attacker, attacker);
				attacker.AddBuff(buff);

				// The self buff spreads only when the skill has a range and hits more than one
				// target. For example, mAttackNum 3 with mRange 5 passes both values to the
				// scene's nearby search, and each live unit returned gets its own buff.
				if (skill.SkillUpgradeProto.mRange > 0 && skill.SkillUpgradeProto.mAttackNum > 1)
				{
					List<FightUnit> list = mPveScene.GetNearbyTarget(attacker, skill.SkillUpgradeProto.mAttackNum, skill.SkillUpgradeProto.mRange, false);
					if (null != list)
					{
						int count = list.Count;
						for (int i = 0; i < count; ++i)
						{
							FightUnit tar = list[i];
							if (null != tar && !tar.IsDead)
							{
								var tarbuff = CreateBuff(id, attacker, tar);
								tar.AddBuff(tarbuff);
							}
						}
					}
				}
			}
			else
            {
				int count = skill.AllTarget.Count;
				for (int i = 0; i < count; ++i) {
					FightUnit tar = skill.AllTarget[i];
					if (null != tar && !tar.IsDead) {
						var buff = CreateBuff(id, attacker, tar);
						tar.AddBuff(buff);
					}
				}
			}
		}

		/// <summary>
		/// Each holder gets a fresh MyGameBuff loaded from the buff config prototype, with the
		/// attacker as its creator.
		/// </summary>
		private NewBuffSystem.MyGameBuff CreateBuff(int buffConfigId, FightUnit creator, FightUnit holder)
		{
			var buffconfig = PrototypeManager.GetInstance().GetPrototype<BuffConfigPrototype>(buffConfigId, true);
			NewBuffSystem.MyGameBuff buff = new NewBuffSystem.MyGameBuff();
			buff.Load(creator, holder, buffconfig, null);
			return buff;
		}
	}
}

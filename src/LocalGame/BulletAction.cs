/*
 * Fires a bullet from the attacker at the skill's first target, or at a unit the scene picks when
 * that target is missing or dead. Play spawns the bullet and subscribes OnBulletReached. When the
 * bullet arrives, that handler builds a Damage from the skill and the hit settings loaded from
 * XML, then unsubscribes itself.
 */
using System.Xml;
using UnityEngine;
using System;

namespace LocalGame
{
	public class BulletAction : SkillAction
	{
		public int mBullletID;
		public string mBindPointName; // 子弹挂载点
		public int mDamagePercent; // 子弹伤害百分比
		public string mBeHitAnimation;	//受击动作
		public int mBeHitEffectID;		//受击特效ID
		public int mBeHitaudioID;		//受击音效ID
		/// <summary>
		/// Kept from the latest Play for OnBulletReached, which runs later, when the bullet
		/// arrives.
		/// </summary>
		private FightUnit mAttacker = null;
		protected FightUnitTargetInfo mTargetInfo = null;

		public override EnumSkillActionType Type {
			get {
				return EnumSkillActionType.BulletAction;
			}
		}

		public override void Load(XmlNode node) {
			Utilities.XmlParse(node, "id", ref mBullletID);
			Utilities.XmlParse(node, "bindPointName", ref mBindPointName);
			Utilities.XmlParse(node, "damagePercent", ref mDamagePercent);
			Utilities.XmlParse(node, "beHitAnimation", ref mBeHitAnimation);
			Utilities.XmlParse(node, "beHitEffectID", ref mBeHitEffectID);
			Utilities.XmlParse(node, "beHitaudioID", ref mBeHitaudioID);
			// The same target info object is reused by every fallback search in Play.
			mTargetInfo = new FightUnitTargetInfo();
		}

		public override void Play(FightUnit attacker,Skill skill) {
			base.Play(attacker, skill);
			if(!mEnable) {
				return;
			}
			mAttacker = attacker;
			FightUnit target = null;
			if(skill.AllTarget[0] != null && !skill.AllTarget[0].IsDead) {
				target = skill.AllTarget[0];
			} else {
				//目标死亡或者不存在则寻找最近的目标	
				if(BattleHelper.GetInstance().Scene.GetFightUnitTarget(ref mTargetInfo, attacker, !skill.SkillUpgradeProto.mIsFarthest)) {
					target = mTargetInfo.mFightUnit;
				} else {
					target = null;
				}
			}
			if(target == null) {
				return;
			}

			BulletController ctrl = BattleHelper.GetInstance().Scene.AddBulletInScene(mBullletID, attacker);
			// Only bullets flagged to track are given the target.
			if(ctrl.mTrackTarget) {
				ctrl.Target = target;
			}
			ctrl.BulletReachEvent += OnBulletReached;
		}

		private void OnBulletReached(BulletController ctrl) {
			FightUnit target = ctrl.Target;
			if (target != null && !target.IsDead)
			{	
				// The damage carries mDamagePercent together with the hit animation, effect and
				// audio ids loaded from XML.
				Damage damage = new Damage(mCurrSkill.SkillParam, mDamagePercent, mAttacker, mCurrSkill, mBeHitAnimation, mBeHitEffectID, mBeHitaudioID);
				target.SufferDamage(damage);
			}
			// Because the handler unsubscribes here, each bullet applies damage through it at most
			// once.
			ctrl.BulletReachEvent -= OnBulletReached;

		}

	}
}

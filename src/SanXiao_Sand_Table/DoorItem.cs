/*
 * A board item using the door Spine. After eating a card it shakes, and once the shake ends, if
 * the item is dead, it summons a monster of the eaten card's career. The monster's level is raised
 * one step below yellow. Then it finishes eating.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace SanXiao_Sand_Table
{
	/// <summary>
	/// 女人门
	/// </summary>
	public class DoorItem : SanXiaoItem
	{
		public DoorItem() : base()
		{
		}
		protected override void OnAwake()
		{
			base.OnAwake();
			mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/doorSpine";
		}

		protected override void OnEatSanXiaoCard(EQualityLevel level, int cardUpgradeID, ECareerTypeID careerType)
		{
			base.OnEatSanXiaoCard(level, cardUpgradeID, careerType);
			DoShake().OnComplete( () =>
			 {
				 CallMonster(level, cardUpgradeID, careerType);				 
			 });
		}

		private void CallMonster(EQualityLevel level, int cardUpgradeID, ECareerTypeID careerType)
		{
			if (!IsDead) return;

			// Levels below yellow go up one step, and yellow or higher passes through unchanged.
			if (level < EQualityLevel.yellow)
				level = level + 1;
			SanXiaoCompose.GetInstance().CallMonsterIntoScene(level, cardUpgradeID, careerType);
			EatOver();
		}

		protected override void EatCallBack()
		{
			base.EatCallBack();
		}
	}
}

using DG.Tweening;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using GameFramework;

namespace SanXiao_Sand_Table
{
	/// <summary>
	/// Des : 火山物品
	/// </summary>
	public class VolcanoItem : SanXiaoItem
	{
		private List<SnowBlockItem> mSnowList;
		private bool mIsSpray = false;
		private List<GameObject> mFireBallList;
		private float mTimer = 0;
		private float test = 0.2f;

		private int tempBatch = 1;

		public VolcanoItem()
		{
		}

		protected override void OnAwake()
		{
			base.OnAwake();
			mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/huoshanSpine";
			mSnowList = new List<SnowBlockItem>();
			mFireBallList = new List<GameObject>();
		}

		protected override void OnRelease()
		{
			base.OnRelease();
			mSnowList.Clear();
			mSnowList = null;
			mFireBallList = null;
		}

		protected override bool ItemHpChange(bool isAdd)
		{
			bool isDead = base.ItemHpChange(isAdd);
			if(!isDead)
			{
				DoShake();
			}
			return isDead;
		}

		protected override void OnRegisterTODO()
		{
			base.OnRegisterTODO();
			RegisterTODO(ToDoStep1);
		}

		public override void OnUpdate(float dt)
		{
			base.OnUpdate(dt);
			if(mIsSpray)
			{
				mTimer += dt;
				if(test <= mTimer)
				{
					// Subtracting instead of resetting carries leftover time, e.g. 0.25
					// accumulated leaves 0.05 toward the next shot.
					mTimer -= test;
					// SprayOnce returns false once it has used the last snow block, which stops
					// further shots.
					if(! SprayOnce())
						mIsSpray = false;
				}
			}
		}

		private bool SprayOnce()
		{
			var result = false;
			SnowBlockItem snow = mSnowList[0];
			mSnowList.Remove(snow);
			Utilities.PlayUIEffect(900928, transform.parent, transform.localPosition + new Vector3(0, 25, 0), transform.localScale.x, Quaternion.identity, false, RenderType.FRONT, 5);
			GameObject ballGameObject = Utilities.PlayUIEffect(900930, transform.parent, transform.localPosition + new Vector3(0, 25, 0), transform.localScale.x , Quaternion.identity, true, RenderType.FRONT, 5);
			mFireBallList.Add(ballGameObject);
			// Rises 800 units in 0.6 s, then snaps to the target's x position and drops onto it in
			// 0.4 s.
			ballGameObject.transform.DOLocalMoveY(ballGameObject.transform.localPosition.y + 800, 0.6f).OnComplete(() => {
				Vector3 ballPos = ballGameObject.transform.localPosition;
				ballPos.x = snow.transform.localPosition.x;
				ballGameObject.transform.localPosition = ballPos;
				ballGameObject.transform.DOLocalMove(snow.transform.localPosition, 0.4f).OnComplete(() => {
					Utilities.PlayUIEffect(900929, transform.parent, ballGameObject.transform.localPosition, transform.localScale.x, Quaternion.identity, false, RenderType.FRONT, 5);
					FireBallDelete(ballGameObject);
					// The target may already have died during the flight, in which case the hit
					// and the tempBatch count are skipped.
					if(!snow.IsDead)
					{
						snow.FireBallHit();
						tempBatch++;
					}
					//播放击打声
					if (mItemData.mEffectSoundIDs.Count > 2)
					{
						AudioManager.Instance.PlayUIAudio(mItemData.mEffectSoundIDs[2]);
					}
				});
			});
			if(0 < mSnowList.Count)
				result = true;
			return result;
		}

		private void FireBallDelete(GameObject ball)
		{
			if(mFireBallList.Contains(ball))
			{
				mFireBallList.Remove(ball);
				GameObjectManager.Instance.ReleaseGameObject(ball.name, ball);
				if(0 == mFireBallList.Count)
				{
					ToDoOver();
				}
			}
		}

		private void ToDoStep1()
		{
			mSnowList.Clear();
			var objList = SanXiaoObjectManager.GetInstance().SanXiaotItemList;
			int count = objList.Count;
			for(int i = 0; i < count; ++i)
			{
				if(objList[i] is SnowBlockItem)
				{
					mSnowList.Add(objList[i] as SnowBlockItem);
				}
			}
			// With no snow on the board the step ends at once, without starting to spray.
			if(0 == mSnowList.Count)
			{
				ToDoCallBackStep1();
				return;
			}
			mIsSpray = true;
		}

		private void ToDoCallBackStep1()
		{
			ToDoOver();
		}

		private void DoMagic(int targetIndex)
		{
			SanXiaoCard card = null;
			// Marks the card as moving only while its level-up runs, and does nothing when the
			// index has no card.
			if(SanXiaoObjectManager.GetInstance().mSanXiaoObjDic.TryGetValue(targetIndex, out card))
			{
				SanXiaoMoveHelper.GetInstance().AddMovingObjInList(card);
				card.LevelUp(1);
				SanXiaoMoveHelper.GetInstance().RemoveMovingObj(card);
			}
		}
	}
}

/*
 * A board item that uses the boxing Spine and idles on a looping "standby" animation. Its
 * registered step plays "ani_atk" once. OnUpdate waits 0.2 seconds into that attack and then
 * knocks the card one row above off the board. It then reports step 0 finished, and the attack's
 * Complete event puts it back on standby.
 */
using DG.Tweening;
using Spine;
using UnityEngine;
using UnityEngine.UI;
using AnimationState = Spine.AnimationState;

namespace SanXiao_Sand_Table
{
	/// <summary>
	/// 拳击手
	/// </summary>
	public class BoxerItem : SanXiaoItem
	{
		private TrackEntry mTrackEntry;
		private bool mIsPlaySpineAtk;
		private float mSpineTimer;
		public BoxerItem() : base()
		{
		}
		protected override void OnAwake()
		{
			base.OnAwake();
			mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/boxingSpine";
			mSpineRoot = Utilities.GetChild<RectTransform>(transform, "spineRoot", null);
		}

		public override void ItemInit(int index, SanXiaoItemPrototype data)
		{
			base.ItemInit(index, data);
			// Each init starts from the looping idle with no attack pending.
			mSkeletonGraphic.AnimationState.SetAnimation(0, "standby", true);
			mIsPlaySpineAtk = false;
		}
		protected override void OnRegisterTODO()
		{
			base.OnRegisterTODO();
			RegisterTODO(ToDoStep1);
		}


		/// <summary>
		/// 中间坚果横向特效飞出
		/// </summary>
		private void ToDoStep1()
		{
			mTrackEntry = mSkeletonGraphic.AnimationState.SetAnimation(0, "ani_atk", false);
			// When the attack ends, the item returns to the looping idle.
			mTrackEntry.Complete += SpineAtkOver;
			mIsPlaySpineAtk = true;
		}

		private void SpineAtkOver(TrackEntry track)
        {
			mSkeletonGraphic.AnimationState.SetAnimation(0, "standby", true);
			mIsPlaySpineAtk = false;
		}

		public override void OnUpdate(float dt)
		{
			base.OnUpdate(dt);
			// The timer runs only while the attack entry is live and flagged. Clearing the flag
			// and the entry afterwards makes the hit fire once per attack.
			if(mTrackEntry!=null &&mTrackEntry.Animation.Name == "ani_atk" && mIsPlaySpineAtk)
            {
				mSpineTimer += dt;
				if(mSpineTimer >= 0.2f)
                {
					ToDoCallBackStep1();
					mIsPlaySpineAtk = false;
					mSpineTimer = 0;
					mTrackEntry = null;
				}
			}
		}

		private void ToDoCallBackStep1()
		{
			int size = SanXiaoMoveHelper.GetInstance().SanXiaoPanel.mColSize;
			// Subtracting one column count gives the cell directly above. With 7 columns, index 15
			// targets 8, the same index arithmetic that Drop in SanXiaoCard uses to move down.
			int toIndex = mIndex - size;
			SanXiaoCard card = null;
			if (SanXiaoObjectManager.GetInstance().mSanXiaoObjDic.TryGetValue(toIndex, out card))
			{
				card.HitFlyEliminate();
			}
			ToDoOver(0);
		}


        //第二步骤
        private void ToDoStep2()
		{
			Vector3 rotation = transform.localRotation.eulerAngles;
			// The item turns 180 degrees over 2 seconds and then hits the cell above, reporting
			// step 1 instead of step 0.
			transform.DOLocalRotate(rotation + new Vector3(0, 0, 180), 2f, RotateMode.Fast).OnComplete(ToDoCallBackStep2);
		}

		private void ToDoCallBackStep2()
		{
			Debug.LogError("ToDoCallBack");
			int size = SanXiaoMoveHelper.GetInstance().SanXiaoPanel.mColSize;
			int toIndex = mIndex - size;
			SanXiaoCard card = null;
			if (SanXiaoObjectManager.GetInstance().mSanXiaoObjDic.TryGetValue(toIndex, out card))
			{
				card.HitFlyEliminate();
			}
			ToDoOver(1);
		}
	}
}

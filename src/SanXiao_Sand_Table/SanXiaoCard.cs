/*
 * A single card on the board. Init loads its prototypes, takes its career from the card type and
 * builds its quality sprite and Spine skin one frame later. Pointer events drive dragging, with
 * SanXiaoMoveHelper.DragCard letting only one card own a drag at a time. Every move tween
 * registers the card as moving, and MoveOver unregisters it when the tween ends. The four ways of
 * leaving the board are normal or drag-out elimination, being hit, and being eaten. All of them
 * finish in EliminateCallBack, which releases the Spine model and removes the card from
 * SanXiaoObjectManager.
 */
using DG.Tweening;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using Spine.Unity;
using GameFramework;

namespace SanXiao_Sand_Table
{
	public class SanXiaoCard : BaseSanXiaoObject
	{
		/// <summary>
		/// The career comes from the card prototype's card type in Init. Together with
		/// mComposeLevel it decides whether IsSame matches another card.
		/// </summary>
		public ECareerTypeID mCareerType;
		public EQualityLevel mComposeLevel;
		private CardPrototype cardPrototype;
		public int mCardUpgradeID;

		private Image mQImage;
		private RectTransform mSpineRoot;
		private CanvasGroup mTipBlingCanvasGroup;
		private Tweener mTipBlingTweener = null;
		private Tweener mClickCardTweener = null;

		/// <summary>
		/// First set to the card's own scale, then replaced by the Spine prefab's scale once the
		/// model is built. LevelUp multiplies it by a per-level factor, and EliminateCallBack
		/// restores it before release.
		/// </summary>
		private Vector3 mSpineInitScale;
		private GameObject mSpineGameObject;
		private SkeletonGraphic mSkeletonGraphic;

		private int mTeachingInitOrderLayer;
		private Canvas mTeachingCanvas = null;
		private bool mIsOpenTeaching = false;
		private int mTeaching_targetId = 0;
		/// <summary>
		/// Any nonzero id turns teaching mode on, and zero turns it off.
		/// </summary>
		public int Teaching_targetId
		{
			get
			{
				return mTeaching_targetId;
			}
			set
			{
				mTeaching_targetId = value;
				if (value == 0)
				{
					mIsOpenTeaching = false;
				}
				else
				{
					mIsOpenTeaching = true;
				}
			}
		}

		public bool IsOpenTeaching
		{
			get { return mIsOpenTeaching; }
		}

		/// <summary>
		/// 拖个卡
		/// </summary>
		private bool mIsDrag = false;
		#region attribute
		protected EventTriggerListener listener;
		#endregion attribute

		private Tweener mShakeTweener = null;
		private Tweener mAutoTweener = null;
		#region Life
		protected override void OnAwake()
		{
			mType = EType.eCard;
			mQImage = Utilities.GetChild<Image>(transform, "QImage", null);
			mTipBlingCanvasGroup = Utilities.GetChild<CanvasGroup>(transform, "tipBlingImg", null);
			mSpineRoot = Utilities.GetChild<RectTransform>(transform, "spineroot", null);

			listener = EventTriggerListener.Get(gameObject);
			RegisterEvent();
		}

		protected override void OnRelease()
		{
			base.OnRelease();
		}

		protected override void Enable()
		{
			base.Enable();
			// The notification is subscribed on enable and removed on disable, so disabled cards
			// ignore it.
			MessageController.Instance.AddNotification("SANXIAO_CARD_BACK_POS", PVP_Darging_TimeWarring_BackOPos_handler, false);
		}

		protected override void Disable()
		{
			base.Disable();
			MessageController.Instance.RemoveNotification("SANXIAO_CARD_BACK_POS", PVP_Darging_TimeWarring_BackOPos_handler);
		}

		public override void OnUpdate(float dt)
		{
			base.OnUpdate(dt);
		}
		#endregion Life

		#region fun
		/// <summary>
		/// The base Init(index) runs first. The first LevelUp is deferred to the end of the frame
		/// through InitLevelUp.
		/// </summary>
		public void Init(int index, int cardUpgradeID, EQualityLevel composeLv = EQualityLevel.white)
		{
			Init(index);
			mComposeLevel = composeLv;
			mCardUpgradeID = cardUpgradeID;
			CardUpgradePrototype cardUpgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mCardUpgradeID, true);
			cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(cardUpgradePrototype.mCardGroup, true);
			mCareerType = (ECareerTypeID)cardPrototype.mCardType;

			mSpineInitScale = transform.localScale;
			StartCoroutine(InitLevelUp(0));
			
		}

		public override bool IsSame(BaseSanXiaoObject obj)
		{
			if (obj == null || obj.Type != EType.eCard) return false;
			SanXiaoCard card = obj as SanXiaoCard;
			// Only career and level are compared, so cards with different upgrade ids still match
			// when both agree.
			if (card.mCareerType == mCareerType && card.mComposeLevel == mComposeLevel) return true;
			return false;
		}

		private IEnumerator InitLevelUp(int up)
		{
			yield return new WaitForEndOfFrame();
			LevelUp(up);
		}

		public bool CanLevelUp()
		{
			if (mComposeLevel < EQualityLevel.yellow)
			{
				return true;
			}
			return false;
		}

		//升阶
		public void LevelUp(int up)
		{
			mComposeLevel = mComposeLevel + up;
			// A level at or past red is held at orange.
			if (mComposeLevel >= EQualityLevel.red) mComposeLevel = EQualityLevel.orange;

			// The frame sprite is chosen by the level's integer value, and a missing sprite leaves
			// the current one in place.
			Sprite QSprite = ResourcesManager.LoadUISprite("SanXiao/sanxiaocell_" + (int)mComposeLevel);
			if (QSprite != null)
			{
				mQImage.sprite = QSprite;
			}

			//spine升级
			if (mSpineGameObject == null)
			{
				string builder = "Prefab/UI/" + cardPrototype.mTable_res;
				// The path is lower-cased and its backslashes become forward slashes, so
				// "Prefab/UI/" plus "A\B" looks up "prefab/ui/a/b".
				builder = builder.ToLower();
				builder = builder.Replace("\\", "/");
				GameObject go = ResourcesManager.Instance.GetResource(builder, true) as GameObject;
				mSpineGameObject = GameObjectManager.Instance.InstantiatePrefab(builder, go);
				// The object is named with its resource path because EliminateCallBack passes that
				// name to ReleaseGameObject.
				mSpineGameObject.name = builder;
				mSpineGameObject.transform.SetParent(mSpineRoot, false);
				mSpineGameObject.transform.localPosition = Vector3.zero;
				mSpineInitScale = mSpineGameObject.transform.localScale;
			}
			if (mSpineGameObject != null && mSkeletonGraphic == null)
			{
				mSkeletonGraphic = Utilities.GetComponent<SkeletonGraphic>(mSpineGameObject);
			}
			if (mSkeletonGraphic != null)
			{
				Utilities.ChangeSpineUISkin(mSkeletonGraphic, (int)mComposeLevel, true);
				// The Spine scale is the stored base scale times SCALE_Q_UI for the current level,
				// so each level recomputes it from the base and never compounds it.
				mSpineGameObject.transform.localScale = mSpineInitScale * SpineUnitStaticValue.SCALE_Q_UI[(int)mComposeLevel];
			}

			// Any running shake is stopped and the card snaps back to its cell position for
			// mIndex.
			CloseBlingbling();
		}

		#endregion fun

		#region Drag
		protected void RegisterEvent()
		{
			listener.onDown += OnDown;
			listener.onUp += OnUp;
			listener.onCancel += OnCancel;
			listener.onEndDrag += OnEndDrag;
			listener.onDrag += OnDrag;

		}

		public void OnDown(GameObject go)
		{
			// A press is ignored unless this card is the only thing in its cell.
			if (!SanXiaoObjectManager.GetInstance().mCellInfoList[mIndex].IsOnlyCard())
			{
				return;
			}

			// Only the first pressed card becomes the drag owner, is brought to the front and is
			// scaled up. The press sound plays either way.
			if (SanXiaoMoveHelper.GetInstance().DragCard == null)
			{
				SanXiaoMoveHelper.GetInstance().DragCard = this;
				transform.SetAsLastSibling();
				if (mClickCardTweener != null)
				{
					mClickCardTweener.Kill(false);
				}
				// A running click tween is killed first so that two scale tweens never run
				// together.
				mClickCardTweener = transform.DOScale(transform.localScale * 1.1f, 0.2f);
			}


			AudioManager.Instance.PlayUIAudio(54, true, EUIAudioType.Source1);
			SanXiaoCompose.GetInstance().RestSanXiaoComboAudio();
		}

		public void OnUp(GameObject go)
		{

			if (SanXiaoMoveHelper.GetInstance().DragCard == this)
			{
				SanXiaoMoveHelper.GetInstance().DragCard = null;
			}
			if (mClickCardTweener != null)
			{
				mClickCardTweener.Kill(false);
			}
			// The release puts back the base mInitScale, undoing the 1.1 press scale.
			transform.localScale = mInitScale;
			AudioManager.Instance.PlayUIAudio(55, true, EUIAudioType.Source1);
		}

		public void OnDrag(GameObject go, PointerEventData data)
		{

			if (SanXiaoMoveHelper.GetInstance().DragCard != this)
			{
				return;
			}

			Vector2 localPoint;
			// The pointer is converted into the parent rect's local space, and the move is skipped
			// when that conversion fails.
			if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(mParentRect, data.position, data.pressEventCamera, out localPoint)) return;
			go.transform.localPosition = localPoint;
			mIsDrag = true;
			SanXiaoMoveHelper.GetInstance().IsDragItem = true;
			if (mIsOpenTeaching)
			{
				if (mTeachingCanvas == null)
				{
					// The canvas and its original sorting order are cached on the first teaching
					// drag. The card is then drawn one order above that original.
					mTeachingCanvas = GetComponent<Canvas>();
					mTeachingInitOrderLayer = mTeachingCanvas.sortingOrder;
				}
				mTeachingCanvas.sortingOrder = mTeachingInitOrderLayer + 1;
			}
		}

		public void OnEndDrag(GameObject go, PointerEventData data)
		{
			mIsDrag = false;
			SanXiaoMoveHelper.GetInstance().IsDragItem = false;
			// EndDragCheck decides what the drop does, and the teaching sorting order is restored
			// afterwards.
			SanXiaoMoveHelper.GetInstance().EndDragCheck(this);
            if (mIsOpenTeaching && mTeachingCanvas != null)
			{
				mTeachingCanvas.sortingOrder = mTeachingInitOrderLayer;
			}
		}


		public void OnCancel(GameObject go)
		{
			Debug.Log("OnCancel");
			mIsDrag = false;
			SanXiaoMoveHelper.GetInstance().IsDragItem = false;
			// A cancelled drag tweens the card back to the cell position of its unchanged mIndex.
			BackOldPos(SanXiaoMoveHelper.GetInstance().mCellPosList[mIndex]);
			if (mIsOpenTeaching && mTeachingCanvas != null)
			{
				mTeachingCanvas.sortingOrder = mTeachingInitOrderLayer;
			}

			if (SanXiaoMoveHelper.GetInstance().DragCard == this)
			{
				SanXiaoMoveHelper.GetInstance().DragCard = null;
			}
			transform.localScale = mInitScale;
		}
		#endregion Drag

		#region Opera
		public void BackOldPos(Vector2 pos)
		{
			SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
			Sequence moveOldSequence = DOTween.Sequence();
			// The card is registered as moving before a 0.25 second snapped move, and MoveOver
			// unregisters it at the end.
			moveOldSequence.Append(transform.DOLocalMove(pos, 0.25f, true));
			moveOldSequence.AppendCallback(MoveOver);
		}

		public void ChanageNewPos(int newIndex, Vector2 newPos)
		{
			if (IsOpenTeaching)
			{
				// Moving to a new cell closes the teaching prompt and turns teaching mode off.
				MessageController.Instance.SendNotification("TEACHING_CLOSE", this, null);
				Teaching_targetId = 0;
			}

			SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
			Sequence moveNewSequence = DOTween.Sequence();
			moveNewSequence.Append(transform.DOLocalMove(newPos, 0.25f, true));
			// mIndex changes at once, before the tween finishes, so later logic already treats the
			// card as being in the new cell.
			mIndex = newIndex;
			transform.SetAsLastSibling();
			moveNewSequence.AppendCallback(MoveOver);
		}

		public void Drop(int dropCount, int size)
		{
			// For example, index 3 dropping 2 rows on a board 7 columns wide lands at 3 + 2 * 7 =
			// 17.
			int toIndex = mIndex + dropCount * size;
			Drop(toIndex);
		}

		public void Drop(int toIndex)
		{
			SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
			transform.SetAsLastSibling();
			Sequence moveNewSequence = DOTween.Sequence();
			moveNewSequence.Append(transform.DOLocalMove(SanXiaoMoveHelper.GetInstance().GetPosByIndex(toIndex), 0.25f, true));
			moveNewSequence.AppendCallback(MoveOver);
			// The object manager is told about the drop immediately while the move tween is still
			// playing.
			SanXiaoObjectManager.GetInstance().Drop(mIndex, toIndex);
		}

		private void MoveOver()
		{
			SanXiaoMoveHelper.GetInstance().RemoveMovingObj(this, true);
		}
		#endregion Opera

		public override void Eliminate(int batch, int batchCount, bool isDragOut = false)
		{
			base.Eliminate(batch, batchCount);


			// The card is queued for drop checks, then shrinks to zero over 0.1 seconds before its
			// callback runs. Drag-out elimination takes the other callback.
			SanXiaoMoveHelper.GetInstance().CheckDrop_wait(this);
			Sequence eliminateSequence = DOTween.Sequence();
			eliminateSequence.Append(transform.DOScale(new Vector3(0, 0, 0), 0.1f));

			if (isDragOut)
			{
				eliminateSequence.AppendCallback(EliminateDragOutCallBack);
			}
			else
			{
				eliminateSequence.AppendCallback(EliminateCallBack);
			}


			// When the panel has assistant cells and one exists for this career, an effect flies
			// from the card to that cell.
			if (SanXiaoMoveHelper.GetInstance().SanXiaoPanel.IsOpenAssistantCell)
			{
				Vector3 v3 = Vector3.zero;

				if (SanXiaoMoveHelper.GetInstance().SanXiaoPanel.GetAssistantCellWPos(mCareerType, ref v3))
				{
					Utilities.PlayUIEffectMoveTo(900919, transform.parent, 1.0f, transform.localPosition, v3, 0.8f, null);
				}
			}


			// The delete effect is chosen by the card's current quality level.
			Utilities.PlayUIEffect(SanXiaoTableStaticValue.SANXIAO_DELETE_EFFECT_UI_PID[mComposeLevel], transform.parent, transform.localPosition
				, transform.localScale.x, Quaternion.identity, false, RenderType.FRONT, 5);
		


        }

        private void EliminateCallBack()
		{
            // The Spine model gets its base scale back, is released by name and both references
            // are cleared. A reused card therefore builds a fresh model on its next LevelUp.
            if (mSpineGameObject != null)
            {
                mSpineGameObject.transform.localScale = mSpineInitScale;
                GameObjectManager.Instance.ReleaseGameObject(mSpineGameObject.name, mSpineGameObject);
                mSkeletonGraphic = null;
                mSpineGameObject = null;
            }


            // Board removal and the drop step come after the Spine release.
            SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this);
			SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
		}

        private void EliminateDragOutCallBack()
        {
			// A dragged-out card is also summoned as one monster and consumes a step at its
			// current level.
			EliminateCallBack();
			SanXiaoCompose.GetInstance().CallMonsterIntoScene(this, 1, true);
			SanXiaoMoveHelper.GetInstance().SanXiaoPanel.ConsumeStep(false, mComposeLevel);

		}

        /// <summary>
        /// 被飞过来打
        /// </summary>
        public void HitFlyEliminate()
		{
			//自己检查和掉落
			SanXiaoMoveHelper.GetInstance().CheckDrop_wait_by_SanXiaoItem(this);
			// The card jumps 100 units left with height 500 over 1.2 seconds while spinning once
			// and shrinking to zero. On completion it summons one monster, stops counting as
			// moving and is removed.
			Vector3 v = transform.localPosition;
			v.x -= 100;
			transform.DOLocalJump(v, 500, 1, 1.2f, true)
				.OnComplete(() =>
				{
					SanXiaoCompose.GetInstance().CallMonsterIntoScene(this, 1,false);
					SanXiaoMoveHelper.GetInstance().RemoveMovingObj(this, false);
					EliminateCallBack();
				});
			transform.DOLocalRotate(new Vector3(0, 0, 360), 1.2f, RotateMode.LocalAxisAdd);
			transform.DOScale(Vector3.zero, 1.2f);
			transform.SetAsLastSibling();
			SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
		}




		/// <summary>
		/// 被吃
		/// </summary>
		public void BeEatEliminate(SanXiaoItem item,Action callBack)
		{
			//自己检查和掉落
			SanXiaoMoveHelper.GetInstance().CheckDrop_wait_by_SanXiaoItem(this);
			// The card slides to the eating item in 0.3 seconds while shrinking over 0.5 seconds.
			// The optional callback runs only after the card is removed.
			transform.DOLocalMove(item.transform.localPosition, 0.3f, true);
			transform.DOScale(Vector3.zero, 0.5f)
				.OnComplete(()=>
				{
					
					SanXiaoMoveHelper.GetInstance().RemoveMovingObj(this, false);
					EliminateCallBack();

					if (callBack != null) callBack();
                });
			transform.DOLocalRotate(new Vector3(0, 0, 360), 0.5f, RotateMode.LocalAxisAdd);
			SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
		}
		/// <summary>
		/// 当参与合成之后
		/// </summary>
		public override void Compose(int composeCount)
		{
			base.Compose(composeCount);
			// The level rises only below yellow. The effect then uses the new level, and the card
			// is queued for another check.
			if (mComposeLevel < EQualityLevel.yellow)
			{
				LevelUp(1);
			}

			Utilities.PlayUIEffect(SanXiaoTableStaticValue.SANXIAO_DELETE_EFFECT_UI_PID[mComposeLevel], transform.parent, transform.localPosition
				, transform.localScale.x, Quaternion.identity, false, RenderType.FRONT, 5);
			SanXiaoMoveHelper.GetInstance().AddWaitCheckCard(this);
		}

		/// <summary>
		/// 特效
		/// </summary>
		public void SpineBlingBling()
		{
			// A short snapped positional shake; CloseBlingbling stops it and restores the cell
			// position.
			mShakeTweener = transform.DOShakePosition(0.2f, 4f, 25, 36f, true, false);
		}

		private void CloseBlingbling()
		{
			if (mShakeTweener != null)
			{
				mShakeTweener.Kill(false);
			}
			mShakeTweener = null;
			transform.localPosition = SanXiaoMoveHelper.GetInstance().GetPosByIndex(mIndex);
		}

		private void PVP_Darging_TimeWarring_BackOPos_handler(Notification handler)
		{
			// The notification only cancels a drag that is in progress.
			if (mIsDrag)
			{
				OnCancel(null);
			}
		}

		public void DoTipBling()
		{
			if (mTipBlingCanvasGroup == null)
			{
				return;
			}

			mTipBlingCanvasGroup.alpha = 0.0f;
			// The hint fades from 0 to 1 over 0.3 seconds and repeats back and forth until
			// CloseTipBling kills it.
			mTipBlingTweener = mTipBlingCanvasGroup.DOFade(1.0f, 0.3f).SetLoops(-1, LoopType.Yoyo);
		}

		public void CloseTipBling()
		{
			// The alpha is reset only when a hint tween exists.
			if (mTipBlingTweener != null)
			{
				mTipBlingTweener.Kill(false);
				mTipBlingTweener = null;
				mTipBlingCanvasGroup.alpha = 0.0f;
			}
		}

		/// <summary>
		/// 自动拖卡
		/// </summary>
		public void AutoDrag(SanXiaoCard toCard,float time)
		{
			transform.SetAsLastSibling();
			// The card is moved to the target card's cell over the given time and flagged as
			// dragging. On arrival it runs the same EndDragCheck as a user drop, without ever
			// setting DragCard.
			Vector3 pos = SanXiaoMoveHelper.GetInstance().mCellPosList[toCard.mIndex];
			mIsDrag = true;
            SanXiaoMoveHelper.GetInstance().IsDragItem = true;
            mAutoTweener = transform.DOLocalMove(pos, time).OnComplete(()=> {
				mIsDrag = false;
				SanXiaoMoveHelper.GetInstance().IsDragItem = false;
				SanXiaoMoveHelper.GetInstance().EndDragCheck(this);
				SanXiaoCompose.GetInstance().RestSanXiaoComboAudio();


			});

			
		}

	}
}

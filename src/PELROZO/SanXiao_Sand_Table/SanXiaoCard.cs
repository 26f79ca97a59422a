/*
 * A draggable card on the board grid that carries a career type, a compose level and a prototype
 * id, and draws a quality frame plus a Spine figure whose skin and scale follow the level. Pointer
 * events drive dragging: OnDown claims SanXiaoMoveHelper's single DragCard slot, OnDrag moves the
 * card under the pointer, and OnEndDrag or OnCancel hands the result to the helper or tweens the
 * card back. Each animated move adds the card to the helper's moving list before tweening and
 * removes it in a completion callback. The elimination paths shrink or fling the card, release its
 * Spine object and remove it from SanXiaoObjectManager. While enabled, the card listens for
 * SANXIAO_CARD_BACK_POS and cancels an active drag.
 */
using DG.Tweening;
using GameFramework;
using PELROZO;
using Spine.Unity;
using System.Collections;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace PELROZO.SanXiao_Sand_Table
{
    public class SanXiaoCard : BaseSanXiaoObject
    {
        #region variable
        public ECareerTypeID mCareerType;
        /// <summary>
        /// The level is clamped to orange in LevelUp and indexes both SCALE_Q_UI and the
        /// delete-effect table.
        /// </summary>
        public EQualityLevel mComposeLevel;
        /// <summary>
        /// Loaded in Init. LevelUp reads its table resource path, so Init must run before any
        /// LevelUp.
        /// </summary>
        private CardPrototype cardPrototype;
        public int mCardPID;

        //card
        private Image mQImage;
        private RectTransform mSpineRoot;
        private CanvasGroup mTipBlingCanvasGroup;
        private Tweener mTipBlingTweener;
        private Tweener mClickCardTweener;
        /// <summary>
        /// Set to the card's own scale in Init, then replaced by the Spine prefab's scale when that
        /// object is created. Level scaling always multiplies this base, so repeated level-ups do
        /// not compound.
        /// </summary>
        private Vector3 mSpineInitScale;
        private GameObject mSpineGameObject;
        private SkeletonGraphic mSkeletonGraphic;

        /// <summary>
        /// Sorting order captured the first time a teaching drag starts. It is restored when the
        /// drag ends or is cancelled.
        /// </summary>
        private int mTeachingInitOrderLayer;
        private Canvas mTeachingCanvas;
        private bool mIsOpenTeaching = false;
        private int mTeaching_targetId = 0;

        /// <summary>
        /// True only during a manual or automatic drag. The back-position notification uses it to
        /// decide whether to cancel.
        /// </summary>
        private bool mIsDrag = false;
        protected EventTriggerListener listener;

        public int Teaching_targetId
        {
            // Any non-zero id turns teaching on and zero turns it off, so IsOpenTeaching always
            // matches the stored id.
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
            get
            {
                return mTeaching_targetId;
            }
        }

        public bool IsOpenTeaching
        {
            get { return mIsOpenTeaching; }
        }
        #endregion

        protected override void OnAwake()
        {
            mType = EType.eCard;

            // Children are found by name, and the listener is taken from this card's own object.
            // That makes the go passed to the drag handlers this card.
            mQImage = Utilities.GetChild<Image>(transform, "QImage");
            mTipBlingCanvasGroup = Utilities.GetChild<CanvasGroup>(transform, "tipBlingImg");
            mSpineRoot = Utilities.GetChild<RectTransform>(transform, "spineroot");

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
            // The handler is added on Enable and removed on Disable, so a disabled pooled card
            // does not react to the notification.
            MessageController.Instance.AddNotification("SANXIAO_CARD_BACK_POS", PVP_Darging_TimeWarring_BackOPos_handler);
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

        public void Init(int index, int cardPid, EQualityLevel composeLv = EQualityLevel.white)
        {
            // The base Init runs first with the grid index. The prototype is loaded before
            // InitLevelUp, which needs its resource path.
            Init(index);
            mComposeLevel = composeLv;
            mCardPID = cardPid;
            cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mCardPID);
            mCareerType = (ECareerTypeID)(cardPrototype.mCardType);
            mSpineInitScale = transform.localScale;
            // Building the visuals is deferred. InitLevelUp waits for the end of the frame and
            // then calls LevelUp(0), which keeps the level and applies the frame sprite, Spine
            // object and skin.
            StartCoroutine(InitLevelUp(0));
        }

        /// <summary>
        /// 是否是相似
        /// 职业相同	--》是牌
        /// 职业相同 并且等级相同	--》完全相同
        /// </summary>
        /// <returns></returns>
        public override bool IsSame(BaseSanXiaoObject obj)
        {
            // Only another card with both the same career and the same level counts. Two white
            // cards of one career match; the same career at white and at a higher level does not.
            if (obj == null || obj.Type != EType.eCard)
            {
                return false;
            }
            SanXiaoCard card = obj as SanXiaoCard;
            if (card.mCareerType == mCareerType && card.mComposeLevel == mComposeLevel)
            {
                return true;
            }
            return false;
        }

        IEnumerator InitLevelUp(int up)
        {
            yield return new WaitForEndOfFrame();
            LevelUp(up);
        }

        public bool CanLevelUp()
        {
			// LevelUp never leaves the level above orange, so an orange card reports false here.
			if (mComposeLevel < EQualityLevel.orange)
				return true;
			else
				return false;
        }

        /// <summary>
        /// 升级
        /// 换枕图
        /// </summary>
        public void LevelUp(int up)
        {
            // This is enum arithmetic. Any result at or past Count is set back to orange. The
            // frame sprite path uses the numeric level, so level 2 loads "SanXiao/sanxiaocell_2",
            // and a missing sprite keeps the old one.
            mComposeLevel += up;
			if (mComposeLevel >= EQualityLevel.Count)
			{
				mComposeLevel = EQualityLevel.orange;
			}
            Sprite qSpr = ResourcesManager.LoadUISprite("SanXiao/sanxiaocell_" + (int)mComposeLevel);
            if (qSpr != null)
            {
                mQImage.sprite = qSpr;
            }
            // The Spine object is created once and kept until elimination releases it. The path is
            // lowercased with backslashes turned into slashes, so "Card\Hero" becomes
            // "prefab/ui/card/hero".
            if (mSpineGameObject == null)
            {
                string path = "Prefab/UI/" + cardPrototype.mTable_res;
                path = path.ToLower();
                path = path.Replace(@"\", "/");
                mSpineGameObject = GameObjectManager.Instance.InstantiatePrefab(path) as GameObject;
                mSpineGameObject.name = path;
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
                // The scale is recomputed from the base for the current level, so the result
                // depends only on the level and not on earlier calls.
                mSpineGameObject.transform.localScale = mSpineInitScale * SpineUnitStaticValue.SCALE_Q_UI[(int)mComposeLevel];
            }
            // Stops any shake and snaps the card back to the position of its grid slot.
            CloseBlingbling();

        }

        protected void RegisterEvent()
        {
            listener.onDown += OnDown;
            listener.onUp += OnUp;
            listener.onCancel += OnCancel;
            listener.onEndDrag += OnEndDrag;
            listener.onDrag += OnDrag;
        }

        /// <summary>		
        /// 按下
        /// </summary>		
        public void OnDown(GameObject go)
        {
            // Presses only count when the card's cell holds nothing but a card. If another card
            // already holds DragCard, this one plays the sound but is not enlarged.
            if (!SanXiaoObjectManager.GetInstance().mCellInfoList[mIndex].IsOnlyCard())
            {
                return;
            }
            if (SanXiaoMoveHelper.GetInstance().DragCard == null)
            {
                SanXiaoMoveHelper.GetInstance().DragCard = this;
                transform.SetAsLastSibling();
                if (mClickCardTweener != null)
                {
                    // Killing the previous press tween keeps repeated presses from stacking on the
                    // growing scale.
                    mClickCardTweener.Kill();
                }
                mClickCardTweener = transform.DOScale(transform.localScale * 1.1f, 0.2f);
            }
            AudioManager.Instance.PlayUIAudio((int)EUIAudioSoundID.CHOOSE, true, EUIAudioType.Source1);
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
                mClickCardTweener.Kill();
            }
            // Restores the base scale, undoing the 1.1 press enlargement. The position is left to
            // the drag-end or cancel handling.
            transform.localScale = mInitScale;
            AudioManager.Instance.PlayUIAudio((int)EUIAudioSoundID.UNCHOOSE, true, EUIAudioType.Source1);
        }

        public void OnDrag(GameObject go, PointerEventData data)
        {
            if (SanXiaoMoveHelper.GetInstance().DragCard != this)
            {
                return;
            }
            Vector2 touchUGUIPosition;
            // Converts the screen pointer into local space of the parent rect. If the conversion
            // fails, the card stays where it is.
            if (!RectTransformUtility.ScreenPointToLocalPointInRectangle(mParentRect, data.position, data.pressEventCamera, out touchUGUIPosition))
            {
                return;
            }

            go.transform.localPosition = touchUGUIPosition;
            mIsDrag = true;
            SanXiaoMoveHelper.GetInstance().IsDragItem = true;
            if (mIsOpenTeaching)
            {
                // The Canvas is fetched lazily, and its original order is recorded only on the
                // first teaching drag. Each drag lifts the card one order above that recorded
                // value.
                if (mTeachingCanvas == null)
                {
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
            // The drop outcome is left to the helper. DragCard is not cleared here; OnUp releases
            // it.
            SanXiaoMoveHelper.GetInstance().EndDragCheck(this);
            if (mIsOpenTeaching && mTeachingCanvas != null)
            {
                mTeachingCanvas.sortingOrder = mTeachingInitOrderLayer;
            }
        }

        public void OnCancel(GameObject go)
        {
            // The go argument is unused, which lets the notification handler call this with null.
            Debug.Log("OnCancel");
            mIsDrag = false;
            SanXiaoMoveHelper.GetInstance().IsDragItem = false;
            // Tweens back to the slot of the card's current index, then clears the drag, sorting
            // and scale state that was changed on press.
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

        public void BackOldPos(Vector2 pos)
        {
            // The card is registered as moving before the tween, and MoveOver deregisters it after
            // TWEENTIME. The snapping flag rounds tweened values to integers.
            SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
            Sequence q = DOTween.Sequence();
            q.Append(transform.DOLocalMove(pos, SanXiaoTableStaticValue.TWEENTIME, true));
            q.AppendCallback(MoveOver);
        }

        /// <summary>
        /// 这个牌将被移动到其他位置，注册它的新坐标信息
        /// 更新一些信息
        /// 执行移动
        /// </summary>
        public void ChanageNewPos(int newIndex, Vector2 newPos)
        {
            // Moving a card ends teaching: TEACHING_CLOSE is sent and the id is cleared, which
            // also turns IsOpenTeaching off.
            if (IsOpenTeaching)
            {
                MessageController.Instance.SendNotification("TEACHING_CLOSE", this);
                Teaching_targetId = 0;
            }
            SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
            Sequence q = DOTween.Sequence();
            q.Append(transform.DOLocalMove(newPos, SanXiaoTableStaticValue.TWEENTIME, true));
            // mIndex changes at once, before the tween finishes, so index lookups during the move
            // already see the new slot.
            mIndex = newIndex;
            transform.SetAsLastSibling();
            q.AppendCallback(MoveOver);
        }

        /// <summary>
        /// 牌掉落
        /// 掉落方向由dropCount决定
        /// </summary>
        /// <returns></returns>
        public void Drop(int dropCount, int size)
        {
            // An example: with mIndex 3, dropCount 2 and size 5, the target is 3 + 2*5 = 13.
            int toIndex = mIndex + dropCount * size;
            Drop(toIndex);
        }

        /// <summary>
        /// 掉落只负责改变视觉上的效果
        /// 逻辑链表的更改交由数据去更改
        /// </summary>
        /// <param name="toIndex"></param>
        public void Drop(int toIndex)
        {
            SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);//add in list
            transform.SetAsLastSibling();
            Sequence s = DOTween.Sequence();
            s.Append(transform.DOLocalMove(SanXiaoMoveHelper.GetInstance().GetPosByIndex(toIndex), SanXiaoTableStaticValue.TWEENTIME, true));
            s.AppendCallback(MoveOver);
            // The manager is given the old index and the target. mIndex itself is not changed in
            // this method.
            SanXiaoObjectManager.GetInstance().Drop(mIndex, toIndex);
        }

        private void MoveOver()
        {
            // Deregisters the card with notice, the counterpart of AddMovingObjInList in each
            // tweened move.
            SanXiaoMoveHelper.GetInstance().RemoveMovingObj(this, isNotice: true);
        }

        #region Eliminate

        public override void Eliminate(int batch, int batchCount, bool isDragOut = false)
        {
            base.Eliminate(batch, batchCount, false);
            // CheckDrop_wait is paired with CheckDrop_gogo in EliminateCallBack, which runs after
            // the 0.1 second shrink to zero.
            SanXiaoMoveHelper.GetInstance().CheckDrop_wait(this);
            Sequence quence = DOTween.Sequence();
            quence.Append(transform.DOScale(new Vector3(0f, 0f, 0f), 0.1f));
            if (isDragOut)
            {
                quence.AppendCallback(EliminateDragOutCallBack);
            }
            else
            {
                quence.AppendCallback(() => { EliminateCallBack(); });
            }
            if (SanXiaoMoveHelper.GetInstance().SanXiaoPanel.IsOpenAssistantCell)
            {
                Vector3 toPos = Vector3.zero;
                // The flying effect only plays when the assistant cell is open and reports a
                // position for this career.
                if (SanXiaoMoveHelper.GetInstance().SanXiaoPanel.GetAssistantCellWPos(mCareerType, ref toPos))
                {
                    Utilities.PlayUIEffectMoveTo(900919, transform.parent, 1, transform.localPosition, toPos, 0.8f);
                }
            }
            // The delete effect is picked by the current level and placed at the card's spot with
            // its horizontal scale.
            Utilities.PlayUIEffect(SanXiaoTableStaticValue.SANXIAO_DELETE_EFFECT_UI_PID[mComposeLevel],
                        transform.parent, transform.localPosition, transform.localScale.x, Quaternion.identity);
        }

        private void EliminateCallBack(bool isHitFly = false)
        {
            if (mSpineGameObject != null)
            {
                // The Spine object gets back its prefab scale before release, and the references
                // are cleared so a later LevelUp would create a new one.
                mSpineGameObject.transform.localScale = mSpineInitScale;
                GameObjectManager.Instance.ReleaseGameObject(mSpineGameObject);
                mSkeletonGraphic = null;
                mSpineGameObject = null;
            }

            SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this, isHitFly);
            SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
        }

        private void EliminateDragOutCallBack()
        {
            // After the usual cleanup, a drag-out also calls a monster with count 1 and consumes a
            // step for this level.
            EliminateCallBack();
            SanXiaoCompose.GetInstance().CallMonsterIntoScene(this, 1);
            SanXiaoMoveHelper.GetInstance().SanXiaoPanel.ConsumeStep(false, mComposeLevel);
        }

        /// <summary>
        /// 被精英击飞
        /// </summary>
        public void HitFlyEliminate()
        {
            SanXiaoMoveHelper.GetInstance().CheckDrop_wait_by_SanXiaoItem(this);
            Vector3 targetLocalPos = transform.localPosition;
            targetLocalPos.x -= 100;
            // The card jumps 100 units left with height 500 in one jump over 1.2 seconds, while it
            // spins 360 degrees and shrinks over the same time. On completion it leaves the moving
            // list without notice and is cleaned up as hit-fly.
            transform.DOLocalJump(targetLocalPos, 500, 1, 1.2f).OnComplete(() =>
            {
                SanXiaoCompose.GetInstance().CallMonsterIntoScene(this, 1, false);
                SanXiaoMoveHelper.GetInstance().RemoveMovingObj(this, false);
                EliminateCallBack(true);
            });
            transform.DOLocalRotate(new Vector3(0, 0, 360), 1.2f, RotateMode.FastBeyond360);
            transform.DOScale(Vector3.zero, 1.2f);

            transform.SetAsLastSibling();
            SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
        }

        /// <summary>
        /// 被吞噬后消失
        /// </summary>
        public void BeEatEliminate(SanXiaoItem item, System.Action callBack)
        {
            SanXiaoMoveHelper.GetInstance().CheckDrop_wait_by_SanXiaoItem(this);
            // Moves onto the item in 0.3 seconds but completes only when the 0.5 second shrink
            // ends. The optional callback runs after cleanup.
            transform.DOLocalMove(item.transform.localPosition, 0.3f);
            transform.DOScale(Vector3.zero, 0.5f).OnComplete(() =>
            {
                SanXiaoMoveHelper.GetInstance().RemoveMovingObj(this, false);
                EliminateCallBack();
                if (callBack != null)
                {
                    callBack();
                }
            });
            transform.DOLocalRotate(new Vector3(0, 0, 360), 0.5f, RotateMode.FastBeyond360);

            SanXiaoMoveHelper.GetInstance().AddMovingObjInList(this);
        }
        #endregion

        /// <summary>
        /// 被召唤		
        /// </summary>
        public override void Compose(int composeCount)
        {
            base.Compose(composeCount);
			// Below orange the level rises by one, and the effect uses the new level. At orange
			// the level stays and the effect still plays.
			if (mComposeLevel < EQualityLevel.orange)
			{
				LevelUp(1);
            }
			Utilities.PlayUIEffect(SanXiaoTableStaticValue.SANXIAO_DELETE_EFFECT_UI_PID[mComposeLevel],
						transform.parent, transform.localPosition, transform.localScale.x, Quaternion.identity);
			SanXiaoMoveHelper.GetInstance().AddWaitCheckCard(this);
        }

        /// <summary>
        /// 抖动
        /// </summary>
        public void SpineBlingBling()
        {
            // Shakes for 0.15 seconds with strength 3, vibrato 20 and randomness 30, snapping to
            // integers and without fade-out. The tween is kept so CloseBlingbling can stop it.
            mShakeTweener = transform.DOShakePosition(0.15f, 3, 20, 30, true, false);
        }

        Tweener mShakeTweener;
        private void CloseBlingbling()
        {
            if (mShakeTweener != null)
            {
                mShakeTweener.Kill();
            }
            mShakeTweener = null;
            // The shake moves localPosition, so the card is put back on its grid slot.
            transform.localPosition = SanXiaoMoveHelper.GetInstance().GetPosByIndex(mIndex);
        }
        private void PVP_Darging_TimeWarring_BackOPos_handler(Notification handler)
        {
            if (mIsDrag)
            {
                OnCancel(null);
            }
        }

        #region 提示光圈
        public void DoTipBling()
        {
            if (mTipBlingCanvasGroup == null)
            {
                return;
            }
            mTipBlingCanvasGroup.alpha = 0f;
            // Fades from 0 to 1 in 0.3 seconds and back, forever, until CloseTipBling kills it and
            // hides the ring.
            mTipBlingTweener = mTipBlingCanvasGroup.DOFade(1, 0.3f).SetLoops(-1, LoopType.Yoyo);
        }

        public void CloseTipBling()
        {
            if (mTipBlingTweener != null)
            {
                mTipBlingTweener.Kill();
                mTipBlingTweener = null;
                mTipBlingCanvasGroup.alpha = 0;
            }
        }
        #endregion

        Tweener mAutoTweener;
        public void AutoDrag(SanXiaoCard toCard, float time)
        {
            transform.SetAsLastSibling();
            // Targets the slot of toCard. The drag flags are set like a manual drag, but DragCard
            // is not claimed.
            Vector3 toPos = (Vector3)SanXiaoMoveHelper.GetInstance().mCellPosList[toCard.mIndex];
            mIsDrag = true;
            SanXiaoMoveHelper.GetInstance().IsDragItem = true;
            // Moves without snapping over the given time. Completion runs the same EndDragCheck as
            // a manual drag, then resets the combo audio.
            mAutoTweener = transform.DOLocalMove(toPos, time, false).OnComplete(() =>
            {
                mIsDrag = false;
                SanXiaoMoveHelper.GetInstance().IsDragItem = false;
                SanXiaoMoveHelper.GetInstance().EndDragCheck(this);
                SanXiaoCompose.GetInstance().RestSanXiaoComboAudio();
            });
        }
    }
}

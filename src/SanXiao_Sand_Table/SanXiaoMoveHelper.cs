/*
 * Drives the match-three board of a battle panel. SanXiaoMoveHelper tracks cards that are
 * animating, dragged, waiting for a match check or waiting for removal, and lets the panel take
 * touches, run queued item effects or start a drop only when all of that is finished.
 * CellStateInfo holds one cell's main object and optional overlapping item, and
 * SanXiaoObjectManager keeps the cells row by row plus a card lookup by index. A drag ends in
 * EndDragCheck, and finished moves report to RemoveMovingObj, which hands connected groups of
 * three or more to composing. Batch tracking through CheckDrop_wait and CheckDrop_gogo then leads
 * to DropAndNew refilling each column.
 */
using UnityEngine;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine.UI;
using System;
using GameFramework;


namespace SanXiao_Sand_Table
{
    /// <summary>
    /// Lazily created single instance shared by the panel. Init must run before Update or any
    /// list-using method, and Release nulls the lists, so calls made between Release and the next
    /// Init throw on the null collections.
    /// </summary>
    public class SanXiaoMoveHelper
    {
        /// <summary> 卡片回中 </summary>
        public const string SANXIAO_CARD_BACK_POS = "SANXIAO_CARD_BACK_POS";
        /// <summary> 
        /// 进入空闲阶段通知回调
        /// 回调的参数：该类实例
        /// </summary>
        public const string SANXIAO_PANEL_IDLE = "SANXIAO_PANEL_IDLE";

        private static SanXiaoMoveHelper mInstance = null;
        /// <summary>
        /// Uses the default constructor, so every list except batchInfo stays null until Init.
        /// </summary>
        public static SanXiaoMoveHelper GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new SanXiaoMoveHelper();
            }
            return mInstance;
        }

        /// <summary> 正在动画中的怪物列表 </summary>
        private List<BaseSanXiaoObject> mMovingList;
        /// <summary> 玩家拖动了相邻的两个牌 </summary>
        private List<SanXiaoCard> mDragItemList;
        /// <summary>当前移动的项是否播完,如果没有播完 ，就等待再拿出来进行列表判定</summary>
        private List<SanXiaoCard> mWaitCheckItemList;
        /// <summary>
        /// Indexes waiting for removal; while the list is non-empty the board is not idle and
        /// RemoveMovingObj postpones its match pass.
        /// </summary>
        private List<int> mWaitRemoveList;

        /// <summary>
        /// Objects parked by Wait_drop_for_ice_card, grouped by batch index. Each key counts as one
        /// finished batch in CheckDrop_gogo, and DropAndNew takes these objects out of the moving
        /// list without queueing a match check.
        /// </summary>
        private Dictionary<int, List<BaseSanXiaoObject>> mSanXiaoWithIce;
        /// <summary>
        /// Maps a batch index to the cell indexes still moving in that batch; CheckDrop_gogo
        /// removes entries as objects finish and waits until every list is empty.
        /// </summary>
        private Dictionary<int, List<int>> batchInfo = new Dictionary<int, List<int>>();//批次信息

        /// <summary>
        /// Batches expected in the current drop cycle. CheckDrop_wait raises it to the largest
        /// mBatchCount seen, CheckDrop_wait_by_SanXiaoItem adds one, and CheckDrop_gogo resets it
        /// to zero.
        /// </summary>
        private int batchCount;

        /**计算出 表格中 对角线两个数值，
		 * 当两个格子的中心点差值 小于 当前对角线的一半时记做，两个项位置相同
		 * 因为触控时是按触摸所在的点，不是按格子中心点计算的 
		 */
        public List<Vector2> mCellPosList;
        /// <summary>
        /// Touch tolerance set by InitCellPos to half a cell diagonal; a dragged card is over a
        /// cell when its position is closer than this to the cell centre.
        /// </summary>
        private float mDis;

        public float CellDistance
        {
            get { return mDis; }
            set { mDis = value; }
        }

        public SanXiaoPanelUI SanXiaoPanel { get { return mSanXiaoPanel; } }
        public SanXiaoCard DragCard { get { return mDragCard; } set { mDragCard = value; } }

        /// <summary>
        /// While true, CanToDoItem and IsIdle return false; CanToDoSanXiaoTip does not look at it.
        /// </summary>
        public bool IsDragItem { set { mIsDragItem = value; } }

        /// <summary>
        /// Setting true broadcasts SANXIAO_CARD_BACK_POS with this helper as sender; in a PvP
        /// battle a true value also stops AutomaticPanelState from enabling touch.
        /// </summary>
        public bool IsPvpWarringTime
        {
            get { return mIsPvpWarringTime; }
            set
            {
                mIsPvpWarringTime = value;
                if (mIsPvpWarringTime)
                {
                    MessageController.Instance.SendNotification(SANXIAO_CARD_BACK_POS, this, null);
                }
            }
        }

    private SanXiaoPanelUI mSanXiaoPanel;

    private SanXiaoCard mDragCard;
    private bool mIsDragItem;

    /// <summary>
    /// Seconds accumulated since CheckDrop_gogo opened the drop wait; Update runs DropAndNew once
    /// this reaches 0.18.
    /// </summary>
    private float mWaitDropTimeTemp;
    private bool mOpenWaitDrop;
    /// <summary> 道具消除时，进行响应的检测 </summary>
    private bool mOpenType2ItemTrigger;
    /// <summary> 道具演示过程中 </summary>
    private bool mType2ItemIsDoing;
    /// <summary> 战斗中出现的不通类型的道具 </summary>
    private Dictionary<int,List<SanXiaoItem>> mType2ItemPriorityDic;
    /// <summary> 2消道具  与  不同卡片类型 消除 互斥 </summary>
    private List<int> mType3ItemDoingList;
    private bool mIsPvpWarringTime;

		/// <summary>
		/// Creates every working list and subscribes UpdateStepHandler to UPDATE_SANXIAO_STEP.
		/// batchInfo comes from its field initializer and is only cleared by Release, so it carries
		/// over to the next Init.
		/// </summary>
		public void Init (SanXiaoPanelUI sanxiaoPanel)
		{
			batchCount = 0;
			mSanXiaoPanel = sanxiaoPanel;
			mMovingList = new List<BaseSanXiaoObject> ();
			mDragItemList = new List<SanXiaoCard> ();
			mWaitCheckItemList = new List<SanXiaoCard> ();
			mWaitRemoveList = new List<int> ();
			mCellPosList = new List<Vector2> ();
			mType2ItemPriorityDic = new Dictionary<int, List<SanXiaoItem>> ();
			mType3ItemDoingList = new List<int> ();
			mSanXiaoWithIce = new Dictionary<int, List<BaseSanXiaoObject>> ();
			MessageController.Instance.AddNotification ("UPDATE_SANXIAO_STEP", new ControllerHandler (UpdateStepHandler), false);
		}

		/// <summary>
		/// Clears and then nulls the working lists, resets the drop and item flags and unsubscribes
		/// the step handler; Init is needed again before the helper is reused.
		/// </summary>
		public void Release ()
		{
			mSanXiaoWithIce.Clear ();
			mType3ItemDoingList.Clear ();
			mMovingList.Clear ();
			mWaitCheckItemList.Clear ();
			mDragItemList.Clear ();
			mCellPosList.Clear ();
			mWaitRemoveList.Clear ();
			mType2ItemPriorityDic.Clear ();
			batchInfo.Clear ();
			batchCount = 0;
			mOpenWaitDrop = false;
			mWaitDropTimeTemp = 0f;
			mOpenType2ItemTrigger = false;
			mType2ItemIsDoing = false;
			mIsDragItem = false;
			mType3ItemDoingList = null;
			mDragItemList = null;
			mMovingList = null;
			mWaitRemoveList = null;
			mWaitCheckItemList = null;
			mCellPosList = null;
			mType2ItemPriorityDic = null;
			mSanXiaoWithIce = null;
			MessageController.Instance.RemoveNotification ("UPDATE_SANXIAO_STEP", new ControllerHandler (UpdateStepHandler));
		}

		/// <summary>
		/// Idle means nothing animating, dragged, waiting for check or removal, no pending drop, no
		/// type-3 item running, no compose pending, no drag flag set, and no type-2 item queued or
		/// running.
		/// </summary>
		public bool IsIdle ()
		{
			if (CanToDoItem () && !mOpenType2ItemTrigger && !mType2ItemIsDoing) {
				return true;
			} 
			return false;
		}

		private bool CanToDoItem ()
		{
			if (CanToDoItemWithOutDragItem () && !mIsDragItem) {
				return true;
			} 
			return false;
		}

		/// <summary>
		/// Core busy test shared by IsIdle, CanToDoItem and CanToDoSanXiaoTip; it also asks
		/// SanXiaoCompose, so a pending compose blocks all of them.
		/// </summary>
		private bool CanToDoItemWithOutDragItem ()
		{
			if (mMovingList.Count == 0 &&
			    mDragItemList.Count == 0 &&
			    mWaitCheckItemList.Count == 0 &&
			    mWaitRemoveList.Count == 0 && !mOpenWaitDrop && mType3ItemDoingList.Count == 0 && !SanXiaoCompose.GetInstance ().IsWaitCompose
			   ) {
				return true;
			} 
			return false;
		}

		/// <summary>
		/// Same as IsIdle except that the drag flag is ignored, so hints can still be checked while
		/// mIsDragItem is set.
		/// </summary>
		public bool CanToDoSanXiaoTip ()
		{
			if (CanToDoItemWithOutDragItem () && !mOpenType2ItemTrigger && !mType2ItemIsDoing) {
				return true;
			} else {
				return false;
			}
		}

		/// <summary>
		/// Per-frame driver. AutomaticPanelState runs first; then either the drop timer advances
		/// or, when no drop is pending and the board is idle, queued type-2 items are started by
		/// priority.
		/// </summary>
		public void Update ()
		{
			AutomaticPanelState ();
			if (mOpenWaitDrop) {
				mWaitDropTimeTemp += Time.deltaTime;
				// After 0.18 s the wait closes and the column drop runs once; the timer is reset
				// so the next CheckDrop_gogo starts counting from zero.
				if (mWaitDropTimeTemp >= 0.18f) {
					mWaitDropTimeTemp = 0f;
					mOpenWaitDrop = false;
					DropAndNew ();
				}
			} else {
				if (mOpenType2ItemTrigger && CanToDoItem ()) {
					// Levels 1 to 9 are scanned in ascending order and the scan stops once an item
					// has started. The inner loop does not check the flag, so every triggered item
					// at one level can start in the same pass. Example: items queued at levels 2
					// and 5 run level 2 first, and level 5 waits until Type2ItemDoOnceOver empties
					// level 2.
					for (int i = 1; i < 10 && !mType2ItemIsDoing; i++) {
						List<SanXiaoItem> priorityList = null;

                        if (mType2ItemPriorityDic.TryGetValue (i, out priorityList)) {
							int len = priorityList.Count;
							for (int j = 0; j < len; j++) {
								SanXiaoItem sanXiaoItem = priorityList [j];
								// Only items that have triggered and are not already running are
								// started; DoIt receives the level, which is the key
								// Type2ItemDoOnceOver expects.
								if (!sanXiaoItem.IsDoing && sanXiaoItem.IsTrigger) {
									mType2ItemIsDoing = true;
									sanXiaoItem.DoIt (i);
								}
							}
						}
					}
				}
			}
		}


		/// <summary>
		/// Registers the item under each listed level, so an item with levels 1 and 3 sits in both
		/// lists, then turns on the trigger scan in Update. Registering the same item twice at one
		/// level gives two entries.
		/// </summary>
		public void Type2ItemDoing (List<int> priorityLevel, SanXiaoItem item)
		{
			int len = priorityLevel.Count;
			for (int i = 0; i < len; i++) {
				int level = priorityLevel [i];
				if (mType2ItemPriorityDic.ContainsKey (level)) {
					mType2ItemPriorityDic [level].Add (item);
				} else {
					List<SanXiaoItem> list = new List<SanXiaoItem> ();
					list.Add (item);
					mType2ItemPriorityDic.Add (level, list);
				}
			}
			mOpenType2ItemTrigger = true;
		}

		/// <summary>
		/// Removes one entry of the item at that level. When the level empties, the running flag
		/// clears so Update may start the next level; when no level remains, the trigger scan
		/// stops. The level must exist, or the indexer throws KeyNotFoundException.
		/// </summary>
		public void Type2ItemDoOnceOver (int priorityLevel, SanXiaoItem item)
		{
			mType2ItemPriorityDic [priorityLevel].Remove (item);
			if (mType2ItemPriorityDic [priorityLevel].Count == 0) {
				mType2ItemIsDoing = false;
				mType2ItemPriorityDic.Remove (priorityLevel);
			}
			if (mType2ItemPriorityDic.Count == 0) {
				mOpenType2ItemTrigger = false;
			}
		}

		/// <summary>
		/// Records the item's cell index; while any index is recorded the board is not idle.
		/// Indexes rather than items are stored, so two records of one index need two
		/// Type3ItemDoOver calls.
		/// </summary>
		public void Type3ItemDoing (SanXiaoItem type3Item)
		{
			mType3ItemDoingList.Add (type3Item.mIndex);
		}

		public void Type3ItemDoOver (SanXiaoItem type3Item)
		{
			if (mType3ItemDoingList.Contains (type3Item.mIndex)) {
				mType3ItemDoingList.Remove (type3Item.mIndex);
			}
		}


		/// <summary>
		/// Resolves a released card. Dragged far enough sideways it is eliminated; dropped on
		/// another card the two swap and a step is spent; dropped on an item, the item may take it;
		/// otherwise it goes back. Every path except elimination and a successful take puts at
		/// least one card in mDragItemList, keeping the board busy until RemoveMovingObj clears it.
		/// </summary>
		public void EndDragCheck (SanXiaoCard obj)
		{			
			float x = Mathf.Abs (obj.transform.localPosition.x);
			// Half of the 640-unit board width plus one column. Example: with 8 columns it is (640
			// + 80) * 0.5 = 360, half a cell beyond the board edge at 320.
			float distance = (640f + 640f / mSanXiaoPanel.mTableInfo.ColCount) * 0.5f;
			if (x > distance) {
				// With teaching on, dropping off the board is allowed only while the teaching
				// target is -1; the target is then set to 0 and TEACHING_CLOSE is sent.
				if (!obj.IsOpenTeaching || (obj.IsOpenTeaching && obj.Teaching_targetId == -1)) {
					if (obj.IsOpenTeaching) {
						obj.Teaching_targetId = 0;
						MessageController.Instance.SendNotification ("TEACHING_CLOSE", this, null);
					}
					obj.Eliminate (0, 1, true);
					// Discarding a card of purple quality or higher outside PvP calls
					// TipStepAddOne on the panel.
					if (obj.mComposeLevel >= EQualityLevel.purple && BattleHelper.GetInstance().mBattleInfo.BattleType != ProtoMessage.BattleTypeEnum.Pvp)
                    {
						mSanXiaoPanel.TipStepAddOne ();
					}
					return;
				}
			}

			Vector2 pos = obj.transform.localPosition;
			int count = SanXiaoObjectManager.GetInstance ().mCellInfoList.Count;
			// Scans all cells except the card's own for one whose centre lies within mDis of the
			// drop point. A close cell that is neither only a card nor only an item, or an item
			// that refuses the card, does not end the scan.
			for (int i = 0; i < count; i++) {
				int obj_index = obj.mIndex;
				if (i == obj_index) {
					continue;
				}
				float t_distance = Vector2.Distance (mCellPosList [i], pos);
				if (t_distance < mDis) {
					if (obj.IsOpenTeaching) {
						// During teaching only the target cell is accepted; any other close cell
						// sends the card back.
						if (i != obj.Teaching_targetId) {
							obj.BackOldPos (mCellPosList [obj.mIndex]);
							mDragItemList.Add (obj);
							return;
						}
					}
					CellStateInfo state = SanXiaoObjectManager.GetInstance ().mCellInfoList [i];
					if (state.IsOnlyCard ()) {
						SanXiaoCard card = state.CardObject;
						// Dropping onto a card that IsSame reports as the same breaks the scan,
						// and the card returns to its own cell.
						if (card.IsSame (obj)) {
							break;
						} else {
							// Both objects get their new index and position before the cell data
							// is swapped, and both go into mDragItemList so RemoveMovingObj can
							// tell which card the player moved.
							card.ChanageNewPos (obj.mIndex, mCellPosList [obj_index]);
							obj.ChanageNewPos (i, mCellPosList [i]);
							SanXiaoObjectManager.GetInstance ().Swap (i, obj_index);
							mDragItemList.Add (card);
							mDragItemList.Add (obj);
							mSanXiaoPanel.ConsumeStep (true, EQualityLevel.white);
							return;
						}
					} else if (state.IsOnlyItem ()) {
						SanXiaoItem item = state.ItemObject;
						if (item.EatSanXiaoCard (obj)) {
							return;
						}
					}
				}
			}
			// No usable cell was found, so the card animates back to its own cell centre.
			obj.BackOldPos (mCellPosList [obj.mIndex]);
			mDragItemList.Add (obj);
		}

		/// <summary>
		/// Turns the panel's touch graphic on only when the board is idle, steps remain, the PvP
		/// warning window is not active and auto mode is off, and turns it off as soon as any of
		/// those fails. SANXIAO_PANEL_IDLE is sent only on the off-to-on change, once per idle
		/// period.
		/// </summary>
		private void AutomaticPanelState ()
		{
			int stepNum = BattleHelper.GetInstance ().CurStepNum;
			bool canMove = false;
			if (SanXiaoPanel.mBattleInfo.BattleType == BattleTypeEnum.Pvp && mIsPvpWarringTime) {
				canMove = true;
			}
			if (!mSanXiaoPanel.mGraphic.enabled) { //黑色背景没打开
				if (IsIdle () && stepNum > 0 && !canMove&&!SanXiaoTipsHelper.GetInstance().IsOpenAuto) {
					PanelState (true);
					MessageController.Instance.SendNotification (SANXIAO_PANEL_IDLE, this, null);
				}
			} else{ //黑色背景打开
				if (!IsIdle () || canMove|| stepNum <= 0||SanXiaoTipsHelper.GetInstance().IsOpenAuto){
					PanelState (false);
				}
			}
		}

		/// <summary>
		/// The notification content must be a boxed int; any other type throws InvalidCastException
		/// on the unbox.
		/// </summary>
		public void UpdateStepHandler (Notification handler)
		{
			int stepNum = (int)handler.Content;
			BattleHelper.GetInstance ().SetStepNum (stepNum, false);
		}

		private void PanelState (bool canTouch)
		{
			mSanXiaoPanel.mGraphic.enabled = canTouch;
		}


		/// <summary>
		/// Null objects are ignored, so they never keep the board busy.
		/// </summary>
		public void AddMovingObjInList (BaseSanXiaoObject obj)
		{
			if (obj != null) {
				mMovingList.Add (obj);
			}
		}

		/// <summary>
		/// Called when an object finishes moving. A finished card is queued for a match check
		/// unless isWaitCheckBoom is false, as DropAndNew passes for parked objects. Once nothing
		/// moves and nothing waits for removal, all queued cards are checked together.
		/// </summary>
		public void RemoveMovingObj (BaseSanXiaoObject obj, bool isWaitCheckBoom = true)
		{
			if (mMovingList.Contains (obj)) {
				mMovingList.Remove (obj);

				if (obj is SanXiaoCard && isWaitCheckBoom) { // 不是道具，添加到等待在集中进行检测的列表
					mWaitCheckItemList.Add (obj as SanXiaoCard);
				} 
			}

			if (mMovingList.Count == 0 && mWaitRemoveList.Count == 0) {
				List<SanXiaoCard> enduringCardList = new List<SanXiaoCard> ();
				List<List<SanXiaoCard>> composeCollectionList = new List<List<SanXiaoCard>> ();

				// Each pass takes the first queued card and asks SanXiaoCheck for its connected
				// group, keeping groups of three or more for composing. Example: a swap queues A
				// then B; if A forms a line of four that includes B, B is dropped from the queue
				// and only one group is built.
				int waitingCardCount = mWaitCheckItemList.Count;
				while (waitingCardCount > 0) {
					SanXiaoCard waitCard = mWaitCheckItemList [0];
					mWaitCheckItemList.RemoveAt (0);
					waitingCardCount = mWaitCheckItemList.Count;


					List<SanXiaoCard> enduringCollectionList = new List<SanXiaoCard> ();
					SanXiaoCheck.GetInstance ().ActiveCheck (waitCard, ref enduringCollectionList);
					if (enduringCollectionList.Count >= 3) {
						SanXiaoCard card = null;
						// Only a card the player dragged is passed as the compose anchor;
						// otherwise null is stored so both lists stay aligned by position.
						if (mDragItemList.Contains (waitCard)) {
							card = waitCard;
						}
						enduringCardList.Add (card);
						composeCollectionList.Add (enduringCollectionList);
						if (waitingCardCount > 0) {
							// Each iteration looks at the current first entry, so only a leading
							// run of group members is dropped; members further back are checked
							// again on their own turn.
							for (int i = 0;i < waitingCardCount;i++) {
								SanXiaoCard card_t = mWaitCheckItemList [0];
								if (enduringCollectionList.Contains (card_t)) {
									mWaitCheckItemList.RemoveAt (0);
									waitingCardCount = mWaitCheckItemList.Count;
								}
							}
						}
					}
				}
				// Queues and SanXiaoCheck state are reset before composing, so compose work starts
				// from empty lists.
				mWaitCheckItemList.Clear ();
				mDragItemList.Clear ();
				SanXiaoCheck.GetInstance ().ReSet ();

				int len = enduringCardList.Count;
				if (len == composeCollectionList.Count) {
					for (int i = 0; i < len; i++) {
						// Each group goes to ComposeStepOne with its anchor card, its position and
						// the total group count.
						SanXiaoCompose.GetInstance ().ComposeStepOne (composeCollectionList [i], enduringCardList [i], i, len);
					}
				}

				enduringCardList.Clear ();
				enduringCardList = null;
				composeCollectionList.Clear ();
				composeCollectionList = null;
			}
		}

		/// <summary>
		/// Queues a card for the next combined match pass in RemoveMovingObj without the card
		/// having to be in the moving list.
		/// </summary>
		public void AddWaitCheckCard (SanXiaoCard obj)
		{
			mWaitCheckItemList.Add (obj);
		}

		/**
		 * 检测批次信息，当全部卡片在同一时间运动完成时开始下落          <br/>
		 * 当项的坐标与 锚点在垂直与水平都重叠时，在remove之前需要调用此方法            
		 * <p>  
		 * ====== 前提： 从第一行下落全部道具从下落区出来后开启运动 =====           
		 * <p>
		 * 批次： 当前道具进入下落后到下一次下落之间的 时间段（包含当前动画与下落动画之间的运动时间）
		 * 批次计数器 ： 执行 下面几种逻辑时 ， + 1 
		 *   执行所有道具上下左右移动（玩家操作） 
		 *   执行所有已经拖动过动画的消除检测（包含移动动画中消除的每个道具）
		 *   执行所有在同时下落中的道具  
		 *   执行所有消除和合并动画（直接消除或者道具触发消除执行的动画）
		 */
		public void CheckDrop_gogo (BaseSanXiaoObject obj)
		{
			// The batch must have been registered by CheckDrop_wait or
			// CheckDrop_wait_by_SanXiaoItem, or the lookup throws. The drop starts only when
			// registered plus parked batches equal batchCount and every registered list is empty.
			// Example: batchCount 2 with batches 0 and 1 registered; finishing the last cell of
			// batch 0 returns early while batch 1 still has cells.
			batchInfo [obj.mBatchIndex].Remove (obj.mIndex);
			if (batchInfo.Count + mSanXiaoWithIce.Count != batchCount) {
				return;
			}

            foreach (KeyValuePair<int, List<int>> item in batchInfo)
            {
                List<int> objCell = item.Value;
                if (objCell.Count != 0)
                {
                    return;
                }            
            }

			// All batches are done: bookkeeping resets, the 0.18 s drop wait opens, and touch
			// stays off until AutomaticPanelState sees the board idle again.
			batchInfo.Clear ();
			batchCount = 0;
			mOpenWaitDrop = true;
			PanelState (false);
		}

		private void DropAndNew ()
		{
			// Plans every column into waitDropCard, mapping target cell to card, then starts each
			// card's drop. Parked objects are then taken out of the moving list without a match
			// check, and the parked set is cleared.
			Dictionary<int, SanXiaoCard> waitDropCard = new Dictionary<int, SanXiaoCard> ();
            //从道具尾巴底部或者地块开始，一列一列开始检测
            for (int n = 0; n < mSanXiaoPanel.mColSize; n++)
            {
                CheckDropCol(n, ref waitDropCard);
            }
            
            foreach (var kvp in waitDropCard) {
				kvp.Value.Drop (kvp.Key);
			}
			foreach (KeyValuePair<int, List<BaseSanXiaoObject>> kvp in mSanXiaoWithIce) {
				List<BaseSanXiaoObject> iceObjects = kvp.Value;
				int len = iceObjects.Count;
				for (int i = 0; i < len; i++) {
					BaseSanXiaoObject card = iceObjects [i];
					RemoveMovingObj (card, false);
				}
			}
			waitDropCard.Clear ();
			waitDropCard = null;
			mSanXiaoWithIce.Clear ();
		}
		/// <summary>
		/// Registers a moving object's cell under its batch index and raises batchCount to the
		/// object's expected batch total, never lowering it.
		/// </summary>
		public void CheckDrop_wait (BaseSanXiaoObject obj)
		{
			if (batchCount < obj.mBatchCount) {
				batchCount = obj.mBatchCount;
			}
			List<int> batchCellList = null;
			if (!batchInfo.TryGetValue (obj.mBatchIndex, out batchCellList)) {
				batchCellList = new List<int> ();
				batchInfo.Add (obj.mBatchIndex, batchCellList);
			}
			batchCellList.Add (obj.mIndex);
		}

		/// <summary>
		/// Parks an object under its batch index instead of registering its cell; each such index
		/// counts toward the batch total in CheckDrop_gogo.
		/// </summary>
		public void Wait_drop_for_ice_card (BaseSanXiaoObject obj)
		{
			List<BaseSanXiaoObject> iceObjects = null;
			if (!mSanXiaoWithIce.TryGetValue (obj.mBatchIndex, out iceObjects)) {
				iceObjects = new List<BaseSanXiaoObject> ();
				mSanXiaoWithIce.Add (obj.mBatchIndex, iceObjects);
			}
			iceObjects.Add (obj);
		}

		/// <summary>
		/// Opens a new batch for an object moved by an item. Example: with batchCount 3, the count
		/// becomes 4 and the object gets batch index 3 and total 4.
		/// </summary>
		public void CheckDrop_wait_by_SanXiaoItem (BaseSanXiaoObject obj)
		{
			batchCount++;
			obj.mBatchIndex = batchCount - 1;
			obj.mBatchCount = batchCount;
			List<int> batchCellList = null;
			if (!batchInfo.TryGetValue (obj.mBatchIndex, out batchCellList)) {
				batchCellList = new List<int> ();
				batchInfo.Add (obj.mBatchIndex, batchCellList);
			}
			batchCellList.Add (obj.mIndex);
		}

		/// <summary>
		/// Walks one column from bottom to top, queueing empty cells. A card in a cell without an
		/// overlapping object moves to the lowest queued empty cell, and its old cell joins the
		/// queue. Item, mixed and closed cells stay put, and a closed cell does not reset the
		/// queue, so cards fall past it. Leftover empty cells get new random cards created above
		/// the board.
		/// </summary>
		private void CheckDropCol (int colIndex, ref Dictionary<int, SanXiaoCard> waitDropCard)
		{
			// Rows and columns both use mColSize, so the column's bottom cell is
			// colSize*(colSize-1)+colIndex. Example: with 8 columns, column 2 starts at 58 and
			// steps up to 2.
			int rowSize = mSanXiaoPanel.mColSize;
			int colSize = mSanXiaoPanel.mColSize;
			int max = colSize * (rowSize - 1) + colIndex;
			List<int> spaceIndexs = new List<int> ();
			for (int i = max; i >= colIndex; i -= colSize) {
				CellStateInfo i_state = SanXiaoObjectManager.GetInstance ().mCellInfoList [i];
				if (i_state.Type == BaseSanXiaoObject.EType.eNull) {
					spaceIndexs.Add (i);
				} else if (i_state.CanComposeOrEliminate && i_state.Type == BaseSanXiaoObject.EType.eCard) {
					if (spaceIndexs.Count > 0) {
						int toIndex = spaceIndexs [0];
						spaceIndexs.RemoveAt (0);
						// Example: bottom to top the column holds empty, card A, empty. The queue
						// is [bottom]; A goes to bottom and its cell joins, then the top empty
						// joins, leaving [second, top] for new cards.
						spaceIndexs.Add (i);
						SanXiaoCard card = i_state.CardObject;
						waitDropCard.Add (toIndex, card);
					}
				}
			}

			int len = spaceIndexs.Count;
			for (int i = 0; i < len; i++) {
				// New cards start one board row further up per remaining gap and fill the gaps
				// lowest first. Example: 8 columns, column 2, two gaps: cards spawn at -6 and -14.
				// These negative indexes key the card dictionary, which Drop reads when from is
				// negative.
				int newIndex = colIndex - (i + 1) * colSize;
				int toIndex = spaceIndexs [0];
				spaceIndexs.RemoveAt (0);
				BaseSanXiaoObject waitDrop = SanXiaoObjectManager.GetInstance ().RandomNewSanXiaoObject (newIndex);
				mSanXiaoPanel.SetPos (waitDrop, newIndex);
				waitDropCard.Add (toIndex, waitDrop as SanXiaoCard);
			}
			spaceIndexs.Clear ();
			spaceIndexs = null;
		}

        /// <summary>
        /// Appends cell centres row by row from the top-left of a 640-wide board centred on the
        /// origin, so index = row*colSize + col; the list must be empty first. Example: cellSize 80
        /// gives cell 0 at (-280, 280) and mDis = sqrt(2*80²)/2 ≈ 56.6.
        /// </summary>
        public void InitCellPos(int colSize, int rowSize, float cellSize)
        {
            SanXiaoMoveHelper.GetInstance().CellDistance = Mathf.Sqrt(Mathf.Pow(cellSize, 2) + Mathf.Pow(cellSize, 2)) * 0.5f;
            float width = -320f;
            float height = -width;
            for (int i = 0; i < rowSize; i++)
            {
                for (int j = 0; j < colSize; j++)
                {
                    float x = width + cellSize * (j + 0.5f);
                    float y = height - cellSize * (i + 0.5f);
                    mCellPosList.Add(new Vector2(x, y));
                }
            }
        }


		/// <summary>
		/// Returns the stored centre widened to Vector3 with z 0; an index outside the list throws.
		/// </summary>
		public Vector3 GetPosByIndex (int index)
		{
			return mCellPosList [index];
		}
	}





	/// <summary>
	/// One board cell: mainObj is the object occupying it and viceObj a second object sharing it,
	/// such as an item a card was placed over. mType follows mainObj except after CloseCell.
	/// </summary>
	public class CellStateInfo
	{
		private int mIndex;

		private BaseSanXiaoObject.EType mType;

		/// <summary> this is card  = mainObj as SanXiaoCard , 重叠 </summary>
		private BaseSanXiaoObject mainObj;

		/// <summary> this is item =  vice as SanXiaoItem  , 重叠 </summary>
		private BaseSanXiaoObject viceObj;

		public BaseSanXiaoObject.EType Type{ get { return mType; } }

		/// <summary>
		/// A card placed over an item counts as a mix, not as only a card.
		/// </summary>
		public bool IsOnlyCard ()
		{
			if (viceObj == null && Type == BaseSanXiaoObject.EType.eCard) {
				return true;
			}
			return false;
		}

		public bool IsOnlyItem ()
		{
			if (viceObj == null && Type == BaseSanXiaoObject.EType.eItem) {
				return true;
			}
			return false;
		}

		public bool IsMix ()
		{
			if (viceObj != null) {
				return true;
			}
			return false;
		}

		/// <summary> 当前格子是否可消除</summary>
		public bool CanComposeOrEliminate {
			// True whenever no overlapping object exists, including for empty and closed cells, so
			// callers pair it with a type check.
			get {
				if (viceObj == null) {
					return true;
				}
				return false;
			}
		}

		public SanXiaoCard CardObject {
			get {
				if (mType == BaseSanXiaoObject.EType.eCard) {
					return mainObj as SanXiaoCard;
				} else {
					return null;
				}
			}
		}

		/// <summary>
		/// For a card cell this is the overlapped item, null when none; for an item cell it is the
		/// main object.
		/// </summary>
		public SanXiaoItem ItemObject {
			get {
				if (mType == BaseSanXiaoObject.EType.eItem) {
					return mainObj as SanXiaoItem;
				} else if (mType == BaseSanXiaoObject.EType.eCard) {
					return viceObj as SanXiaoItem;
				} else {
					return null;
				}
			}
		}

		/// <summary>
		/// An item already in the cell is pushed to viceObj so the card sits on top; an earlier
		/// card in mainObj is simply replaced.
		/// </summary>
		public void AddCard (int index, SanXiaoCard card)
		{
			mIndex = index;
			if (mainObj != null && mainObj is SanXiaoItem) {
				viceObj = mainObj;
			}
			mainObj = card;
			mType = BaseSanXiaoObject.EType.eCard;
		}

		/// <summary>
		/// Into an empty cell the item becomes the main object; otherwise it becomes the
		/// overlapping object and the type stays as it was.
		/// </summary>
		public void AddItem (int index, SanXiaoItem item)
		{
			mIndex = index;
			if (mainObj == null) {
				mainObj = item;
				mType = BaseSanXiaoObject.EType.eItem;
			} else {
				viceObj = item;
			}
		}

		/// <summary>
		/// Marks the cell closed without clearing its objects.
		/// </summary>
		public void CloseCell (int index)
		{
			mIndex = index;
			mType = BaseSanXiaoObject.EType.eClose;
		}

		public void Update (float dt)
		{
			if (mainObj != null) {
				mainObj.OnUpdate (dt);
			}
			if (viceObj != null) {
				viceObj.OnUpdate (dt);
			}
		}

		/// <summary>
		/// Exchanges type and both objects with other while each keeps its own mIndex; an empty
		/// source cell is refused with an error log. Only fields are exchanged, so other's
		/// reference is unchanged.
		/// </summary>
		public void Swap (ref CellStateInfo other)
		{
			if (this.mType == BaseSanXiaoObject.EType.eNull) {
				GameDebug.LogError ("数据互换时，次数据不可为null状态");
				return;
			}
			BaseSanXiaoObject.EType t_type = mType;
			BaseSanXiaoObject t_main = mainObj;
			BaseSanXiaoObject t_vice = viceObj;
			this.mType = other.mType;
			this.mainObj = other.mainObj;
			this.viceObj = other.viceObj;
			other.mType = t_type;
			other.mainObj = t_main;
			other.viceObj = t_vice;
		}

		/// <summary>
		/// Copies type and objects from other, or empties the cell when other is null; mIndex is
		/// kept.
		/// </summary>
		public void Cover (CellStateInfo other)
		{
			if (other == null) {
				mType = BaseSanXiaoObject.EType.eNull;
				mainObj = null;
				viceObj = null;
			} else {
				this.mType = other.mType;
				this.mainObj = other.mainObj;
				this.viceObj = other.viceObj;
			}
		}

		/// <summary> return  是否可以当前格子缓存的类型 </summary>
		public bool ResetInfo ()
		{
			// With an overlapping object present, only that object is dropped and false is
			// returned. RemoveSanXiaoObject relies on this: for a card over an item the call drops
			// the item, and the card removal stops with an error log.
			if (viceObj == null) {
				mType = BaseSanXiaoObject.EType.eNull;
				mainObj = null;
				return true;
			}
			viceObj = null;
			return false;
		}
	}


	/// <summary>
	/// Singleton owning the board data: cells indexed row*columns+col, cards keyed by cell index
	/// (negative for cards spawned above the board), and the item list. Init must supply the panel
	/// before cards are created, the board is saved or neighbours are tested.
	/// </summary>
	public class SanXiaoObjectManager
	{
		private static SanXiaoObjectManager mInstance = null;

		public Dictionary<int, SanXiaoCard> mSanXiaoObjDic;
		public List<CellStateInfo> mCellInfoList;
		private List<SanXiaoItem> mSanXiaotItemList;

		private SanXiaoPanelUI mSanXiaoPanel;

		private SanXiaoObjectManager ()
		{
			mSanXiaoObjDic = new Dictionary<int, SanXiaoCard> ();
			mCellInfoList = new List<CellStateInfo> ();
			mSanXiaotItemList = new List<SanXiaoItem> ();
		}

		public static SanXiaoObjectManager GetInstance ()
		{
			if (mInstance == null) {
				mInstance = new SanXiaoObjectManager ();
			}
			return mInstance;
		}

		public List<SanXiaoItem> SanXiaotItemList { get { return mSanXiaotItemList; } }

		public List<CellStateInfo> CellStateInfoList {
			get { return mCellInfoList; }
		}

		/// <summary>
		/// Empties all three collections but keeps the panel reference.
		/// </summary>
		public void Clear ()
		{
			mSanXiaoObjDic.Clear ();
			mCellInfoList.Clear ();
			mSanXiaotItemList.Clear ();
		}

		/// <summary>
		/// Forwards the frame delta to every cell, which updates its main and overlapping objects.
		/// </summary>
		public void Update ()
		{
            if (mCellInfoList != null)
            {
                int count = mCellInfoList.Count;
                for (int i = 0; i < count; i++)
                {
                    mCellInfoList[i].Update(Time.deltaTime);
                }
            }
        }

        public void Init(SanXiaoPanelUI sanxiaoPanel)
        {
            mSanXiaoPanel = sanxiaoPanel;
        }

		public void Release ()
		{
			Clear ();
		}

		public BaseSanXiaoObject CreateSanXiaoCard (int index, ECareerTypeID career, EQualityLevel level)
		{
			// Instantiates the card prefab synchronously and names the object after its path, the
			// name RemoveSanXiaoObject releases it under. The prefab id comes from the formation
			// module for this battle type and career.
			string path = "Prefab/UI/Game/SanXiaoCard";
			GameObject obj = GameObjectManager.Instance.InstantiatePrefabSync (path);

			obj.name = path;
			FormationModules formationModule = ModuleManager.Instance.GetModule<FormationModules> ();
            int pid = formationModule.GetCardUpgradePidByCareer(mSanXiaoPanel.mBattleInfo.BattleType, career);
			SanXiaoCard cardItem = Utilities.GetComponent<SanXiaoCard> (obj);
			cardItem.Init (index, pid, level);
			AddSanXiaoObject (index, cardItem);
			return cardItem;
		}

		public BaseSanXiaoObject RandomNewSanXiaoObject (int index)
		{
			ECareerTypeID career = ECareerTypeID.Front;
			// A value up to 25 gives Back, 26 to 55 Middle, anything higher Front; new cards
			// always start at white quality.
			ulong type = SuperRandom.GetInstance (SuperRandom.ERandomType.SanXiao).Rand (99);
			if (type <= 25) {
				career = ECareerTypeID.Back;
			} else if (type <= 25 + 30) {
				career = ECareerTypeID.Middle;
			}
			return CreateSanXiaoCard (index, career, EQualityLevel.white);
		}

		public BaseSanXiaoObject CreateSanXiaoItem (int index, int itemPid)
		{
			// A missing prototype logs an error and returns null without touching the board.
			SanXiaoItemPrototype prototype = PrototypeManager.GetInstance ().GetPrototype<SanXiaoItemPrototype> (itemPid, true);
			if (prototype == null) {
				GameDebug.LogError ("创建 三消 道具 失败 不存在 pid = " + itemPid);
				return null;
			}
			string path = "Prefab/UI/Game/" + prototype.mPrefab;
			GameObject obj = GameObjectManager.Instance.InstantiatePrefabSync (path);

			obj.name = path;
			SanXiaoItem item = Utilities.GetComponent<SanXiaoItem> (obj);
			item.ItemInit (index, prototype);
			AddSanXiaoObject (index, item);
			return item;
		}



		/// <summary>创建成功后需要把sprite同步过来</summary>
		/// <param name="index">cell数组位置索引</param>
		/// <param name="obj">引用对象</param>
		public void AddSanXiaoObject (int index, BaseSanXiaoObject obj)
		{
			// A non-negative index past the end appends a new cell rather than placing one at that
			// index, so cells must be added in order. A negative index gets no cell, but a card is
			// still keyed in the dictionary, which is how spawned cards wait above the board. A
			// null object closes the cell, and Dictionary.Add throws if a card is already keyed at
			// the index.
			CellStateInfo cell = null;
			if (index >= 0) {
				if (mCellInfoList.Count > index) {
					cell = mCellInfoList [index];
				} else {
					cell = new CellStateInfo ();
					mCellInfoList.Add (cell);
				}
			}
			if (cell != null) {
				if (obj == null) {
					cell.CloseCell (index);
				} else if (obj.Type == BaseSanXiaoObject.EType.eCard) {
					cell.AddCard (index, obj as SanXiaoCard);
				} else if (obj.Type == BaseSanXiaoObject.EType.eItem) {
					cell.AddItem (index, obj as SanXiaoItem);
				}
			}
			if (obj != null && obj.Type == BaseSanXiaoObject.EType.eCard) {
				mSanXiaoObjDic.Add (index, obj as SanXiaoCard);
			} else if (obj != null && obj.Type == BaseSanXiaoObject.EType.eItem) {
				mSanXiaotItemList.Add (obj as SanXiaoItem);
			}
		}

		public void RemoveSanXiaoObject (BaseSanXiaoObject obj)
		{
			// Clears the cell, unregisters the object and releases its GameObject under its name.
			// Removing an item from a card-over-item cell only drops the overlapping slot and
			// leaves the card.
			int index = obj.mIndex;
			bool canRemove = mCellInfoList [index].ResetInfo ();
			if (obj.Type == BaseSanXiaoObject.EType.eCard && !canRemove) {
				GameDebug.LogError ("这个格子上 还有道具没有 删除 ");
				return;
			}

			if (obj.Type == BaseSanXiaoObject.EType.eCard && canRemove) {
				mSanXiaoObjDic.Remove (index);
			} else if (obj.Type == BaseSanXiaoObject.EType.eItem) {
				mSanXiaotItemList.Remove (obj as SanXiaoItem);
			}
			GameObjectManager.Instance.ReleaseGameObject (obj.name, obj.gameObject);
		}
		/**
	 	* 界面上的卡片对象位置互相交换
	 	*/
		public void Swap (int from, int to)
		{
			// Exchanges both cells' contents and the cards keyed at the two indexes; when no card
			// is keyed at to, the card at from moves there. A card must be keyed at from, or the
			// lookup throws.
			CellStateInfo fromInfoCellObject = mCellInfoList [to];
			mCellInfoList [from].Swap (ref fromInfoCellObject);
			mCellInfoList [to].Cover (fromInfoCellObject);

            if (mSanXiaoObjDic.ContainsKey(to))
            {
                SanXiaoCard temp = mSanXiaoObjDic[to];
                mSanXiaoObjDic[to] = mSanXiaoObjDic[from];
                mSanXiaoObjDic[from] = temp;
            }
            else
            {
                mSanXiaoObjDic.Add(to, mSanXiaoObjDic[from]);
                mSanXiaoObjDic.Remove(from);
            }
        }
		/**
	 	* 界面上的卡片对象位置互相交换
	 	*/
		public void Drop (int from, int to)
		{
			// A board card exchanges cell contents with the target; a card spawned at a negative
			// index is added to the target cell instead. The card's index is updated and its key
			// moves from from to to, so to must not already be keyed.
			if (from >= 0) {
				CellStateInfo fromInfoCellOjbect = mCellInfoList [to];
				mCellInfoList [from].Swap (ref fromInfoCellOjbect);
				mCellInfoList [to].Cover (fromInfoCellOjbect);
			} else {
				mCellInfoList [to].AddCard (to, mSanXiaoObjDic [from]);
			}
			mSanXiaoObjDic [from].mIndex = to;
			mSanXiaoObjDic.Add (to, mSanXiaoObjDic [from]);
			mSanXiaoObjDic.Remove (from);
		}

		public void SavePanelInfo (out SandTable sandTable)
		{
			// Writes a 640-size SandTable with columns squared elements in cell order, each tagged
			// card, item, mix or 0.
			sandTable = new SandTable ();
			sandTable.Size = 640;
			sandTable.ColCount = mSanXiaoPanel.mColSize;
			int count = sandTable.ColCount * sandTable.ColCount;
			for (int i = 0; i < count; i++) {
				CellStateInfo state = mCellInfoList [i];
                SandTable.Types.SandElement sandElement = new SandTable.Types.SandElement();

                if (state.IsOnlyCard ()) {
					sandElement.Type = (int)MY_GAME_Editor.ESXCCI_editor.eCard;
				} else if (state.IsOnlyItem ()) {
					sandElement.Type = (int)MY_GAME_Editor.ESXCCI_editor.eItem;
				} else if (state.IsMix ()) {
					sandElement.Type = (int)MY_GAME_Editor.ESXCCI_editor.eMix;
				} else {
					// Empty and closed cells both save as type 0 with zero ids.
					sandElement.Type = 0;
				}

				switch ((MY_GAME_Editor.ESXCCI_editor)sandElement.Type) {
				case MY_GAME_Editor.ESXCCI_editor.eItem:
					SanXiaoItem item = state.ItemObject;
					sandElement.ItemID = item.mItemID;
					sandElement.ItemHp = item.Hp;
					break;
				case MY_GAME_Editor.ESXCCI_editor.eCard:
					SanXiaoCard card = state.CardObject;
					sandElement.Id = (int)card.mCareerType;
					sandElement.Quality = (int)card.mComposeLevel;
					Debug.Log ("卡牌 - 品质：" + sandElement.Quality + "位置：" + card.mCareerType);
					break;
				case MY_GAME_Editor.ESXCCI_editor.eMix:
					SanXiaoItem itemMixed = state.ItemObject;
					// A mixed cell whose item is not saved is stored as a plain card; otherwise
					// the item id and hp are kept alongside the card's career and quality.
					if (!itemMixed.IsSave) { //当前道具不需要保存的时候把它转换为普通的spawn卡片
						sandElement.Type = (int)MY_GAME_Editor.ESXCCI_editor.eCard;
					} else {
						sandElement.ItemID = itemMixed.mItemID;
						sandElement.ItemHp = itemMixed.Hp;
					}
					SanXiaoCard cardMixed = state.CardObject;
					sandElement.Id = (int)cardMixed.mCareerType;
					sandElement.Quality = (int)cardMixed.mComposeLevel;
					break;
				default:
					sandElement.ItemID = 0;
					sandElement.Id = 0;
					break;
				}

				sandTable.Elements.Add (sandElement);
			}
		}

		public bool IsUpOrDownOrLeftOrRight (int iam, int target)
		{
			// Tests whether target is directly left, right, above or below iam with mColSize
			// columns; the row check stops left and right from wrapping. Example: with 8 columns,
			// 15 and 16 sit in rows 1 and 2 and are not neighbours, while 15 and 23 are.
			int x = iam % mSanXiaoPanel.mColSize;
			if (x > 0 && target == iam - 1 && (iam / mSanXiaoPanel.mColSize == target / mSanXiaoPanel.mColSize)) {
				return true;
			} else if (x < mSanXiaoPanel.mColSize && target == iam + 1 && (iam / mSanXiaoPanel.mColSize == target / mSanXiaoPanel.mColSize)) {
				return true;
			}

			x = iam / mSanXiaoPanel.mColSize;
			if (x > 0 && target == iam - mSanXiaoPanel.mColSize) { 
				return true;
			} else if (x < mSanXiaoPanel.mColSize && target == iam + mSanXiaoPanel.mColSize) {
				return true;
			}
			return false;
		}
	}

}

/*
 * Drives the treasure map page. On activation it asks the module for the maze view and builds one
 * cell per maze into the mapCell_N slots found at awake, keeping mTreasureMapList, mCellList and
 * mLastMazeList aligned by slot index. A half-second countdown shows the time left until
 * mRefreshTime and requests a refresh once that time passes; the refresh button requests one after
 * a diamond check. Clicking a cell plays a Spine animation and a shake, then opens the fight setup
 * page; when the reward dialog closes, only that cell's slot is rebuilt.
 */
using System.Collections.Generic;
using DG.Tweening;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using GameFramework;

namespace PELROZO
{
	public class TreasureMapUI : BaseUI
	{
		private Text mNeedDiamondText;
		private Text mFreeTimeText;
		private Text mMapLevelText;
		private Text mFreeTimesText;

		private List<TreasureMapPrototype> mTreasureMapList;

		private string mCardName;
		private TreasureMapModule mTreasureMapModule;

		private bool mIsRefresh;
		private const float mInterval = 0.5f;

		/// <summary>
		/// Server time of the next free refresh; only ShowView sets it, and SetRefreshTime compares
		/// it with Utilities.ServerTime.
		/// </summary>
		private long mRefreshTime;
		private float mTime;

		private string mSpineName;
		private GameObject mCurrentOnClick;

		private List<TreasureMapCell> mCellList;

		private MazeInfo mMazeInfo;
		/// <summary>
		/// Copy of the maze list last shown, in slot order; Change searches it by Uid to find the
		/// slot to replace after a fight.
		/// </summary>
		private List<MazeInfo> mLastMazeList;

		/// <summary>
		/// Slot of the maze being played; it stays -1 until Change finds a match, and
		/// ShowCell(MazeInfo) indexes all three lists with it.
		/// </summary>
		private int mCurrentIndex;

		/// <summary>
		/// Slot transforms that cards are parented under; maze i always goes into slot i.
		/// </summary>
		private List<Transform> mMapCellList;

		private int mFreeTimes;

		public TreasureMapUI():base(UIType.Normal, UIMode.DoNothing,UICollider.None)
		{
			mTreasureMapList = new List<TreasureMapPrototype>();
			mCardName = "Prefab/UI/TreasureMapUI/TreasureMapCell";
			mSpineName = "Prefab/UI/SpineUI/treasureMap/treasureMapClick";
			mCellList = new List<TreasureMapCell>();
			mLastMazeList = new List<MazeInfo>();
			mCurrentIndex = -1;
			mMapCellList = new List<Transform>();
			uiPath = "Prefab/UI/TreasureMapUI/TreasureMapUI";
			SetUseBlurBg();
		}

		protected override void OnAwake()
		{
			base.OnAwake();

			ShowTopBar(14, 0, ()=>
			{
                UIManager.CloseConnectingUI();   // 界面打开后取消在连接界面
            });

			Utilities.GetChild(mTransform, "Text_need_diamond",ref mNeedDiamondText);
			Utilities.GetChild(mTransform, "Text_freeTime",ref mFreeTimeText);
			Utilities.GetChild(mTransform, "Text_mapLevel",ref mMapLevelText);
			Utilities.GetChild(mTransform, "Text_freeTimes",ref mFreeTimesText);

			Utilities.GetChild<Button>(mTransform, "Button_refresh", RefreshViewBtn);
			Utilities.GetChild<Button>(mTransform, "Button_advance", () =>
			{
				UIManager.ShowPage<TreasureMapAdvanceUI>();
			});
			Utilities.GetChild<Button>(mTransform, "Button_help", () =>
			{
				UIManager.ShowPage<HelpUI>(HelpUI.HelpString[10]);
			});

			int index = 0;
			Transform tran;
			// Collects mapCell_0, mapCell_1 and so on, stopping at the first missing name, so a
			// gap in the numbering hides every later slot.
			while ((tran = Utilities.GetChild<Transform>(mTransform, "mapCell_" + index)) != null)
			{
				mMapCellList.Add(tran);
				++index;
			}

			mTreasureMapModule = ModuleManager.Instance.GetModule<TreasureMapModule>();
		}

		protected override void OnActive()
		{
			base.OnActive();

			mTreasureMapModule.ReqMazeView();
			UIManager.OpenConnectingUI();

			mNeedDiamondText.text = PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(48, true).mParam;

			// Removing before adding keeps a handler from being registered twice when the page is
			// activated more than once.
			MessageController.Instance.RemoveNotification(TreasureMapModule.RES_MAZE_VIEW, ShowView);
			MessageController.Instance.AddNotification(TreasureMapModule.RES_MAZE_VIEW, ShowView);
			MessageController.Instance.RemoveNotification(TreasureMapModule.REFRESH_MAZE_VIEW, RefreshView);
			MessageController.Instance.AddNotification(TreasureMapModule.REFRESH_MAZE_VIEW, RefreshView);

			MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
		}

		protected override void OnHide()
		{
			base.OnHide();

			mIsRefresh = true;
			mMapCellList.Clear();
			MessageController.Instance.RemoveNotification(TreasureMapModule.RES_MAZE_VIEW, ShowView);
			MessageController.Instance.RemoveNotification(TreasureMapModule.REFRESH_MAZE_VIEW, RefreshView);
			MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
		}

		protected override void OnUpdate(float deltaTime)
		{
			base.OnUpdate(deltaTime);

			// mTime starts at 0, so the first update after ShowView sets the clock text at once
			// and then again every 0.5 seconds.
			if (mIsRefresh)
			{
				mTime -= deltaTime;

				if (mTime < 0)
				{
					mTime = mInterval;
					SetRefreshTime();
				}
			}
		}

		private void ShowView(Notification handler)
		{
			UIManager.CloseConnectingUI();

			var res = (Res_MazeView)handler.Content;

			// The free count is read during cell creation and by OpenTMReadyFightUI, so it is
			// stored before ShowCell builds the cells.
			mFreeTimes = res.FreeNum;
			var mazeView = new List<MazeInfo>();
			mazeView.AddRange(res.MazeInfo);

			ShowCell(mazeView);

			mRefreshTime = res.RefreshTime;
			mIsRefresh = true;
		}

		private void RefreshView(Notification handler)
		{
			UIManager.CloseConnectingUI();

			var res = (Res_RefreshMazeView)handler.Content;

			var refreshMazeView = new List<MazeInfo>();
			refreshMazeView.AddRange(res.MazeInfo);

			// An empty reply leaves the current cells untouched; otherwise every new cell gets the
			// effect.
			if (refreshMazeView.Count != 0)
			{
				ShowCell(refreshMazeView);
				for (int i = 0; i < mCellList.Count; i++)
				{
					Utilities.PlayUIEffect(900949, mCellList[i].transform, Vector3.zero, mTransform.localScale.x, Quaternion.identity);
				}
			}
		}

		private void ShowCell(List<MazeInfo> mazeView)
		{
			mTreasureMapList.Clear();

			for (int i = 0; i < mazeView.Count; i++)
			{
				mTreasureMapList.Add(PrototypeManager.GetInstance().GetPrototype<TreasureMapPrototype>(mazeView[i].Pid, true));
			}

			// Returns each slot's previous card to the pool before the new cards are parented
			// there.
			for (int i = 0; i < mMapCellList.Count; i++)
			{
				if (mMapCellList[i].childCount != 0)
				{
                    GameObjectManager.Instance.ReleaseGameObject(mMapCellList[i].GetChild(0).gameObject, false);
				}
			}

			mCellList.Clear();

			// Cell i is parented to mMapCellList[i], so the maze count must not exceed the slot
			// count.
			for (int i = 0; i < mTreasureMapList.Count; i++)
			{
				CreateTreasureMapCell(mazeView[i], i);
			}

			// The level text comes from the first prototype, so this needs at least one maze in
			// the list.
			mMapLevelText.text = string.Format(Utilities.GetLanguage("cangbaotu_1"), mTreasureMapList[0].mLevel);

			mLastMazeList.Clear();
			mLastMazeList.AddRange(mazeView);

			mFreeTimesText.text = string.Format(Utilities.GetLanguage("cangbaotu_25"), mFreeTimes);
		}

		private int ShowCell(MazeInfo info)
		{
			// Replaces one slot in place: its prototype, pooled card, mCellList entry and
			// remembered maze, all at mCurrentIndex. Every cell is then updated with the current
			// free count.
			mTreasureMapList[mCurrentIndex] = PrototypeManager.GetInstance().GetPrototype<TreasureMapPrototype>(info.Pid, true);
            GameObjectManager.Instance.ReleaseGameObject(mMapCellList[mCurrentIndex].GetChild(0).gameObject, false);

			CreateTreasureMapCell(info, mCurrentIndex, mCurrentIndex != -1);
			mLastMazeList[mCurrentIndex] = info;
			for (int i = 0; i < mCellList.Count; i++)
				mCellList[i].SetRes(mFreeTimes);

			return mCurrentIndex;
		}

		/// <summary>
		/// Takes a pooled card, parents it to the slot without keeping its world position and wires
		/// its click to OpenTMReadyFightUI. Without isReplace it appends, so calls must come in
		/// index order to keep mCellList aligned with the slots.
		/// </summary>
		private void CreateTreasureMapCell(MazeInfo Info, int index, bool isReplace = false)
		{
			var cell = GameObjectManager.Instance.InstantiatePrefab(mCardName);
			cell.name = mCardName;
			cell.transform.rectTransform().SetParent(mMapCellList[index], false);
			cell.transform.localScale = Vector3.one;
			var testCell = Utilities.GetComponent<TreasureMapCell>(cell);

			testCell.SetData(Info, mFreeTimes, OpenTMReadyFightUI);
			if (isReplace)
				mCellList[index] = testCell;
			else
				mCellList.Add(testCell);
		}

		private void RefreshViewBtn()
		{
			// The cost is the parameter of constant 48, parsed as an integer; the request is sent
			// only if the diamond check passes.
			if (Utilities.CheckResAndShowJumpPrompt(EItemMoneyType.Diamond, int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(48, true).mParam)))
			{
				RefreshView();
			}
		}

		private void RefreshView()
		{
			mTreasureMapModule.ReqRefreshMazeView();
			UIManager.OpenConnectingUI();
		}

		private void SetRefreshTime()
		{
			// The remaining difference is divided by 1000 before formatting, e.g. 90500 becomes 90
			// in the clock text.
			long time = mRefreshTime - Utilities.ServerTime;
			if (time > 0)
			{
				mIsRefresh = true;
				long timeClock = time / 1000;
				mFreeTimeText.text = Utilities.getTimeClockText(timeClock);
			}
			else
			{
				// Stops the countdown and requests a new view once the refresh moment has passed.
				mIsRefresh = false;
				RefreshView();
			}
		}

		private void OpenTMReadyFightUI(MazeInfo info, TreasureMapCell cell)
		{
			// With free entries left, no resource is checked; otherwise the prototype's mItemCount
			// of Explore must be available. Either way the chosen maze is recorded and every cell
			// button stays disabled until the animation finishes.
			if (mFreeTimes > 0)
			{
				mMazeInfo = info;
				CreateSpine(cell);
				for (int i = 0; i < mCellList.Count; i++)
				{
					mCellList[i].SetButtonIsEnabled(false);
				}
			}
			else
			{
				if (Utilities.CheckResAndShowJumpPrompt(EItemMoneyType.Explore,
					PrototypeManager.GetInstance().GetPrototype<TreasureMapPrototype>(info.Pid, true).mItemCount))
				{
					mMazeInfo = info;
					CreateSpine(cell);
					for (int i = 0; i < mCellList.Count; i++)
					{
						mCellList[i].SetButtonIsEnabled(false);
					}
				}
			}
		}

		private void CreateSpine(TreasureMapCell cell)
		{
			var go = GameObjectManager.Instance.InstantiatePrefab(mSpineName);
			go.name = mSpineName;
			go.transform.rectTransform().SetParent(cell.transform, false);
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = new Vector3(0, -30, 0);

			mCurrentOnClick = go;
			var spine = Utilities.GetComponent<Spine.Unity.SkeletonGraphic>(go);
			spine.timeScale = 1.0f;
			var entry = spine.AnimationState.SetAnimation(0, "animation", false);
			// Change runs when this one-shot animation completes, and that is what re-enables
			// input and opens the next page.
			entry.Complete += Change;

			MoveForThisCell(cell);
		}

		/// <summary>
		/// Shakes the cell with eight 0.1-second moves alternating 0.1 world units right and left,
		/// then restores its saved local position. It then scales it to 1.2 and fades its image out
		/// over 0.2 seconds, snapping both back afterwards; SetUpdate(true) makes each tween ignore
		/// Time.timeScale.
		/// </summary>
		private void MoveForThisCell(TreasureMapCell cell)
		{
			var pos = cell.transform.localPosition;
			var posX1 = new Vector3(cell.transform.position.x + 0.1f, cell.transform.position.y, cell.transform.position.z);
			var posX2 = new Vector3(cell.transform.position.x - 0.1f, cell.transform.position.y, cell.transform.position.z);
			cell.transform.DOMove(posX1, 0.1f).OnComplete(() =>
			{
				cell.transform.DOMove(posX2, 0.1f).OnComplete(() =>
				{
					cell.transform.DOMove(posX1, 0.1f).OnComplete(() =>
					{
						cell.transform.DOMove(posX2, 0.1f).OnComplete(() =>
						{
							cell.transform.DOMove(posX1, 0.1f).OnComplete(() =>
							{
								cell.transform.DOMove(posX2, 0.1f).OnComplete(() =>
								{
									cell.transform.DOMove(posX1, 0.1f).OnComplete(() =>
									{
										cell.transform.DOMove(posX2, 0.1f).OnComplete(() =>
										{
											cell.transform.localPosition = pos;
											cell.transform.DOScale(1.2f, 0.2f).OnComplete(() =>
											{
												cell.transform.localScale = Vector3.one;
											}).SetUpdate(true);
											cell.GetComponent<Image>().DOColor(new Color(1f, 1f, 1f, 0f), 0.2f).OnComplete(() =>
											{
												cell.GetComponent<Image>().color = Color.white;
											}).SetUpdate(true);
										}).SetUpdate(true);
									}).SetUpdate(true);
								}).SetUpdate(true);
							}).SetUpdate(true);
						}).SetUpdate(true);
					}).SetUpdate(true);
				}).SetUpdate(true);
			}).SetUpdate(true);
		}

		private void Change(Spine.TrackEntry entry)
		{
			GameObjectManager.Instance.ReleaseGameObject(mCurrentOnClick, false);
			for (int i = 0; i < mCellList.Count; i++)
			{
				mCellList[i].SetButtonIsEnabled(true);
			}

			UIManager.ShowPage<TMReadyFightUI>(new TMReadyFightParam(mMazeInfo, ShowMopUpReward, mFreeTimes));

			// Finds the slot of the chosen maze by Uid; if none matches, mCurrentIndex keeps its
			// earlier value.
			for (int i = 0; i < mLastMazeList.Count; i++)
			{
				if (mLastMazeList[i].Uid == mMazeInfo.Uid)
				{
					mCurrentIndex = i;
					break;
				}
			}
		}

		private void ShowMopUpReward(Google.Protobuf.Collections.RepeatedField<GoodsItem> list,MazeInfo info,int freeTimes)
		{
			// The free count from the fight result is applied at once; the slot is only replaced
			// once the reward dialog calls back.
			mFreeTimes = freeTimes;
			mFreeTimesText.text = string.Format(Utilities.GetLanguage("cangbaotu_25"), freeTimes);
			UIManager.ShowPage<RewardDialogUI>(new RewardDialogParam(list, () =>
			{
				int index = ShowCell(info);
				if (index >= 0)
				{
					Utilities.PlayUIEffect(900949, mCellList[index].transform, Vector3.zero, mTransform.localScale.x, Quaternion.identity);
				}
			}));
		}
	}
}

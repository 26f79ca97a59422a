/*
 * Tower page that lists the current floor under the next normal floors in a loop scroll. OnActive
 * subscribes to "GET_TOWER_DATA", fills the scroll with three cells without binding data and asks
 * TowerModule to open the tower. A reply with Flg false rebuilds floorList and refills the scroll,
 * with onRefreshItemData binding each cell. A reply with Flg true broadcasts "UPDATE_TOWER_INFO"
 * so cells redraw, then shows the reward page. OnHide undoes the subscription, the music change
 * and the main UI hiding.
 */
using UnityEngine;
using System.Collections;
using ProtoMessage;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;
using Spine.Unity;

public class EndlessTowerUI : BaseUI
{
	private Button rankBtn;
	private Button heplBtn;
	private Button backBtn;
	private LoopVerticalScrollRect loopScrollRect;
	private RectTransform towerRect;
	private List<TowerInfoPrototype> floorList = new List<TowerInfoPrototype>();
	/// <summary>
	/// Maximum number of normal floors listed above the current one.
	/// </summary>
	private const int showFloorCount = 11;
	private const string towerPrefabPath = "EndlessTower/EndlessTowerCell";
	private TowerModule module;
	public EndlessTowerUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
	{
		uiPath = "Prefab/UI/EndlessTower/EndlessTowerUI";
	}

	protected override void OnAwake()
	{
		base.OnAwake();
        AudioManager.Instance.BGM.PlayBGM(3, true);
		rankBtn = Utilities.GetChild<Button>(mTransform, "EndlessTowerUI/BtnGroup/RankBtn",null);
		rankBtn.onClick.AddListener(onClickRankBtn);
		heplBtn = Utilities.GetChild<Button>(mTransform, "EndlessTowerUI/BtnGroup/HelpBtn", null);
		heplBtn.onClick.AddListener(onClickHelpBtn);
		loopScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "EndlessTowerUI/Scroll",null);
		towerRect = Utilities.GetComponent<RectTransform>(mGameObject);
		module = ModuleManager.Instance.GetModule<TowerModule>();
		Game.Instance.StartCoroutine(initTopBar());
	}

	protected override void OnActive()
	{
		base.OnActive();
		MessageController.Instance.AddNotification("GET_TOWER_DATA", onGetTowerData);
		towerRect.localScale = Vector3.one;
		initFloorUI();
		// The main UI stays hidden while this page is active; OnHide shows it again.
		MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI",this, false);
	}

	protected override void OnHide()
	{
		base.OnHide();
        AudioManager.Instance.BGM.PlayBGM(1, true);
        MessageController.Instance.RemoveNotification("GET_TOWER_DATA", onGetTowerData);
		MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI",this, true);
	}

	private IEnumerator initTopBar()
	{
		yield return null;
		ShowTopBar(12, 0);
	}

	private void getUIInfo()
	{	
		module.ReqOpenTower();		
	}

	private void onGetTowerData(Notification handler)
	{
		Res_TowerData data = handler.Content as ProtoMessage.Res_TowerData;
		if (data != null)
		{
			if (data.Flg == false)
			{
				getShowFloor(data.CurFloor);
				initUI();
			}
			else
			{
				//＋奖励
				MessageController.Instance.SendNotification("UPDATE_TOWER_INFO", this);
				// The reward comes from the prototype with id CurFloor - 1. For example, CurFloor
				// 15 shows the drops of prototype 14; treasureType is 0 for mType 1 and 1
				// otherwise.
				int curFloorId = data.CurFloor -1;
				TowerInfoPrototype towerInfo = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(curFloorId);
				if (towerInfo != null)
				{
					UIManager.ShowPage<MTTreasureUI>(new MTTreasureUIParam()
						{
							rewardIdList = towerInfo.mDropId,
							rewardCountList = towerInfo.mDropNum,
							rewardType = 1,
							treasureType = (towerInfo.mType == 1)? 0: 1
						});
				}
			}
		}
	}

	private void getShowFloor(int curFloorId)
	{
		floorList.Clear();
		TowerInfoPrototype curTowerInfo = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(curFloorId);
		if (curTowerInfo != null)
		{
			//当前为普通层
			if (curTowerInfo.mType == 0)
			{
				addFloorToList(curFloorId);
			}
			else//当前为宝箱层
			{	
				// For a treasure floor, mFloor is passed to addFloorToList, which looks it up as a
				// prototype id.
				int floor = curTowerInfo.mFloor;
				addFloorToList(floor);					
			}
		}
	}

	private void addFloorToList(int curFloorId)
	{
		TowerInfoPrototype floorPrototype =PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(curFloorId);
		List<TowerInfoPrototype> tempList = new List<TowerInfoPrototype>();
		// Assumes consecutive pids. For example, with 100 prototypes and pid 40, pids 41 to 100
		// are scanned until 11 normal floors are collected.
		int allCount = PrototypeManager.GetInstance().GetDataListByType<TowerInfoPrototype>().Count - floorPrototype.mPid;
		for (int i = 1; i <= allCount; i++)
		{
			int nextFloorId = floorPrototype.mPid + i;
			TowerInfoPrototype nextPrototype =PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(nextFloorId);
			// Only type 0 floors are listed, and Contains keeps any prototype from being listed
			// twice.
			if (nextPrototype.mType == 0 && !tempList.Contains(nextPrototype))
			{
				tempList.Add(nextPrototype);
			}

			if (tempList.Count == showFloorCount)
			{
				break;
			}
		}

		// Reversed so the highest floor is at index 0 and the current floor comes last. For
		// example, pid 40 with normal floors 41 to 51 gives 51 down to 41, then 40, for 12
		// entries.
		tempList.Reverse();
		floorList.AddRange(tempList);
		floorList.Add(floorPrototype);
	}

	private void initFloorUI()
	{
		int allFloors = 3;
		loopScrollRect.ClearCells();
		// With the callback removed, the three cells are created without floor data.
		loopScrollRect.refreshItemDataFunc -= onRefreshItemData;
		loopScrollRect.prefabName = "Prefab/UI/EndlessTower/EndlessTowerCell";
		loopScrollRect.totalCount = allFloors;
		loopScrollRect.RefillCells(0);
		getUIInfo();
	}

	private void initUI()
	{
		int curFloorCount = floorList.Count;
		// Removing before adding keeps exactly one subscription across repeated replies.
		loopScrollRect.refreshItemDataFunc -= onRefreshItemData;
		loopScrollRect.refreshItemDataFunc += onRefreshItemData;
		loopScrollRect.totalCount = curFloorCount;
		loopScrollRect.RefillCells(0);
	}

	private void onRefreshItemData(Transform item, int index)
	{
		if (item != null)
		{
			TowerInfoPrototype data = floorList[index];
			EndlessTowerCell cell = Utilities.GetComponent<EndlessTowerCell>(item.gameObject);
			if (cell == null)
			{
				return;	
			}
			// Each cell is renamed to its index and bound to the floor at that index.
			cell.name = index.ToString();
			cell.InitData(data);
		}
	}

	private void onClickRankBtn()
	{
		UIManager.ShowPage<RankUI>(ERankingType.Tower);
	}

	private void onClickHelpBtn()
	{
        UIManager.ShowPage<HelpUI>(HelpUI.HelpString[2]);
	}

}

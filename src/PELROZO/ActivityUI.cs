/*
 * A Unity screen lists the currently open activities as toggles in a recycling vertical scroll
 * list and shows one detail panel (gift packs, month card, sign-in or investment plan) for the
 * selected entry. On activation it subscribes to reward and purchase notifications, loads the open
 * activity list from ActivityModule and fills the scroll list. Each refreshed cell is named by its
 * index, so toggle clicks and red-dot lookups can map a cell back to a list position. Panels are
 * switched by moving a panel's hierarchy between two layer values and enabling or disabling its
 * GraphicRaycasters. Hiding unsubscribes, refreshes red dots, may open the first-pay page and
 * clears the scroll pools of the prefabs used.
 */
namespace PELROZO {
	using System.Collections.Generic;
	using UnityEngine;
	using UnityEngine.EventSystems;
	using UnityEngine.UI;
	using XLua;
	using ProtoMessage;

	[Hotfix]
	public class ActivityUI : BaseUI {
		private LoopVerticalScrollRect scrollRect;
		private ToggleGroup toggleGroup;
		private Canvas mPanelCanvas;
		private ItemTipsPanel itemTipsPanel;
		private EquipTipsPanel equipTipsPanel;

		private ActivityModule activityModule;

		/// <summary>
		/// Replaced by the module's list in InitData; its indexes are the scroll cell indexes and
		/// the range of curChooseIndex.
		/// </summary>
		private List<YYActivityPrototype> openActivityList = new List<YYActivityPrototype> ();

		private const string toggleItemPath = "Prefab/UI/ActivityLimitUI/LimitActivityToggle";

		/// <summary>
		/// Index into openActivityList; its string form is also the child name that ChangeShowUI
		/// and the reward callbacks pass to toggleGroup.transform.Find.
		/// </summary>
		private int curChooseIndex = 0;

		// 正常显示的层级
		private int normalLayer = 5;
		// 隐藏时层级
		private int hideLayer = 0;

		/// <summary>
		/// Resolved once in OnAwake; ChangeShowUI and HideAllActivity dereference all four panels
		/// without null checks.
		/// </summary>
		private GiftUI giftUI;
		private SignUI signUI;
		private InvestmentPlanUI investmentPlanUI;
		private MonthCardUI monthCardUI;

		private const string signPrefabPath = "Prefab/UI/ActivityUI/SignActivityCell";
		private const string investmentPrefabPath = "Prefab/UI/ActivityUI/InvestmentItem";
		/// <summary>
		/// Same path as toggleItemPath, so clearing this pool in OnHide clears the pool the toggle
		/// list drew from.
		/// </summary>
		private const string togglePrefabPath = "Prefab/UI/ActivityLimitUI/LimitActivityToggle";
		private const string giftPrefabPath = "Prefab/UI/ActivityUI/ActivityGiftItem";
		private const string itemCellPrefabPath = "Prefab/UI/BagUI/ItemCell";

		public ActivityUI () : base (UIType.Normal, UIMode.DoNothing, UICollider.None) {
			uiPath = "Prefab/UI/ActivityUI/ActivityUI";
			SetUseBlurBg ();
		}

		/// <summary>
		/// Every lookup uses a fixed path, so these strings must match the prefab hierarchy under
		/// uiPath.
		/// </summary>
		protected override void OnAwake () {
			base.OnAwake ();
			ShowTopBar (-1, 0, null, null, false);
			scrollRect = Utilities.GetChild<LoopVerticalScrollRect> (mTransform, "DynamicCanvas/Scroll");
			toggleGroup = Utilities.GetChild<ToggleGroup> (mTransform, "DynamicCanvas/Scroll/Content");
			giftUI = Utilities.GetChild<GiftUI> (mTransform, "DynamicCanvas/Activity/Gift");
			signUI = Utilities.GetChild<SignUI> (mTransform, "DynamicCanvas/Activity/Sign");
			investmentPlanUI = Utilities.GetChild<InvestmentPlanUI> (mTransform, "DynamicCanvas/Activity/InvestmentPlan");
			monthCardUI = Utilities.GetChild<MonthCardUI> (mTransform, "DynamicCanvas/Activity/MonthCard");
			mPanelCanvas = Utilities.GetChild<Canvas> (mTransform, "TipsCanvas");
		}

		protected override void OnActive () {
			base.OnActive ();
			//绑定通知
			MessageController.Instance.AddNotification ("ACTIVITY_GET_REWARD", OnGetSignReward);
			MessageController.Instance.AddNotification ("ACTIVITY_GET_INVESTMENT_INFO", OnGetInvestmentReward);

			//购买结果
			MessageController.Instance.AddNotification (PayModule.BUY_RESULT_MESSAGE, OnBuyResultMessage);

			//初始化
			if (data != null && data is int) {
				// An int passed as page data becomes the initial selection; for example, data 2
				// opens with the third open activity selected. Any other data selects index 0.
				InitData ((int)data);
			} else {
				InitData ();
			}
			// 界面切换
			MessageController.Instance.SendNotification ("SHOW_OR_HIDE_MAIN_UI", this, false);
		}

		protected override void OnHide () {
			base.OnHide ();
			//取消绑定
			MessageController.Instance.RemoveNotification ("ACTIVITY_GET_REWARD", OnGetSignReward);
			MessageController.Instance.RemoveNotification ("ACTIVITY_GET_INVESTMENT_INFO", OnGetInvestmentReward);
			MessageController.Instance.RemoveNotification (PayModule.BUY_RESULT_MESSAGE, OnBuyResultMessage);
			// Runs after ChangeShowUI may have cleared per-activity red flags. activityModule is
			// set here because OnActive's InitData assigns it before any early return.
			activityModule.CheckRed ();
			// 界面切换
			MessageController.Instance.SendNotification ("SHOW_OR_HIDE_MAIN_UI", this, true);
			CheckIsShowFirstPayUI ();
			openActivityList.Clear ();
			// Cells are cleared before their prefab pools are emptied below.
			scrollRect.ClearCells ();
			itemTipsPanel = null;
			equipTipsPanel = null;
			//预设清空内存池
			ScrollResourceManager.Instance.ClearScrollPool (signPrefabPath);
			ScrollResourceManager.Instance.ClearScrollPool (investmentPrefabPath);
			ScrollResourceManager.Instance.ClearScrollPool (togglePrefabPath);
			ScrollResourceManager.Instance.ClearScrollPool (giftPrefabPath);
			ScrollResourceManager.Instance.ClearScrollPool (itemCellPrefabPath);
		}

		protected override void OnRelease () {
			base.OnRelease ();
		}

		//购买结果
		[DoNotGen]
		private void OnBuyResultMessage (Notification notification) {
			//月卡
			if (monthCardUI != null) {
				monthCardUI.RefreshTime ();
			}
		}

		[DoNotGen]
		private void InitData (int index = 0) {
			curChooseIndex = index;
			activityModule = ModuleManager.Instance.GetModule<ActivityModule> ();
			activityModule.IsFirstActivituUI = false;
			openActivityList = activityModule.GetActivityUIData ();
			if (openActivityList.Count == 0) {
				return;
			}
			activityModule.CheckInvestmentState ();
			InitToggleGroup ();
		}

		[DoNotGen]
		private void InitToggleGroup () {
			int count = openActivityList.Count;
			if (count > 0) {
				scrollRect.ClearCells ();
				scrollRect.prefabName = toggleItemPath;
				// The handler is removed before it is added, so repeated activations keep a single
				// subscription.
				scrollRect.refreshItemDataFunc -= OnRefreshItem;
				scrollRect.refreshItemDataFunc += OnRefreshItem;
				scrollRect.totalCount = count;
				scrollRect.RefillCells ();
				// Shows the panel for curChooseIndex at once; OnRefreshItem calls ChangeShowUI
				// again when the selected cell is refreshed, so the same panel can be set up
				// twice.
				ChangeShowUI ();
			}
		}

		[DoNotGen]
		private void OnRefreshItem (Transform item, int index) {
			// The index is stored as the name, e.g. cell 3 becomes "3", which OnToggleChange
			// parses and Find looks up.
			item.gameObject.name = index.ToString ();
			ChangeRedState (item, CheckIsShowRed (openActivityList[index].mPid));
			Image giftImage = Utilities.GetChild<Image> (item, "GiftImage");
			giftImage.sprite = ResourcesManager.LoadUISprite (openActivityList[index].mIcon);
			giftImage.SetNativeSize ();
			LimitActivityToggle limitToggle = Utilities.GetComponent<LimitActivityToggle> (item.gameObject);
			limitToggle.SetData (openActivityList[index]);
			Toggle toggle = Utilities.GetComponent<Toggle> (item.gameObject);
			toggle.group = toggleGroup;
			// Cells are recycled by the scroll list, so the listener is removed before it is
			// re-added to avoid stacking callbacks.
			toggle.onValueChanged.RemoveListener (OnToggleChange);
			toggle.onValueChanged.AddListener (OnToggleChange);
			// 判断此时选中的项
			if (index == curChooseIndex) {
				// Setting isOn can raise OnToggleChange; that handler returns early when the
				// selected object's name equals curChooseIndex.
				toggle.isOn = true;
				ChangeShowUI ();
			} else {
				toggle.isOn = false;
			}
		}

		[DoNotGen]
		private void OnToggleChange (bool isToggle) {
			if (isToggle) {
				// The callback only gets a bool, so the clicked cell is taken from the
				// EventSystem's selected object. Non-numeric names are ignored. Example: clicking
				// cell "4" while curChooseIndex is 1 sets it to 4 and rebuilds the panel.
				GameObject currentGameObject = EventSystem.current.currentSelectedGameObject;
				if (currentGameObject != null && Utilities.IsInt (currentGameObject.name)) {
					int currentIndex = int.Parse (currentGameObject.name);
					if (curChooseIndex == currentIndex) {
						return;
					}
					curChooseIndex = currentIndex;
					ChangeShowUI ();
				}
			}
		}

		[DoNotGen]
		private void ChangeShowUI () {
			// Every panel is first moved to hideLayer, then only the matching one is raised. Ids
			// not covered by the switch leave all panels hidden, but the red-dot step below still
			// runs.
			HideAllActivity ();
			int activityID = openActivityList[curChooseIndex].mPid;
			ActivityEnum activityEnum = (ActivityEnum)activityID;
			switch (activityEnum) {
				case ActivityEnum.WeekGift:
				case ActivityEnum.DayGift:
				case ActivityEnum.MonthGift: {
						if (!giftUI.gameObject.activeSelf) {
							giftUI.gameObject.SetActive (true);
						}
						// Passing the scroll object enables its raycaster too, so the pack list
						// receives clicks.
						ChangeObjLayer (giftUI.gameObject, normalLayer, giftUI.ScrollRect.gameObject);
						YYActivity normalActivityData = activityModule.GetNormalActivityData (activityEnum);
						giftUI.SetUIData (activityEnum, normalActivityData.PackInfos, ItemClickCallBack);
					}
					break;
				case ActivityEnum.BigMonthCard:
				case ActivityEnum.SmallMonthCard: {
						if (!monthCardUI.gameObject.activeSelf) {
							monthCardUI.gameObject.SetActive (true);
						}
						// No scroll object is passed, so only the root raycaster of the month card
						// is enabled.
						ChangeObjLayer (monthCardUI.gameObject, normalLayer, null);
						monthCardUI.InitUIData (openActivityList[curChooseIndex]);
					}
					break;
				case ActivityEnum.Sign: {
						if (!signUI.gameObject.activeSelf) {
							signUI.gameObject.SetActive (true);
						}
						//返回点击回调函数
						signUI.OnClikcItemAction = ItemClickCallBack;
						ChangeObjLayer (signUI.gameObject, normalLayer, signUI.ScrollRect.gameObject);
					}
					break;
				case ActivityEnum.InvestmentPlan: {
						if (!investmentPlanUI.gameObject.activeSelf) {
							investmentPlanUI.gameObject.SetActive (true);
						}
						ChangeObjLayer (investmentPlanUI.gameObject, normalLayer, investmentPlanUI.ScrollRect.gameObject);
						investmentPlanUI.SetUIData (ItemClickCallBack);
					}
					break;
			}
			//进行红点的判断，这里走的活动界面，所以取该活动中的值即可，不需要去判断该活动是否开启，因为在打开界面已经进行了判断
			if (activityModule.ActivityRedDic.ContainsKey (activityID)) {
				bool isHaveActivityRed = activityModule.ActivityRedDic[activityID];
				if (isHaveActivityRed) {
					activityModule.ActivityRedDic[activityID] = false;
					if (activityEnum != ActivityEnum.InvestmentPlan) {
						ChangeRedState (toggleGroup.transform.Find (curChooseIndex.ToString ()), false);
					}
				}
				if (activityEnum == ActivityEnum.InvestmentPlan) {
					ChangeRedState (toggleGroup.transform.Find (curChooseIndex.ToString ()), activityModule.CheckInvestPlanRed ());
				}
			}
		}

		[DoNotGen]
		private void HideAllActivity () {
			// The scroll raycaster is only included when the panel is active; inactive panels get
			// only their root raycaster and layer changed. The month card has no scroll object.
			if (giftUI.gameObject.activeSelf) {
				ChangeObjLayer (giftUI.gameObject, hideLayer, giftUI.ScrollRect.gameObject);
			} else {
				ChangeObjLayer (giftUI.gameObject, hideLayer);
			}
			if (signUI.gameObject.activeSelf) {
				ChangeObjLayer (signUI.gameObject, hideLayer, signUI.ScrollRect.gameObject);
			} else {
				ChangeObjLayer (signUI.gameObject, hideLayer);
			}
			if (investmentPlanUI.gameObject.activeSelf) {
				ChangeObjLayer (investmentPlanUI.gameObject, hideLayer, investmentPlanUI.ScrollRect.gameObject);
			} else {
				ChangeObjLayer (investmentPlanUI.gameObject, hideLayer);
			}
			ChangeObjLayer (monthCardUI.gameObject, hideLayer);
		}

		/// <summary>
		/// 判断是否弹出首充窗口
		/// </summary>
		private void CheckIsShowFirstPayUI () {
			// The first-pay page opens only when all three checks hold: day's first login, the
			// module's IsFirstFPUI flag, and FirstPay being open.
			ActivityModule activityModule = ModuleManager.Instance.GetModule<ActivityModule> ();
			LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule> ();
			//只在IsDayFirstLogin变为true时弹出一次
			if (loginModule.IsDayFirstLogin && activityModule.IsFirstFPUI && activityModule.CheckActivityIsOpen ((int)ActivityEnum.FirstPay)) {
				UIManager.ShowPage<FirstPayUI> ();
			}
		}

		/// <summary>
		/// 点击回调
		/// </summary>
		/// <param name="cell">Cell.</param>
		[DoNotGen]
		private void ItemClickCallBack (ItemCell cell, ItemPrototype data, long itemID) {
			// The GoodsItem carries only the prototype id. Type 3 opens equipment tips and any
			// other type opens item tips. Each panel is created lazily on TipsCanvas and reused
			// until OnHide nulls it.
			if (data != null && cell != null) {
				ProtoMessage.GoodsItem goodsInfo = new ProtoMessage.GoodsItem ();
				goodsInfo.Id = data.mPid;
				if (data.mType == 3) {
					if (equipTipsPanel == null) {
						equipTipsPanel = new EquipTipsPanel (mPanelCanvas.transform);
					}
					EquipTipsPanel.Parma parma = new EquipTipsPanel.Parma (data, goodsInfo, TipsOpenByUIType.Shop);
					equipTipsPanel.Active (parma);
				} else {
					if (itemTipsPanel == null) {
						itemTipsPanel = new ItemTipsPanel (mPanelCanvas.transform);
					}
					ItemTipsPanel.Parma parma = new ItemTipsPanel.Parma (data, goodsInfo, TipsOpenByUIType.Shop);
					itemTipsPanel.Active (parma);
				}

			}
		}

		[DoNotGen]
		private bool CheckIsShowRed (int activityId) {
			bool isShow = false;
			switch ((ActivityEnum)activityId) {
				case ActivityEnum.MonthGift:
				case ActivityEnum.WeekGift:
				case ActivityEnum.DayGift:
				case ActivityEnum.BigMonthCard:
				case ActivityEnum.SmallMonthCard:
					if (activityModule.ActivityRedDic.ContainsKey (activityId)) {
						isShow = activityModule.ActivityRedDic[activityId];
					}
					break;
				case ActivityEnum.Sign:
					isShow = activityModule.CheckIsSingReward ();
					break;
				case ActivityEnum.InvestmentPlan:
					isShow = activityModule.CheckInvestPlanRed ();
					break;
			}
			return isShow;
		}

		/// <summary>
		/// 改变红点状态
		/// </summary>
		[DoNotGen]
		private void ChangeRedState (Transform transform, bool isShow) {
			// Null arrives when Find finds no cell with that index name.
			if (transform == null) {
				return;
			}
			Image redPoint = Utilities.GetChild<Image> (transform, "RedPoint");
			redPoint.gameObject.SetActive (isShow);
		}

		/// <summary>
		/// 签到奖励成功后的回调
		/// </summary>
		private void OnGetSignReward (Notification notify) {
			//进行红点的判断
			ChangeRedState (toggleGroup.transform.Find (curChooseIndex.ToString ()), activityModule.CheckIsSingReward ());
		}

		/// <summary>
		/// 投资奖励成功后的回调
		/// </summary>
		private void OnGetInvestmentReward (Notification notify) {
			//进行红点的判断
			ChangeRedState (toggleGroup.transform.Find (curChooseIndex.ToString ()), activityModule.CheckInvestPlanRed ());
		}

		/// <summary>
		/// 改变物体层级
		/// </summary>
		/// <param name="obj">活动父节点物体.</param>
		/// <param name="layer">改变的层级.</param>
		/// <param name="scrollObj">滑动组件.</param>
		[DoNotGen]
		private void ChangeObjLayer (GameObject obj, int layer, GameObject scrollObj = null) {
			// Raycasters are enabled only when the target is normalLayer, so hidden panels stop
			// taking clicks. The layer is rewritten only when the root differs. The parameterless
			// GetComponentsInChildren skips inactive children, which keep their old layer.
			GraphicRaycaster scrollGraphicRaycaster = Utilities.GetComponent<GraphicRaycaster> (obj);
			scrollGraphicRaycaster.enabled = (layer == normalLayer);
			if (scrollObj != null) {
				GraphicRaycaster graphicRaycaster = Utilities.GetComponent<GraphicRaycaster> (scrollObj);
				graphicRaycaster.enabled = (layer == normalLayer);
			}
			if (obj.layer != layer) {
				Transform[] transforms = obj.GetComponentsInChildren<Transform> ();
				for (int i = 0; i < transforms.Length; i++) {
					transforms[i].gameObject.layer = layer;
				}
			}
		}
	}

	[Hotfix]
	public class FirstPayItemList : MonoBehaviour {
		public ItemCell Reward1;
		public List<ItemCell> RewardList2 = new List<ItemCell> ();
		public List<ItemCell> RewardList3 = new List<ItemCell> ();
	}
}

/*
 * Provides the server selection page. On activation it subscribes to RoleServerListInfo and
 * requests role-server info. When the notification arrives, Init records the current server index
 * and fills the looping scroll view. The view's refresh callback gives each row its ServerList
 * entry through ChooseServerCell.Show. Hiding the page unsubscribes and clears the row pool.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
	public class ChooseServerUI : BaseUI
	{
		private Button CloseBtn;

		private LoopVerticalScrollRect chooseServerScrollRect;

		private Dictionary<int, GameObject> choosedObjDic;

		private int curServerIndex;

		private const string itemPrefabPath = "Prefab/UI/LoginUI/ServerItemUI";

		public ChooseServerUI()
			: base(UIType.Normal, UIMode.DoNothing, UICollider.None)
		{
			choosedObjDic = new Dictionary<int, GameObject>();
			uiPath = "Prefab/UI/LoginUI/ChooseServerUI";
		}

		protected override void OnAwake()
		{
			CloseBtn = Utilities.GetChild<Button>(mTransform, "CloseButton");
			if (CloseBtn != null)
			{
				CloseBtn.onClick.AddListener(CloseBtnOnClick);
			}
		}

		protected override void OnActive()
		{
			base.OnActive();
			// Subscribing before the request lets a reply that arrives during
			// RequestRoleServerInfo still reach Init.
			MessageController.Instance.AddNotification("RoleServerListInfo", Init);
			Utilities.PlayUIOpenEffect(mTransform);
			LoginModule module = ModuleManager.Instance.GetModule<LoginModule>();
			module.RequestRoleServerInfo();
		}

		protected override void OnHide()
		{
			base.OnHide();
			// Pairs with the subscription in OnActive, so Init is not registered again on each
			// activation.
			MessageController.Instance.RemoveNotification("RoleServerListInfo", Init);
			ScrollResourceManager.Instance.ClearScrollPool("Prefab/UI/LoginUI/ServerItemUI");
		}

		private void CloseBtnOnClick()
		{
			Utilities.PlayUICloseEffect(mTransform, delegate
			{
				UIManager.ClosePage<ChooseServerUI>();
				// The close log point is sent after the page closes.
				ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("52");
			});
		}

		private void Init(Notification notify)
		{
			curServerIndex = LoginData.Instance().GetCurrentServerIndex();
			InitChooseServerList();
		}

		private void InitChooseServerList()
		{
			ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("50");
			chooseServerScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "ChooseServerScrollView");
			if (chooseServerScrollRect == null)
			{
				return;
			}
			int count = LoginData.Instance().ServerList.Count;
			// An empty server list leaves the view unchanged.
			if (count > 0)
			{
				chooseServerScrollRect.ClearCells();
				chooseServerScrollRect.prefabName = "Prefab/UI/LoginUI/ServerItemUI";
				// Removing before adding keeps one handler when Init runs more than once.
				chooseServerScrollRect.refreshItemDataFunc -= OnRefreshItemData;
				chooseServerScrollRect.refreshItemDataFunc += OnRefreshItemData;
				chooseServerScrollRect.totalCount = count;
				chooseServerScrollRect.RefillCells();
			}
		}

		private void OnRefreshItemData(Transform item, int index)
		{
			ChooseServerCell component = Utilities.GetComponent<ChooseServerCell>(item.gameObject);
			// curServerIndex is compared with the list position, while the cell receives the entry
			// value as its key.
			bool isChecked = index == curServerIndex;
			component.Show(LoginData.Instance().ServerList[index], isChecked);
		}
	}
}

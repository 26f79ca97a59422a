/*
 * Runs the server selection page. Opening it registers Init for "RoleServerListInfo" and asks
 * LoginModule for the role-server info. When that notification arrives, Init reads the current
 * server index and fills a looping scroll view with one ChooseServerCell per ServerList entry,
 * with the current one checked. Hiding the page removes the listener, and the close button closes
 * the page only after its close effect ends.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ChooseServerUI : BaseUI
{

    private Button CloseBtn;

    // Note:多区组策略选择区，需要添加该变量
    // 为ChooseServerScrollView添加LoopVerticalScrollRect
    private LoopVerticalScrollRect chooseServerScrollRect;

    // 用以记录单前角色选择的服务器
    private int curServerIndex;

    private Dictionary<int, GameObject> choosedObjDic = new Dictionary<int, GameObject>();

    public ChooseServerUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/ChooseServerUI";
    }
    protected override void OnAwake()
    {
        CloseBtn = Utilities.GetChild<Button>(mTransform, "CloseButton");
        if (CloseBtn != null)
        {
            CloseBtn.onClick.AddListener(CloseBtnOnClick);
        }
    }

    #region flag
    protected override void OnActive()
    {
        base.OnActive();

        // Registered before the request is sent, so a reply that comes back at once still reaches
        // Init.
        MessageController.Instance.AddNotification("RoleServerListInfo", Init, false);
        Utilities.PlayUIOpenEffect(mTransform, null);

        // 请求服务器角色链表
        LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        loginModule.RequestRoleServerInfo();
    }

    protected override void OnHide()
    {
        base.OnHide();

        // Pairs with the registration in OnActive, so a hidden page no longer rebuilds its list on
        // later notifications.
        MessageController.Instance.RemoveNotification("RoleServerListInfo", Init);
    }

    #endregion

    private void CloseBtnOnClick()
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage<ChooseServerUI>();

            ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("52");
        });
    }

    private void Init(Notification notify)
    {
        // Read by onRefreshItemData to decide which cell shows the checkmark.
        curServerIndex = LoginData.Instance().GetCurrentServerIndex();

        InitChooseServerList();
    }

    void InitChooseServerList()
    {
        ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("50");

        chooseServerScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "ChooseServerScrollView");
        if (chooseServerScrollRect == null)
        {
            return;
        }

        int count = LoginData.Instance().ServerList.Count;

        // With an empty ServerList the scroll view is left as it was.
        if (count > 0)
        {
            chooseServerScrollRect.ClearCells();
            chooseServerScrollRect.prefabName = "Prefab/UI/ServerItemUI";
            // 注意：切换场景后需要清除LoopScrollRect内部的数据，否则会出错
            chooseServerScrollRect.refreshItemDataFunc -= onRefreshItemData;
            // Removing before adding keeps exactly one subscription however many times Init runs;
            // removing a handler that was never added does nothing.
            chooseServerScrollRect.refreshItemDataFunc += onRefreshItemData;
            chooseServerScrollRect.totalCount = count;
            chooseServerScrollRect.RefillCells(0);
        }
    }

    void onRefreshItemData(Transform item, int index)
    {
        ChooseServerCell chooseCell = Utilities.GetComponent<ChooseServerCell>(item.gameObject);
        // Only the cell whose list index equals curServerIndex is checked.
        var isChecked = index == curServerIndex ? true : false;
        chooseCell.Show(LoginData.Instance().ServerList[index], isChecked);
    }

}

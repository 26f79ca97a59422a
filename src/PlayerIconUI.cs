/*
 * Avatar picker: each time it becomes active it reloads the icon list from ItemModule and fills a
 * looping vertical scroll view. The scroll view pulls cell data on demand through onRefreshItem.
 * Picking an icon sends a head change request through SettingModule and closes the page with the
 * shared close effect.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using Google.Protobuf;
using Google.Protobuf.Collections;
using System.Collections.Generic;
using PELROZO;
public class PlayerIconUI : BaseUI
{
    #region 私有成员
    private Button closeBtn;
    private LoopVerticalScrollRect scrollRect;
    const string iconPrefabPath = "SettingUI/PlayerIcon";
    /// <summary>
    /// Replaced on every activation; the scroll view's cell count and the refresh indices both come
    /// from this list.
    /// </summary>
    List<ItemPrototype> iconList = new List<ItemPrototype>();
    #endregion

    public PlayerIconUI() :base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/SettingUI/PlayerIconUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        closeBtn = Utilities.GetChild<Button>(mTransform, "backButton");
        closeBtn.onClick.AddListener(onClickCloseBtn);
        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "PlayerIcon/Scroll");
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform, null);
        initUI();
    }
    
    protected override void OnHide()
    {
        base.OnHide();
    }

    private void initUI()
    {
        iconList = ModuleManager.Instance.GetModule<ItemModule>().GetPlayerIconList();
        // With an empty list the scroll view is not touched, so whatever it showed before stays.
        if(iconList.Count > 0)
        {
            showIcon();
        }
    }

    /// <summary>
    /// 显示头像
    /// </summary>
    private void showIcon()
    {
        scrollRect.ClearCells();
        scrollRect.prefabName = "Prefab/UI/SettingUI/PlayerIcon";
        // Removing before adding keeps exactly one subscription even though showIcon runs on every
        // activation.
        scrollRect.refreshItemDataFunc -= onRefreshItem;
        scrollRect.refreshItemDataFunc += onRefreshItem;
        // totalCount equals the list length, which keeps the index passed to onRefreshItem inside
        // iconList.
        scrollRect.totalCount = iconList.Count;
        scrollRect.RefillCells();
    }

    private void onRefreshItem(RectTransform rectTransform, int index)
    {
        // Cells whose object has no PlayerIcon component are left as they are.
        PlayerIcon item = Utilities.GetComponent<PlayerIcon>(rectTransform.gameObject);
        if(item != null)
        {
            item.SetDataByHeadItem(iconList[index], onClickHead);
        }
    }

    /// <summary>
    /// 点击替换头像
    /// </summary>
    /// <param name="headId"></param>
    private void onClickHead(int headId, long playerId)
    {
        // Only the head id is sent; the player id passed in by the cell is not used.
        ModuleManager.Instance.GetModule<SettingModule>().ReqChangeHead(headId);
        onClickCloseBtn();
    }

    /// <summary>
    /// 点击关闭按钮的响应
    /// </summary>
    private void onClickCloseBtn()
    {
        Utilities.PlayUICloseEffect(mTransform, () => { UIManager.ClosePage(this); });
    }
}

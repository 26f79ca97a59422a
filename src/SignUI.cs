/*
 * Drives a sign-in activity panel by reading the activity module's sign view data, filling a
 * looping scroll list of reward cells and setting the sign button state. It subscribes to two
 * notifications on enable. A sign-info notification rebuilds the whole list. A reward notification
 * refreshes the button and then only the one matching cell. Item clicks inside cells open either
 * an equipment or an item tips panel on a child canvas.
 */
using UnityEngine;
using UnityEngine.UI;

public class SignUI : MonoBehaviour
{
    private Button signBtn;
    private Image signBtnImage;
    private Text planText;

    private LoopVerticalScrollRect scrollRect;
    private RectTransform content;

    private Canvas mPanelCanvas;
    private ItemTipsPanel itemTipsPanel;
    private EquipTipsPanel equipTipsPanel;
    /// <summary>
    /// The full load path is built in initRwardList by putting "Prefab/UI/" in front of this.
    /// </summary>
    private const string rewardPrefabPath = "ActivityUI/SignActivityCell";

    private ActivityModule activityModule;
    /// <summary>
    /// A snapshot of the module's data, read again on enable and on each notification;
    /// onRefreshItem indexes its SignInfo list.
    /// </summary>
    private ProtoMessage.Res_SignView data;

    private void Awake()
    {
        signBtn = Utilities.GetChild<Button>(transform, "Bottom/Button",onClickGetBtn);
        signBtnImage = Utilities.GetChild<Image>(transform, "Bottom/Button/ArtTextImg");
        planText = Utilities.GetChild<Text>(transform, "Bottom/Text");

        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(transform, "Scroll");
        content = Utilities.GetChild<RectTransform>(transform, "Scroll/Content");

        mPanelCanvas = Utilities.GetChild<Canvas>(transform, "panelNode");
        // Both tips panels are made once here and hidden, so nothing shows until a cell is
        // clicked.
        itemTipsPanel = new ItemTipsPanel(mPanelCanvas.transform);
        itemTipsPanel.Hide();

        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        equipTipsPanel.Hide();

        activityModule = ModuleManager.Instance.GetModule<ActivityModule>();
    }

    private void OnEnable()
    {
        // These are removed in OnDisable with the same handlers, so a disabled panel stops
        // reacting.
        MessageController.Instance.AddNotification("ACTIVITY_SIGN_INFO", onGetSignInfo);
        MessageController.Instance.AddNotification("ACTIVITY_GET_REWARD", onGetSignReward);

        // The data must be read before setUIData, which uses it straight away.
        data = activityModule.SignViewData;
        setUIData();
        checkBtnEnable();
    }

    private void OnDisable()
    {
        MessageController.Instance.RemoveNotification("ACTIVITY_SIGN_INFO", onGetSignInfo);
        MessageController.Instance.RemoveNotification("ACTIVITY_GET_REWARD", onGetSignReward);
    }

    private void onGetSignInfo(Notification notify)
    {
        data = activityModule.SignViewData;
        setUIData();
        checkBtnEnable();
    }

    private void onGetSignReward(Notification notify)
    {
        ProtoMessage.Res_RecvSignProfit info = notify.Content as ProtoMessage.Res_RecvSignProfit;
        // The list is not rebuilt here; only the cell whose Pid matches the reply is refreshed.
        data = activityModule.SignViewData;
        checkBtnEnable();
        changeRewardItemState(info);
    }

    private void setUIData()
    {
        // For example, SignStep 3 and MaxSignStep 7 show "3/7".
        planText.text = string.Format("{0}/{1}", data.SignStep, data.MaxSignStep);
        initRwardList();
    }

    private void initRwardList()
    {
        int count = data.SignInfo.Count;
        // With zero entries the existing cells are left as they are rather than cleared.
        if (count > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/" + rewardPrefabPath;
            scrollRect.totalCount = count;
            // Removing before adding keeps a single subscription, since this runs on every enable
            // and sign-info notification.
            scrollRect.refreshItemDataFunc -= onRefreshItem;
            scrollRect.refreshItemDataFunc += onRefreshItem;
            scrollRect.RefillCells();
        }
    }

    /// <summary>
    /// The scroll rect calls this for each cell it fills, and index is the position in SignInfo.
    /// </summary>
    private void onRefreshItem(Transform item, int index)
    {
        SignItem script = Utilities.GetComponent<SignItem>(item.gameObject);
        script.SetData(data.SignInfo[index], data.NextSignId, data.SignTime, itemClickCallBack);
    }

    /// <summary>
    /// The data parameter hides the field of the same name inside this method.
    /// </summary>
    void itemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (data != null && cell != null)
        {
            ProtoMessage.GoodsItem item = new ProtoMessage.GoodsItem();
            item.Id = data.mPid;
            // Equipment opens the equip tips, and every other type opens the item tips.
            if (data.mType == (int)StoreHouseConstant.ItemType.EQUIP)
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.Shop));
            }
            else
            {
                itemTipsPanel.Active(new ItemTipsPanel.Parma(data, item, TipsOpenByUIType.Shop));
            }
        }
    }

    private void checkBtnEnable()
    {
        bool state = activityModule.CheckIsSingReward();
        // The button follows the module's own check, not the local data snapshot.
        Utilities.SetButtonStateAndImage(signBtn, state);
    }

    private void changeRewardItemState(ProtoMessage.Res_RecvSignProfit info)
    {
        int id = info.Pid;
        // Only cells currently under content are searched, and if none match, nothing changes.
        int count = content.childCount;
        for (int i = 0; i < count; i++)
        {
            SignItem script = Utilities.GetComponent<SignItem>(content.GetChild(i).gameObject);
            if (id == script.Data.Pid)
            {
                script.RefreshData();
                break;
            }
        }
    }

    private void onClickGetBtn()
    {
        // Nothing changes locally here; the panel only updates when a notification handler runs.
        activityModule.ReqRecvSingProfit();
    }
}

/*
 * Drives one purchasable pack cell: the remaining buy count, the price in either diamonds or
 * charge text, and a horizontal scroll of reward cells. SetData stores the pack, its type and the
 * activity id, then builds the whole cell. RefreshData only updates the buy count and button
 * state. Clicking the button either asks for confirmation and sends ReqBuyCycPack for diamond
 * packs, or sends a charge request through PayModule for other packs.
 */
using ProtoMessage;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class GiftRewardItem : MonoBehaviour
    {
        /// <summary>
        /// 物品预制体路径
        /// </summary>
        const string itemPrefabPath = "Prefab/UI/BagUI/ItemCell";

        Button btn;
        Text limitText;
        Text expText;
        Text priceText;
        Text diamondText;

        /// <summary>
        /// 物品容器
        /// </summary>
        LoopHorizontalScrollRect scrollRect;
        /// <summary>
        /// 物品回调函数
        /// </summary>
        ItemCellAction itemCellAction;
        /// <summary>
        /// 充值数据
        /// </summary>
        ChargePrototype chargePrototype;
        CycPackTypeEnum type;
        PackInfo data;
        int activityId;
        /// <summary>
        /// Set by SetData; this class does not read it.
        /// </summary>
        public int Index;

        private void Awake()
        {
            btn = Utilities.GetChild<Button>(transform, "Button");
            btn.onClick.AddListener(OnClickBtn);

            limitText = Utilities.GetChild<Text>(transform, "LimitText");
            expText = Utilities.GetChild<Text>(transform, "VipText");
            priceText = Utilities.GetChild<Text>(transform, "Button/Text");
            // Both price labels start hidden; InitUI shows exactly one of them.
            priceText.transform.localScale = Vector3.zero;
            diamondText = Utilities.GetChild<Text>(transform, "Button/DiamondText");
            diamondText.transform.localScale = Vector3.zero;
            scrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(transform, "Scroll");
        }

        /// <summary>
        /// 初始化单元数据
        /// </summary>
        /// <param name="info"></param>
        public void RefreshData(PackInfo info)
        {
            // Updates the count text and button state only; price and rewards stay as SetData drew
            // them.
            data = info;
            CheckState();
        }

        /// <summary>
        /// 初始化界面
        /// </summary>
        public void SetData(CycPackTypeEnum typeEnum, PackInfo info, ItemCellAction action, int id, int index)
        {
            type = typeEnum;
            data = info;
            itemCellAction = action;
            activityId = id;
            Index = index;
            InitUI();
        }

        /// <summary>
        /// 设置界面信息
        /// </summary>
        private void InitUI()
        {
            CheckState();
            // Both labels are reset here, so a reused cell does not keep the label from its
            // previous pack.
            priceText.transform.localScale = Vector3.zero;
            diamondText.transform.localScale = Vector3.zero;

            if (data.ConsumeId == (int)MoneyType.DIAMOND)
            {
                diamondText.text = data.ConsumeCount.ToString();
                diamondText.transform.localScale = Vector3.one;
                expText.text = Utilities.GetLanguage("huodong_074");
            }
            else
            {
                // chargePrototype is only loaded for non-diamond packs, and OnClickBtn uses it in
                // the same branch, so SetData must run before any click.
                chargePrototype = PrototypeManager.GetInstance().GetPrototype<ChargePrototype>(data.Id, true);
                priceText.text = Utilities.GetLanguage(chargePrototype.mConsumeCountDes);
                priceText.transform.localScale = Vector3.one;
                expText.text = string.Format(Utilities.GetLanguage("huodong_075"), data.VipExp);
            }

            InitRewardList();
        }

        /// <summary>
        /// 初始化奖励列表
        /// </summary>
        private void InitRewardList()
        {
            var len = data.Packs.Count;
            // With no packs, the scroll is not touched at all.
            if (len > 0)
            {
                // First fill: registers the refresh callback, removing it first so it is never
                // added twice, then lets RefillCells build the cells.
                if (scrollRect.content.childCount == 0)
                {
                    scrollRect.prefabName = itemPrefabPath;
                    scrollRect.refreshItemDataFunc -= OnRefreshItem;
                    scrollRect.refreshItemDataFunc += OnRefreshItem;
                    scrollRect.totalCount = len;
                    scrollRect.RefillCells();
                }
                else
                {
                    // Cells already exist: RefillCells runs, then each child is refreshed
                    // directly, with its child position used as the pack index.
                    scrollRect.totalCount = len;
                    scrollRect.RefillCells();
                    var count = scrollRect.content.childCount;
                    for (int i = 0; i < count; i++)
                    {
                        OnRefreshItem(scrollRect.content.GetChild(i), i);
                    }
                }
            }
        }

        /// <summary>
        /// 刷新物品
        /// </summary>
        private void OnRefreshItem(Transform item, int index)
        {
            if (item != null)
            {
                // index must be below Packs.Count, or this throws.
                var val = data.Packs[index].TemplateID;
                var cell = Utilities.GetComponent<ItemCell>(item.gameObject);
                if (cell == null)
                    return;
                var agentData = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(val, true);

                cell.SetData(val, data.Packs[index].Amount, 0, itemCellAction, TipsOpenByUIType.Reward);
                // Clears any selection mark left from the cell's earlier use.
                cell.Selected(false);
            }
        }

        /// <summary>
        /// 检测按钮显示状态
        /// </summary>
        private void CheckState()
        {
            limitText.text = string.Format(Utilities.GetLanguage("general_027"), data.BuyNum);
            // The button is enabled only while BuyNum is above zero; at 0 it is shown but
            // disabled.
            Utilities.SetButtonState(btn, data.BuyNum > 0);
        }

        private void OnClickBtn()
        {
            if (data.ConsumeId == (int)MoneyType.DIAMOND)
            {
                // For diamond packs the balance is checked first. The buy request is sent only
                // when the check passes and the player confirms the two-button prompt, using the
                // type and activityId stored by SetData.
                bool canUse = Utilities.CheckResAndShowJumpPrompt((EItemMoneyType)data.ConsumeId, (long)data.ConsumeCount);
                if (canUse)
                {
                    TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("huodong_003"), delegate
                    {
                        var module = ModuleManager.Instance.GetModule<ActivityModule>();
                        module.ReqBuyCycPack(type, data.Id, activityId);
                    }, null, null, null, null, false, "Close", "True");
                }
            }
            else
            {
                var payModule = ModuleManager.Instance.GetModule<PayModule>();
                // Non-diamond packs go to PayModule with the charge prototype id loaded in InitUI.
                payModule.ReqChargeMessage(chargePrototype.mPid);
            }
        }
    }
}

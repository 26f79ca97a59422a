/*
 * Shows one tier of a cumulative recharge activity as a list row: its target, the player's
 * progress toward it, its rewards and a claim button. InitUI stores the activity id, the recharged
 * amount, the tier state, the cell click action and the row index, then looks up the tier
 * prototype by info.Idx. RefreshUI later swaps only the amount and the state, so it relies on
 * InitUI having run first. SetUI turns the prototype into texts and a GoodsItem list, which feeds
 * a looping horizontal scroll. The button either opens the recharge shop or asks ActivityModule to
 * pay out this tier.
 */
using Google.Protobuf.Collections;
using ProtoMessage;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//累计充值的Item
namespace PELROZO
{
    public class AccumulatedChargeItem : MonoBehaviour
    {
        private Text planText;//计划进度
        private Text desText;//累计充值标题
        private Text btnText;//按钮的文本
        private LoopHorizontalScrollRect scrollRect;//奖励的滑动框
        private Button btn;

        private int activityId;//活动ID
        private ItemState info;
        /// <summary>
        /// Set only by InitUI; nothing in this class reads it.
        /// </summary>
        public int Index;//下标
        /// <summary>
        /// Total recharged so far, compared against prototype.mPoints to pick the progress text.
        /// </summary>
        private float curCharge;
        /// <summary>
        /// Null when no prototype matches info.Idx; SetUI then skips texts and rewards but still
        /// sets the button.
        /// </summary>
        private AccumulateRechargePrototype prototype;//内容原型
        private ItemCellAction itemAction;
        private List<GoodsItem> itemList = new List<GoodsItem>();

        private const string itemPrefabPath = "Prefab/UI/BagUI/ItemCell";

        private void Awake()
        {
            planText = Utilities.GetChild<Text>(transform, "PlanText");
            desText = Utilities.GetChild<Text>(transform, "DesImage/DesText");
            btnText = Utilities.GetChild<Text>(transform, "Button/Text");
            scrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(transform, "Scroll");
            btn = Utilities.GetChild<Button>(transform, "Button", OnClickBtn);
        }

        /// <summary>
        /// 刷新UI
        /// </summary>
        /// <param name="recharge"></param>
        /// <param name="data"></param>
        public void RefreshUI(float recharge, ItemState data)
        {
            this.info = data;
            this.curCharge = recharge;
            // Keeps activityId, itemAction and Index from the earlier InitUI call.
            prototype = PrototypeManager.GetInstance().GetPrototype<AccumulateRechargePrototype>(info.Idx, true);
            SetUI();
        }

        /// <summary>
        /// 初始化UI
        /// </summary>
        /// <param name="recharge"></param>
        /// <param name="data"></param>
        public void InitUI(int id, float recharge, ItemState data, ItemCellAction action, int index)
        {
            this.activityId = id;
            this.curCharge = recharge;
            this.info = data;
            this.itemAction = action;
            this.Index = index;
            prototype = PrototypeManager.GetInstance().GetPrototype<AccumulateRechargePrototype>(info.Idx, true);
            SetUI();
        }

        /// <summary>
        /// 设置界面
        /// </summary>
        private void SetUI()
        {
            if (prototype != null)
            {
                desText.text = string.Format(Utilities.GetLanguage("huodong_063"), prototype.mPoints);
                // Caps the shown amount at the target. With mPoints 500, a curCharge of 650 shows
                // 500 of 500 with the reached text, and 300 shows 300 of 500 with the not-reached
                // text.
                float charge = curCharge > prototype.mPoints ? prototype.mPoints : curCharge;
                if (curCharge >= prototype.mPoints)
                {

                    planText.text = string.Format(Utilities.GetLanguage("huodong_062"), charge, prototype.mPoints);
                }
                else
                {
                    planText.text = string.Format(Utilities.GetLanguage("huodong_061"), charge, prototype.mPoints);
                }
                ParseRewardList();
                InitRewardList();
            }

            // A received tier disables the button with the received text. Otherwise it stays
            // enabled, with one label for UnAchieve and another for any other unclaimed state.
            bool isReceived = info.Status == (int)AccumulateEnum.Received;
            Utilities.SetButtonState(btn, !isReceived);
            if (!isReceived)
            {
                btnText.text = info.Status == (int)AccumulateEnum.UnAchieve ? Utilities.GetLanguage("renwu_011") : Utilities.GetLanguage("general_003");
            }
            else
            {
                btnText.text = Utilities.GetLanguage("renwu_013");
            }
        }
        /// <summary>
        /// 解析奖励列表
        /// </summary>
        private void ParseRewardList()
        {
            itemList.Clear();
            // mReward and mNum are parallel arrays indexed together, so mNum needs at least as
            // many entries as mReward.
            int len = prototype.mReward.Count;
            for (int i = 0; i < len; i++)
            {
                GoodsItem goodsItem = new GoodsItem();
                goodsItem.TemplateID = prototype.mReward[i];
                goodsItem.Amount = prototype.mNum[i];
                itemList.Add(goodsItem);
            }
        }
        /// <summary>
        /// 初始化奖励列表
        /// </summary>
        private void InitRewardList()
        {
            int count = itemList.Count;
            if (count > 0)
            {
                int itemCount = scrollRect.content.childCount;
                // An empty content means the first fill: set the prefab, and set the callback to
                // null before adding it, so exactly one handler stays subscribed.
                if (itemCount == 0)
                {
                    scrollRect.ClearCells();
                    scrollRect.prefabName = itemPrefabPath;
                    scrollRect.refreshItemDataFunc = null;
                    scrollRect.refreshItemDataFunc += OnRefreshRewarItem;
                    scrollRect.totalCount = count;
                    scrollRect.RefillCells(0);
                }
                else
                {
                    scrollRect.totalCount = count;
                    scrollRect.RefillCells(0);

                    // On a refill the existing cells are reused, so each child is rebound by hand
                    // to make it show this tier's rewards instead of the previous ones.
                    int len = scrollRect.content.childCount;
                    for (int i = 0; i < len; i++)
                        OnRefreshRewarItem(scrollRect.content.GetChild(i), i);
                }
            }
        }
        /// <summary>
        /// 刷新奖励列表
        /// </summary>
        /// <param name="item"></param>
        /// <param name="index"></param>
        private void OnRefreshRewarItem(Transform item, int index)
        {
            // The index is the position in the reward strip, so it matches the order built by
            // ParseRewardList.
            GoodsItem goodsItem = itemList[index];
            ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
            cell.SetData(goodsItem.TemplateID, goodsItem.Amount, 0, itemAction, TipsOpenByUIType.Reward, 0);
        }

        /// <summary>
        /// 点击按钮
        /// </summary>
        private void OnClickBtn()
        {
            // Not reached yet: send the player to the recharge page of the shop and close the
            // limited activity page.
            if (info.Status == (int)AccumulateEnum.UnAchieve)
            {
                UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.Recharge, true));
                UIManager.ClosePage<LimitActivityUI>();
            }
            else if (info.Status == (int)AccumulateEnum.UnReceive)
            {
                // The request carries a one-entry list holding this tier's id, sent under the
                // activity id stored by InitUI.
                List<int> acquireRewardIdList = new List<int> { prototype.mPid };
                ModuleManager.Instance.GetModule<ActivityModule>().ReqAcquireActivityReward(this.activityId, acquireRewardIdList);
            }
        }
    }
}

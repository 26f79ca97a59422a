/*
 * Shows a three-tier recharge reward panel: it reads three tier prototypes, and for each tier it
 * shows either a buy button or a claim button and fills that tier's reward cells. Constant
 * prototype 83 supplies the three tier ids. The activity's ItemState entries 0, 1 and 2 give the
 * small, mid and big tier states. OnActive subscribes to ACTIVITY_FIRST_PAY_GET, builds the UI and
 * hides the main UI; OnHide reverses these steps. A claim click sends a request through
 * ActivityModule, and the later notification either redraws the panel or closes it once every tier
 * is claimed.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

namespace PELROZO
{
    public class FirstPayUI : BaseUI
    {
        /// <summary>
        /// Each tier has a buy and a claim button at the same spot, and ChangeBtnState shows
        /// exactly one of each pair by scaling the other to zero.
        /// </summary>
        Button smallBuyBtn;
        Button smallGetBtn;
        Button midBuyBtn;
        Button midGetBtn;
        Button bigBuyBtn;
        Button bigGetBtn;
        Button getNowBtn;
        Button closeBtn;

        Text smallGetText;
        Text midGetText;
        Text bigGetText;

        /// <summary>
        /// Tip panels are created on the first item click and reused, then hidden and cleared in
        /// OnHide so a later open creates fresh ones.
        /// </summary>
        ItemTipsPanel itemInfoPanel;
        EquipTipsPanel equipInfoPanel;
        Canvas panelCanvas;
        FirstPayItemList itemList;

        ActivityModule activityModule;
        /// <summary>
        /// Set in InitUI and read by every state check; its ItemState list must hold at least three
        /// entries, indexed 0 = small, 1 = mid, 2 = big.
        /// </summary>
        YYActivity activityData;
        /// <summary>
        /// Filled by ParseData from the ids in constant prototype 83, in small, mid, big order.
        /// </summary>
        AccumulateRechargePrototype smallGiftPorotype;
        AccumulateRechargePrototype midGfitPorotype;
        AccumulateRechargePrototype bigGiftPorotype;

        /// <summary>
        /// In this class the path is used only to clear the scroll pool in OnHide.
        /// </summary>
        const string itemPrefabPath = "Prefab/UI/ActivityUI/FirstPayCell";

        public FirstPayUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/ActivityUI/FirstPayUI";
            SetUseBlurBg();
        }

        protected override void OnAwake()
        {
            base.OnAwake();

            // All three buy buttons share one handler, so every tier leads to the same recharge
            // shop page.
            smallBuyBtn = Utilities.GetChild<Button>(mTransform, "SmallBuyBtn", OnClickBuyBtn);
            smallGetBtn = Utilities.GetChild<Button>(mTransform, "SmallGetBtn", OnClickGetSmallBtn);

            midBuyBtn = Utilities.GetChild<Button>(mTransform, "MidBuyBtn", OnClickBuyBtn);
            midGetBtn = Utilities.GetChild<Button>(mTransform, "MidGetBtn", OnClickGetMidBtn);

            bigBuyBtn = Utilities.GetChild<Button>(mTransform, "BigBuyBtn", OnClickBuyBtn);
            bigGetBtn = Utilities.GetChild<Button>(mTransform, "BigGetBtn", OnClickGetBigBtn);

            getNowBtn = Utilities.GetChild<Button>(mTransform, "GetNowBtn", OnClickGetNowBtn);

            closeBtn = Utilities.GetChild<Button>(mTransform, "CloseBtn", OnClickCloseBtn);

            // These look up the label under each claim button, so they must run after the claim
            // buttons are found.
            smallGetText = Utilities.GetChild<Text>(smallGetBtn.transform, "Text");
            midGetText = Utilities.GetChild<Text>(midGetBtn.transform, "Text");
            bigGetText = Utilities.GetChild<Text>(bigGetBtn.transform, "Text");

            panelCanvas = Utilities.GetComponent<Canvas>(mGameObject);
            // The FirstPayItemList on this child holds the reward cells: Reward1 for the small
            // tier, RewardList2 for mid and RewardList3 for big.
            itemList = Utilities.GetChild<FirstPayItemList>(mTransform, "FirstPayUI");
        }

        // 添加到显示列表的时候调用;允许添加监听信息。
        protected override void OnActive()
        {
            base.OnActive();

            // Paired with RemoveNotification in OnHide; the handler reads activityData, which
            // InitUI sets just below.
            MessageController.Instance.AddNotification("ACTIVITY_FIRST_PAY_GET", OnActivityFirstPayGet);

            // 打开界面弹出动画
            Utilities.PlayUIOpenEffect(mTransform);

            // 界面数据初始化
            InitUI();

            // 通知隐藏主界面
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
        }

        // 隐藏界面的时候调用;只有在活动状态才可以被调用;
        protected override void OnHide()
        {
            base.OnHide();

            MessageController.Instance.RemoveNotification("ACTIVITY_FIRST_PAY_GET", OnActivityFirstPayGet);

            // 通知显示主界面
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);

            // 关闭物品信息面板
            if (itemInfoPanel != null)
            {
                itemInfoPanel.Hide();
                itemInfoPanel = null;
            }
            if (equipInfoPanel != null)
            {
                equipInfoPanel.Hide();
                equipInfoPanel = null;
            }

            // Clears the scroll pool kept under the cell prefab path when the panel hides.
            ScrollResourceManager.Instance.ClearScrollPool(itemPrefabPath);
        }

        /// <summary>
        /// 监听首冲活动是否给领取过奖励
        /// </summary>
        /// <param name="notify"></param>
        private void OnActivityFirstPayGet(Notification notify)
        {
            // Starts as true, so an empty ItemState list counts as all claimed and closes the
            // panel.
            var isAllGet = true;
            // The handler does not fetch the data again; it reads the activityData object taken in
            // InitUI, so it only sees new states if that object was updated.
            int len = activityData.AccumulateRechargeInfo.ItemState.Count;
            for (int i = 0; i < len; i++)
            {
                // 判断是否全部领取了
                if (activityData.AccumulateRechargeInfo.ItemState[i].Status != (int)AccumulateState.ACCUMULATE_STATE_GET)
                {
                    isAllGet = false;
                    break;
                }
            }

            if (isAllGet)
            {
                // Once every tier is claimed there is nothing left to show, so the panel closes
                // instead of redrawing.
                CloseUI();
            }
            else
            {
                ChangeBtnState();
                InitRewardList();
            }
        }

        /// <summary>
        /// 更新界面内容
        /// </summary>
        private void InitUI()
        {
            activityModule = ModuleManager.Instance.GetModule<ActivityModule>();
            activityModule.IsFirstFPUI = false;
            // Order matters: activityData must be set before ChangeBtnState and InitRewardList
            // index its ItemState, and ParseData must run before InitRewardList reads the tier
            // prototypes.
            activityData = activityModule.GetNormalActivityData(ActivityEnum.FirstPay);

            ParseData();

            ChangeBtnState();

            InitRewardList();
        }

        private void ParseData()
        {
            // mParam is a comma-separated id list, e.g. "101,102,103" gives giftIds[0] = "101" for
            // small. Fewer than three entries throws IndexOutOfRangeException, and a non-numeric
            // entry makes int.Parse throw FormatException.
            var allGiftIds = PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(83, true).mParam;
            var giftIds = allGiftIds.Split(',');
            smallGiftPorotype = PrototypeManager.GetInstance().GetPrototype<AccumulateRechargePrototype>(int.Parse(giftIds[0]), true);
            midGfitPorotype = PrototypeManager.GetInstance().GetPrototype<AccumulateRechargePrototype>(int.Parse(giftIds[1]), true);
            bigGiftPorotype = PrototypeManager.GetInstance().GetPrototype<AccumulateRechargePrototype>(int.Parse(giftIds[2]), true);
        }

        /// <summary>
        /// 领取按钮状态
        /// </summary>
        private void ChangeBtnState()
        {
            // A buy button shows only while its tier is CANT_GET. Scaling to zero hides a button
            // without deactivating its GameObject.
            smallBuyBtn.transform.localScale = activityData.AccumulateRechargeInfo.ItemState[0].Status == (int)AccumulateState.ACCUMULATE_STATE_CANT_GET ? Vector2.one : Vector2.zero;
            midBuyBtn.transform.localScale = activityData.AccumulateRechargeInfo.ItemState[1].Status == (int)AccumulateState.ACCUMULATE_STATE_CANT_GET ? Vector2.one : Vector2.zero;
            bigBuyBtn.transform.localScale = activityData.AccumulateRechargeInfo.ItemState[2].Status == (int)AccumulateState.ACCUMULATE_STATE_CANT_GET ? Vector2.one : Vector2.zero;

            // The claim button shows in every other state, so it stays visible after the tier is
            // claimed.
            smallGetBtn.transform.localScale = activityData.AccumulateRechargeInfo.ItemState[0].Status != (int)AccumulateState.ACCUMULATE_STATE_CANT_GET ? Vector2.one : Vector2.zero;
            midGetBtn.transform.localScale = activityData.AccumulateRechargeInfo.ItemState[1].Status != (int)AccumulateState.ACCUMULATE_STATE_CANT_GET ? Vector2.one : Vector2.zero;
            bigGetBtn.transform.localScale = activityData.AccumulateRechargeInfo.ItemState[2].Status != (int)AccumulateState.ACCUMULATE_STATE_CANT_GET ? Vector2.one : Vector2.zero;

            // The label uses general_003 only in CAN_GET and renwu_013 in any other shown state.
            smallGetText.text = activityData.AccumulateRechargeInfo.ItemState[0].Status == (int)AccumulateState.ACCUMULATE_STATE_CAN_GET ? Utilities.GetLanguage("general_003") : Utilities.GetLanguage("renwu_013");
            midGetText.text = activityData.AccumulateRechargeInfo.ItemState[1].Status == (int)AccumulateState.ACCUMULATE_STATE_CAN_GET ? Utilities.GetLanguage("general_003") : Utilities.GetLanguage("renwu_013");
            bigGetText.text = activityData.AccumulateRechargeInfo.ItemState[2].Status == (int)AccumulateState.ACCUMULATE_STATE_CAN_GET ? Utilities.GetLanguage("general_003") : Utilities.GetLanguage("renwu_013");

            // The claim button is enabled only in CAN_GET, so a claimed tier shows a disabled
            // button.
            Utilities.SetButtonState(smallGetBtn, activityData.AccumulateRechargeInfo.ItemState[0].Status == (int)AccumulateState.ACCUMULATE_STATE_CAN_GET);
            Utilities.SetButtonState(midGetBtn, activityData.AccumulateRechargeInfo.ItemState[1].Status == (int)AccumulateState.ACCUMULATE_STATE_CAN_GET);
            Utilities.SetButtonState(bigGetBtn, activityData.AccumulateRechargeInfo.ItemState[2].Status == (int)AccumulateState.ACCUMULATE_STATE_CAN_GET);
        }

        /// <summary>
        /// 初始化奖励列表
        /// </summary>
        private void InitRewardList()
        {
            OnRefreshSmallItem();
            OnRefreshMidItem();
            OnRefreshBigItem();
        }

        /// <summary>
        /// 刷新第一排物品列表
        /// </summary>
        private void OnRefreshSmallItem()
        {
            // The small tier shows only the first reward entry in its single cell; any further
            // entries in mReward are not shown.
            var id = smallGiftPorotype.mReward[0];
            var cell = itemList.Reward1;
            if (cell == null)
                return;

            var itemData = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id, true);

            cell.SetData(id, smallGiftPorotype.mNum[0], 0, ItemClickCallBack, TipsOpenByUIType.Reward);
            cell.transform.localScale = Vector2.one;
            // 设置物品显隐
            var effect = Utilities.GetChild<Transform>(cell.transform, "Effect");
            // The Effect child is hidden once the tier is claimed (GET) and shown in every other
            // state.
            effect.gameObject.SetActive(!(activityData.AccumulateRechargeInfo.ItemState[0].Status == (int)AccumulateState.ACCUMULATE_STATE_GET));
        }

        private void OnRefreshMidItem()
        {
            // The loop length comes from the number of cells, not the reward count, so mReward and
            // mNum need at least that many entries. A null cell returns early and also leaves the
            // cells after it untouched.
            int count = itemList.RewardList2.Count;
            for (int i = 0; i < count; i++)
            {
                var id = midGfitPorotype.mReward[i];
                var cell = itemList.RewardList2[i];
                if (cell == null)
                    return;

                var itemData = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id, true);

                cell.SetData(id, midGfitPorotype.mNum[i], 0, ItemClickCallBack, TipsOpenByUIType.Reward);
                cell.transform.localScale = Vector2.one;
                // 设置物品显隐
                var effect = Utilities.GetChild<Transform>(cell.transform, "Effect");
                effect.gameObject.SetActive(!(activityData.AccumulateRechargeInfo.ItemState[1].Status == (int)AccumulateState.ACCUMULATE_STATE_GET));
            }
        }

        private void OnRefreshBigItem()
        {
            // Same as the mid tier, but it reads bigGiftPorotype and ItemState[2].
            var count = itemList.RewardList3.Count;
            for (int i = 0; i < count; i++)
            {
                var id = bigGiftPorotype.mReward[i];
                var cell = itemList.RewardList3[i];
                if (cell == null)
                    return;

                var itemData = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id, true);

                cell.SetData(id, bigGiftPorotype.mNum[i], 0, ItemClickCallBack, TipsOpenByUIType.Reward);
                cell.transform.localScale = Vector2.one;
                // 设置物品显隐
                var effect = Utilities.GetChild<Transform>(cell.transform, "Effect");
                effect.gameObject.SetActive(!(activityData.AccumulateRechargeInfo.ItemState[2].Status == (int)AccumulateState.ACCUMULATE_STATE_GET));
            }
        }

        /// <summary>
        /// 物品点击事件
        /// </summary>
        private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
        {
            // Clicks with a null cell or null item data do nothing.
            if (data != null && cell != null)
            {
                GoodsItem info = new GoodsItem { Id = data.mPid };

                // Equipment opens EquipTipsPanel and every other item type opens ItemTipsPanel;
                // both are parented to this panel's canvas.
                if (data.mType == ItemType.EQUIPMENT)
                {
                    if (equipInfoPanel == null)
                        equipInfoPanel = new EquipTipsPanel(panelCanvas.transform);

                    equipInfoPanel.Active(new EquipTipsPanel.Parma(data, info, TipsOpenByUIType.Reward));
                }
                else
                {
                    if (itemInfoPanel == null)
                        itemInfoPanel = new ItemTipsPanel(panelCanvas.transform);

                    itemInfoPanel.Active(new ItemTipsPanel.Parma(data, info, TipsOpenByUIType.Reward));
                }
            }
        }

        private void OnClickGetSmallBtn()
        {
            // Sends a one-element list with this tier's prototype id plus the activity id. The
            // panel changes only when ACTIVITY_FIRST_PAY_GET arrives.
            var giftIdList = new List<int>();
            giftIdList.Add(smallGiftPorotype.mPid);
            activityModule.ReqAcquireActivityReward(activityData.Pid, giftIdList);
        }

        private void OnClickGetMidBtn()
        {
            var giftIdList = new List<int>();
            giftIdList.Add(midGfitPorotype.mPid);
            activityModule.ReqAcquireActivityReward(activityData.Pid, giftIdList);
        }

        private void OnClickGetBigBtn()
        {
            var giftIdList = new List<int>();
            giftIdList.Add(bigGiftPorotype.mPid);
            activityModule.ReqAcquireActivityReward(activityData.Pid, giftIdList);
        }

        /// <summary>
        /// 点击购买按钮
        /// </summary>
        private void OnClickBuyBtn()
        {
            // Closes this panel before opening the recharge page in the shop.
            CloseUI();
            UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.Recharge, true));
        }

        /// <summary>
        /// 点击立即领取按钮
        /// </summary>
        private void OnClickGetNowBtn()
        {
            // Like the buy button, this closes at once, without the close effect.
            CloseUI();
            UIManager.ShowPage<ActivityUI>((int)ActivityType.Task);
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void OnClickCloseBtn()
        {
            // 关闭界面效果
            Utilities.PlayUICloseEffect(mTransform, () =>
            {
                // Closing waits until the close effect finishes; only the close button plays this
                // effect.
                CloseUI();
            });
        }

        private void CloseUI()
        {
            UIManager.ClosePage<FirstPayUI>();
        }
    }
}

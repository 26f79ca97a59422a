/*
 * Displays one investment-plan row: a target description, a reward strip and a button whose label
 * and clickability follow the row's server status. SetUIData stores the ItemState, looks up its
 * InvestmentPlanPrototype by Idx and, only when one is found, runs RefreshUI. RefreshUI sets the
 * texts and button state, builds GoodsItem rewards from the prototype and fills the horizontal
 * loop scroll. The button opens the checkpoint page for status 0 or requests the reward for status
 * 1.
 */
namespace PELROZO
{
    using Google.Protobuf.Collections;
    using ProtoMessage;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class InvestmentPlanItem : MonoBehaviour
    {
        private LoopHorizontalScrollRect scrollRect;
        private UnityEngine.UI.Button investmentBtn;
        private Text desText;
        private Text btnText;
        /// <summary>
        /// Status selects the button label: 0 and 1 each have their own, and every other value
        /// shares a third. Status 2 also disables the button.
        /// </summary>
        private ItemState itemState;
        private InvestmentPlanPrototype prototype;
        private ItemCellAction itemCellAction;
        private List<GoodsItem> rewardList = new List<GoodsItem>();
        private const string itemPrefabPath = "Prefab/UI/BagUI/ItemCell";

        private void Awake()
        {
            this.scrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(base.transform, "Scroll", null);
            this.desText = Utilities.GetChild<Text>(base.transform, "TargetImage/Text", null);
            this.btnText = Utilities.GetChild<Text>(base.transform, "Button/Text", null);
            this.investmentBtn = Utilities.GetChild<UnityEngine.UI.Button>(base.transform, "Button", new UnityEngine.Events.UnityAction(this.OnClickBtn));
        }

        /// <summary>
        /// Status 2 is never clickable, status 0 only when ActivityModule.CheckIsInvestment returns
        /// true, and any other value always is.
        /// </summary>
        private bool CheckBtnIsCanClick()
        {
            if (this.itemState.Status == 2)
            {
                return false;
            }
            if (this.itemState.Status == 0)
            {
                if (ModuleManager.Instance.GetModule<ActivityModule>().CheckIsInvestment())
                {
                    return true;
                }
                return false;
            }
            return true;
        }

        private void InitRewardList()
        {
            // Cleared first so that repeated refreshes do not append duplicate rewards.
            this.rewardList.Clear();
            int count = this.prototype.mReward.Count;
            for (int i = 0; i < count; i++)
            {
                GoodsItem item = new GoodsItem();
                // mNum is read at the same index as mReward, so it must have at least as many
                // entries.
                item.TemplateID = this.prototype.mReward[i];
                item.Amount = this.prototype.mNum[i];
                this.rewardList.Add(item);
            }
        }

        private void InitRewarListUI()
        {
            int count = this.rewardList.Count;
            if (count > 0)
            {
                int childCount = this.scrollRect.content.childCount;
                // The list is built once: prefab and callback are set on first use, the callback
                // is unsubscribed before it is subscribed to avoid a double binding, and later
                // calls rebind the existing cells by position.
                if (childCount == 0)
                {
                    this.scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
                    this.scrollRect.refreshItemDataFunc -= new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItem);
                    this.scrollRect.refreshItemDataFunc += new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItem);
                    this.scrollRect.totalCount = count;
                    this.scrollRect.RefillCells(0);
                }
                else
                {
                    this.scrollRect.totalCount = count;
                    this.scrollRect.RefillCells(0);
                    int refilledCount = this.scrollRect.content.childCount;
                    for (int i = 0; i < refilledCount; i++)
                    {
                        this.OnRefreshItem(this.scrollRect.content.GetChild(i), i);
                    }
                }
            }
        }

        private void OnClickBtn()
        {
            // Status 0 closes the activity page and opens the checkpoint page, status 1 requests
            // the reward for this plan's mPid with activity id 11, and any other status does
            // nothing.
            if (this.itemState.Status == 0)
            {
                UIManager.ClosePage<ActivityUI>();
                UIManager.ShowPage<MTCheckpointUI>(null);
            }
            else if (this.itemState.Status == 1)
            {
                List<int> ids = new List<int>();
                ids.Add(this.prototype.mPid);
                ModuleManager.Instance.GetModule<ActivityModule>().ReqAcquireActivityReward(11, ids);
            }
        }

        private void OnRefreshItem(Transform item, int index)
        {
            if (item != null)
            {
                // totalCount was set to rewardList.Count, so the index the scroll rect passes
                // stays within rewardList.
                int templateID = this.rewardList[index].TemplateID;
                ItemCell component = Utilities.GetComponent<ItemCell>(item.gameObject);
                if (null != component)
                {
                    PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(templateID, true);
                    // The row's click action is handed to every reward cell, with
                    // TipsOpenByUIType.Reward as the tooltip source.
                    component.SetData(templateID, this.rewardList[index].Amount, 0L, this.itemCellAction, TipsOpenByUIType.Reward, 0);
                }
            }
        }

        private void RefreshUI()
        {
            // The language string is a format pattern whose {0} receives the prototype's mTerm1.
            this.desText.text = string.Format(Utilities.GetLanguage("huodong_065"), this.prototype.mTerm1);
            string str = string.Empty;
            if (this.itemState.Status == 0)
            {
                str = Utilities.GetLanguage("renwu_011");
            }
            else if (this.itemState.Status == 1)
            {
                str = Utilities.GetLanguage("general_003");
            }
            else
            {
                str = Utilities.GetLanguage("renwu_013");
            }
            this.btnText.text = str;
            Utilities.SetButtonState(this.investmentBtn, this.CheckBtnIsCanClick());
            // Rewards are rebuilt last, and InitRewarListUI runs after InitRewardList because it
            // reads the list that was just filled.
            this.InitRewardList();
            this.InitRewarListUI();
        }

        public void SetUIData(ItemState data, ItemCellAction action)
        {
            this.itemState = data;
            this.itemCellAction = action;
            this.prototype = PrototypeManager.GetInstance().GetPrototype<InvestmentPlanPrototype>(this.itemState.Idx, true);
            // An unknown Idx leaves the row showing whatever it showed before.
            if (this.prototype != null)
            {
                this.RefreshUI();
            }
        }
    }
}

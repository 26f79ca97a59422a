/*
 * Draws one row of the targeted summon activity: a description of its credit condition, a progress
 * text and slider, a horizontal list of reward cells, and a mask driven by the entry status.
 * SetData stores the entry, the current credit and the cell action, then runs the three UI steps
 * in order, since each step reads those stored fields.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class SummonTargetItem : MonoBehaviour
    {
        private Image maskImage;
        private Text desText;
        private Text planText;

        private Slider slider;

        //物品列表
        private LoopHorizontalScrollRect itemScrollRect;

        private SeniorSummonCardCreditActivity activityData;
        private ItemCellAction itemCellAction;

        private int curPlan;

        private const string itemPath = "Prefab/UI/BagUI/ItemCell";

        /// <summary>
        /// Child lookups run once per instance, so SetData can be called again when the row is
        /// recycled.
        /// </summary>
        private void Awake()
        {
            maskImage = Utilities.GetChild<Image>(transform, "MaskImage");
            desText = Utilities.GetChild<Text>(transform, "DesText");
            planText = Utilities.GetChild<Text>(transform, "PlanText");

            slider = Utilities.GetChild<Slider>(transform, "Slider");

            itemScrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(transform, "Scroll");
        }

        public void SetData(int plan, SeniorSummonCardCreditActivity data, ItemCellAction action)
        {
            activityData = data;
            itemCellAction = action;
            curPlan = plan;

            InitUI();
            InitRewardList();
            ChangeUIByState();
        }

        /// <summary>
        /// 更新UI
        /// </summary>
        private void InitUI()
        {
            desText.text = string.Format(Utilities.GetLanguage("huodong_055"), activityData.CreditCondition.ToString());
            // Displayed credit is capped at the condition; for example, a credit of 80 against a
            // condition of 50 shows 50/50.
            int curCredit = curPlan > activityData.CreditCondition ? activityData.CreditCondition : curPlan;
            planText.text = string.Format("{0}/{1}", curCredit, activityData.CreditCondition.ToString());

            float factor = ((float)curCredit / (float)activityData.CreditCondition);
            // Small nonzero progress is raised to 0.1 so the bar stays visible. For example, 3 of
            // 50 gives 0.06 and shows 0.1, while 0 stays empty.
            factor = factor > 0f && factor <= 0.1f ? 0.1f : factor;
            slider.value = factor;
        }

        /// <summary>
        /// 更新奖励列表
        /// </summary>
        private void InitRewardList()
        {
            int count = activityData.RewardItems.Count;
            if (count > 0)
            {
                int childCount = itemScrollRect.content.childCount;
                // A row with no reward cells yet registers the callback; removing it before adding
                // keeps the callback from being attached twice.
                if (childCount == 0)
                {
                    itemScrollRect.prefabName = itemPath;
                    itemScrollRect.refreshItemDataFunc -= OnRefreshRewarItem;
                    itemScrollRect.refreshItemDataFunc += OnRefreshRewarItem;
                    itemScrollRect.totalCount = count;
                    itemScrollRect.RefillCells();
                }
                else
                {
                    // For a row that already has cells, the list is refilled and each existing
                    // child is then updated by its child position, so the rewards match the new
                    // entry.
                    itemScrollRect.totalCount = count;
                    itemScrollRect.RefillCells();
                    for (int i = 0, length = itemScrollRect.content.childCount; i < length; i++)
                    {
                        OnRefreshRewarItem(itemScrollRect.content.GetChild(i), i);
                    }
                }
            }
        }

        // List项的刷新
        private void OnRefreshRewarItem(Transform item, int index)
        {
            GoodsItem rewardItem = activityData.RewardItems[index];
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
            itemCell.SetData(rewardItem.TemplateID, rewardItem.Amount, 0, itemCellAction, TipsOpenByUIType.Reward);
        }

        /// <summary>
        /// 根据不同状态改变UI
        /// </summary>
        private void ChangeUIByState()
        {
            // Status 0 hides the mask by scaling it to zero, and any other status shows it at full
            // size.
            maskImage.transform.localScale = activityData.Status == 0 ? Vector3.zero : Vector3.one;
        }
    }
}

/*
 * Runs the investment-plan activity page: a banner with a buy button and a vertical list of plan
 * rows. SetUIData asks ActivityModule to check the investment state, reads the activity data,
 * keeps the task-type-1 states sorted by the module's comparison and fills the list with
 * InvestmentPlanItem rows. It then finds the task-type-0 state that drives the buy button.
 * Clicking buy checks diamonds, then VIP level, then asks for confirmation before sending the
 * reward request. An info notification re-runs SetUIData without changing the stored click action.
 */
namespace PELROZO
{
    using ProtoMessage;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public class InvestmentPlanUI : MonoBehaviour
    {
        public LoopVerticalScrollRect ScrollRect;
        private RectTransform contentTran;
        private UnityEngine.UI.Button investmentBtn;
        private UnityEngine.UI.Image alreadyBuyImage;
        /// <summary>
        /// Replaced on every SetUIData call; CheckInvestmentBtnEnable, GetShowItemList and
        /// Investment all read its InvestmentPlanInfo.ItemState.
        /// </summary>
        private YYActivity activityData;
        private List<ItemState> itemStateList = new List<ItemState>();
        /// <summary>
        /// The task-type-0 prototype found by CheckInvestmentBtnEnable. OnClickInvestmentBtn reads
        /// its mItemNum and mTerm1, and it keeps its last value if a later refresh finds none.
        /// </summary>
        private InvestmentPlanPrototype investmentPrototype;
        private ItemCellAction onClikcItemAction;
        private const string investmentPrefabPath = "Prefab/UI/ActivityUI/InvestmentItem";

        private void Awake()
        {
            MessageController.Instance.AddNotification("ACTIVITY_GET_INVESTMENT_INFO", new ControllerHandler(this.OnGetInvestmentInfo), false);
            this.ScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(base.transform, "Scroll", null);
            this.contentTran = Utilities.GetChild<RectTransform>(base.transform, "Scroll/Content", null);
            this.investmentBtn = Utilities.GetChild<UnityEngine.UI.Button>(base.transform, "BannerImage/InvestmentButton", new UnityEngine.Events.UnityAction(this.OnClickInvestmentBtn));
            this.alreadyBuyImage = Utilities.GetChild<UnityEngine.UI.Image>(base.transform, "BannerImage/AlreadyBuyImage", null);
        }

        private void CheckInvestmentBtnEnable()
        {
            // Stops at the first state whose prototype has task type 0; if there is none, the
            // button and image scales are left untouched.
            int count = this.activityData.InvestmentPlanInfo.ItemState.Count;
            for (int i = 0; i < count; i++)
            {
                ItemState state = this.activityData.InvestmentPlanInfo.ItemState[i];
                InvestmentPlanPrototype prototype = PrototypeManager.GetInstance().GetPrototype<InvestmentPlanPrototype>(state.Idx, true);
                if ((prototype != null) && (prototype.mTaskType == 0))
                {
                    this.investmentPrototype = prototype;
                    // Visibility is switched through scale, not SetActive: status 2 shrinks the
                    // button to zero and shows the already-bought image, and any other status does
                    // the reverse.
                    this.investmentBtn.transform.localScale = (state.Status != 2) ? Vector3.one : Vector3.zero;
                    this.alreadyBuyImage.transform.localScale = (state.Status != 2) ? Vector3.zero : Vector3.one;
                    return;
                }
            }
        }

        private void GetShowItemList()
        {
            this.itemStateList.Clear();
            int count = this.activityData.InvestmentPlanInfo.ItemState.Count;
            for (int i = 0; i < count; i++)
            {
                InvestmentPlanPrototype prototype = PrototypeManager.GetInstance().GetPrototype<InvestmentPlanPrototype>(this.activityData.InvestmentPlanInfo.ItemState[i].Idx, true);
                // Only task-type-1 states become list rows; the task-type-0 state is handled by
                // the banner button instead.
                if (prototype.mTaskType == 1)
                {
                    this.itemStateList.Add(this.activityData.InvestmentPlanInfo.ItemState[i]);
                }
            }
            // Sorting runs after filtering, so row order comes from
            // ActivityModule.SortItemStateList and not from server order.
            this.itemStateList.Sort(new Comparison<ItemState>(ModuleManager.Instance.GetModule<ActivityModule>().SortItemStateList));
        }

        private void Investment()
        {
            List<int> ids = new List<int>();
            // Sends the Idx of the first task-type-0 state in the server list.
            int idx = this.activityData.InvestmentPlanInfo.ItemState[0].Idx;
            foreach (ItemState state in this.activityData.InvestmentPlanInfo.ItemState)
            {
                InvestmentPlanPrototype prototype = PrototypeManager.GetInstance().GetPrototype<InvestmentPlanPrototype>(state.Idx, true);
                if ((prototype != null) && (prototype.mTaskType == 0))
                {
                    idx = state.Idx;
                    break;
                }
            }
            // If no state has task type 0, the first state's Idx is sent instead, so ItemState
            // must not be empty.
            ids.Add(idx);
            ModuleManager.Instance.GetModule<ActivityModule>().ReqAcquireActivityReward(11, ids);
        }

        private void InitInvestmentList()
        {
            int count = this.itemStateList.Count;
            // With no rows the list is left as it was; otherwise it is built once with prefab and
            // callback, or the existing cells are rebound by position.
            if (count > 0)
            {
                int childCount = this.ScrollRect.content.childCount;
                if (childCount == 0)
                {
                    this.ScrollRect.prefabName = "Prefab/UI/ActivityUI/InvestmentItem";
                    this.ScrollRect.refreshItemDataFunc -= new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshInvestmentItem);
                    this.ScrollRect.refreshItemDataFunc += new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshInvestmentItem);
                    this.ScrollRect.totalCount = count;
                    this.ScrollRect.RefillCells(0);
                }
                else
                {
                    this.ScrollRect.totalCount = count;
                    this.ScrollRect.RefillCells(0);
                    int refilledCount = this.ScrollRect.content.childCount;
                    for (int i = 0; i < refilledCount; i++)
                    {
                        this.OnRefreshInvestmentItem(this.ScrollRect.content.GetChild(i), i);
                    }
                }
            }
        }

        private void OnClickInvestmentBtn()
        {
            // The checks run in order: diamonds below mItemNum, then VIP level below mTerm1, and
            // only when both pass does the confirm prompt call Investment. For example, with
            // mItemNum 1000 and 800 diamonds the recharge prompt appears whatever the VIP level
            // is.
            if (ItemModule.GetMoney(EItemMoneyType.Diamond) < this.investmentPrototype.mItemNum)
            {
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_016"), delegate {
                    UIManager.ClosePage<ActivityUI>();
                    UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.Recharge, true));
                }, null, null, null, null, false, "Close", "True");
            }
            else if (PlayerSelf.Instance.VIPLevel < this.investmentPrototype.mTerm1)
            {
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("huodong_066"), delegate {
                    UIManager.ClosePage<ActivityUI>();
                    UIManager.ShowPage<MarketUI>(new MarketUIParam(EShopType.Recharge, true));
                }, null, null, null, null, false, "Close", "True");
            }
            else
            {
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("huodong_067"), delegate {
                    this.Investment();
                }, null, null, null, null, false, "Close", "True");
            }
        }

        private void OnDestroy()
        {
            // The new delegate wraps the same target and method as the one added in Awake, and
            // .NET delegates with equal target and method compare equal.
            MessageController.Instance.RemoveNotification("ACTIVITY_GET_INVESTMENT_INFO", new ControllerHandler(this.OnGetInvestmentInfo));
        }

        private void OnGetInvestmentInfo(Notification notification)
        {
            // Passing null keeps the click action from an earlier call, because SetUIData only
            // overwrites it when it is non-null.
            this.SetUIData(null);
        }

        private void OnRefreshInvestmentItem(Transform item, int index)
        {
            if (item != null)
            {
                item.name = index.ToString();
                InvestmentPlanItem component = Utilities.GetComponent<InvestmentPlanItem>(item.gameObject);
                // The index points into the filtered and sorted itemStateList, whose count was
                // given to the scroll rect as totalCount.
                component.SetUIData(this.itemStateList[index], this.onClikcItemAction);
            }
        }

        public void SetUIData(ItemCellAction action = null)
        {
            if (action != null)
            {
                this.onClikcItemAction = action;
            }
            // The state check runs first, then the data is read, the rows are chosen and listed,
            // and finally the banner button is set from the same data.
            ModuleManager.Instance.GetModule<ActivityModule>().CheckInvestmentState();
            this.activityData = ModuleManager.Instance.GetModule<ActivityModule>().GetNormalActivityData(ActivityEnum.InvestmentPlan);
            this.GetShowItemList();
            this.InitInvestmentList();
            this.CheckInvestmentBtnEnable();
        }
    }
}

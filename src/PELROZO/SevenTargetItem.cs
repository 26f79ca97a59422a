/*
 * Shows one task row in the seven-day target list and lets the player claim that task's reward.
 * Awake caches the widgets and hooks the button, so it must run before SetData. SetData looks up
 * the task prototype by the info's Pid and fills in the description, progress, button label and
 * button state. It then fills a looping horizontal scroll with one ItemCell per reward. Each
 * reward cell gets the click callback passed to SetData. Clicking the button sends a claim request
 * for this task under the SevenTarget activity.
 */
using Google.Protobuf.Collections;
using DG.Tweening;
using LitJson;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace PELROZO
{
    public class SevenTargetItem : MonoBehaviour
    {
        private Button btn;
        private Text targetText;
        private Text planText;
        private Text btnText;
        private LoopHorizontalScrollRect scrollRect;

        private DayTaskInfo data;
        private DaysTaskPrototype prototype;
        private ItemCellAction itemClickAction;
        private const string itemPrefabPath = "Prefab/UI/BagUI/ItemCell";

        private void Awake()
        {
            btn = Utilities.GetChild<Button>(transform, "Button", onClickBtn);
            targetText = Utilities.GetChild<Text>(transform, "TargetImage/Text");
            planText = Utilities.GetChild<Text>(transform, "PlanText");
            btnText = Utilities.GetChild<Text>(transform, "Button/Text");
            scrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(transform, "Scroll");
        }
        
        public void SetData(DayTaskInfo info, ItemCellAction itemAction)
        {
            data = info;
            itemClickAction = itemAction;
            prototype = PrototypeManager.GetInstance().GetPrototype<DaysTaskPrototype>(data.Pid);
            
            // Task types 13 and 22 show the description as is. Other types insert mTerm1 into the
            // {0} slot, so "Reach {0}" with mTerm1 30 becomes "Reach 30".
            if (prototype.mTaskType == 13 || prototype.mTaskType == 22)
            {
                targetText.text = Utilities.GetLanguage(prototype.mDes);
            }
            else
            {
                targetText.text = string.Format(Utilities.GetLanguage(prototype.mDes), prototype.mTerm1);
            }

            // A Step of 3 and a MaxStep of 5 shows "3/5".
            planText.text = string.Format("{0}/{1}", data.Step, data.MaxStep);
            // There are three labels: one for Receive, one for Unget, and one for every other
            // state. The last is the same key that onClickBtn sets after a claim.
            if (data.State == PackStateEnum.Receive)
            {
                btnText.text = Utilities.GetLanguage("renwu_012");
            }
            else if (data.State == PackStateEnum.Unget)
            {
                btnText.text = Utilities.GetLanguage("general_003");
            }
            else
            {
                btnText.text = Utilities.GetLanguage("renwu_013");
            }

            // The button is interactive only while the state is Unget.
            Utilities.SetButtonState(btn, data.State == PackStateEnum.Unget);
            initRewardList();
        }

        private void initRewardList()
        {
            var rewardLength = prototype.mReward.Count;

            // A prototype with no rewards leaves the scroll exactly as it was.
            if (rewardLength > 0)
            {
                var childCount = scrollRect.content.childCount;
                // The prefab and refresh callback are set only on the first fill. Removing the
                // callback before adding it keeps a single subscription.
                if (childCount == 0)
                {
                    scrollRect.prefabName = itemPrefabPath;
                    scrollRect.refreshItemDataFunc -= onRefreshRewarItem;
                    scrollRect.refreshItemDataFunc += onRefreshRewarItem;
                    scrollRect.totalCount = rewardLength;
                    scrollRect.RefillCells();
                }
                else
                {
                    scrollRect.totalCount = rewardLength;
                    scrollRect.RefillCells();
                    // Existing children are refreshed directly by position, so reused cells show
                    // the new prototype's rewards.
                    for (int i = 0, imax = scrollRect.content.childCount; i < imax; ++i)
                    {
                        onRefreshRewarItem(scrollRect.content.GetChild(i), i);
                    }
                }
            }
        }

        private void onRefreshRewarItem(Transform item, int index)
        {
            if (item != null)
            {
                // The index must be valid for both mReward and mNum, which are read in parallel.
                var templateID = prototype.mReward[index];
                var itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
                if (itemCell == null)
                    return;

                var itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(templateID);
                itemCell.SetData(templateID, prototype.mNum[index], 0, itemClickAction, TipsOpenByUIType.Reward);
                // Clears any selection left on a cell that is being reused.
                itemCell.Selected(false);
            }
        }

        private void onClickBtn()
        {
            var ids = new List<int>();
            ids.Add(prototype.mPid);
            var module = ModuleManager.Instance.GetModule<ActivityModule>();
            // The activity id comes from the SevenTarget activity data, and the list carries only
            // this task's mPid.
            module.ReqAcquireActivityReward(module.GetNormalActivityData(ActivityEnum.SevenTarget).Pid, ids);
            // The row switches to the claimed label and disabled button right away, without
            // waiting for a reply.
            btnText.text = Utilities.GetLanguage("renwu_013");
            Utilities.SetButtonState(btn, false);
        }
    }
}

/*
 * Sign-in panel. OnEnable subscribes to ACTIVITY_GET_REWARD, reads the sign data from
 * ActivityModule, shows the step progress, fills a looping vertical list of SignItem cells and
 * sets the button state. Clicking the button asks the module for the reward id and requests it
 * under the sign activity's Pid. The reward notification makes the panel re-read the data, update
 * progress and button, and refresh the one cell whose Pid matches the first claimed id. OnDisable
 * removes the subscription, so a hidden panel ignores rewards.
 */
using Google.Protobuf.Collections;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

//签到表UI
namespace PELROZO
{
    public class SignUI : MonoBehaviour
    {
        private Button signBtn;
        private Image signBtnImage;
        private Text planText;

        public LoopVerticalScrollRect ScrollRect;
        private RectTransform content;

        private ActivityModule activityModule;
        /// <summary>
        /// Refetched on every enable and every reward notification; all cells and texts read from
        /// it.
        /// </summary>
        private Res_SignView data;
        public ItemCellAction OnClikcItemAction;
        private const string rewardPrefabPath = "Prefab/UI/ActivityUI/SignActivityCell";

        private void Awake()
        {
            signBtn = Utilities.GetChild<Button>(transform, "Bottom/Button", OnClickGetBtn);
            signBtnImage = Utilities.GetChild<Image>(transform, "Bottom/Button/ArtTextImg");
            planText = Utilities.GetChild<Text>(transform, "Bottom/Text");
            ScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(transform, "Scroll");
            content = Utilities.GetChild<RectTransform>(transform, "Scroll/Content");

            activityModule = ModuleManager.Instance.GetModule<ActivityModule>();
        }

        private void OnEnable()
        {
            MessageController.Instance.AddNotification("ACTIVITY_GET_REWARD", OnGetSignReward, false);
            data = activityModule.GetNormalActivityData(ActivityEnum.Sign).SignInfos;
      
            // With no sign data, the panel keeps whatever it showed before.
            if (data == null)
                return;

            SetUIData();
            CheckBtnEnable();
        }

        private void OnDisable()
        {
            MessageController.Instance.RemoveNotification("ACTIVITY_GET_REWARD", OnGetSignReward);
        }

        /// <summary>
        /// 领取签到奖励
        /// </summary>
        /// <param name="notify"></param>
        private void OnGetSignReward(Notification notify)
        {
            // The content is read as the list of claimed sub ids.
            RepeatedField<int> subList = notify.Content as RepeatedField<int>;
            data = activityModule.GetNormalActivityData(ActivityEnum.Sign).SignInfos;
            if (data == null)
                return;
            CheckBtnEnable();
            planText.text = string.Format("{0}/{1}", data.SignStep, data.MaxSignStep);
            // Only the first claimed id is used to refresh a cell.
            if (subList.Count > 0)
            {
                ChangeRewardItemState(subList[0]);
            }
        }

        /// <summary>
        /// 初始化UI面板
        /// </summary>
        private void SetUIData()
        {
            //签到进度
            planText.text = string.Format("{0}/{1}", data.SignStep, data.MaxSignStep);

            //奖励列表
            InitRwardList();
        }


        /// <summary>
        /// 初始化奖励列表
        /// </summary>
        private void InitRwardList()
        {
            int count = data.SignInfo.Count;
            if (count > 0)
            {
                ScrollRect.ClearCells();
                ScrollRect.prefabName = rewardPrefabPath;
                ScrollRect.totalCount = count;
                // Removing before adding keeps a single handler when the panel is enabled again
                // and again.
                ScrollRect.refreshItemDataFunc -= OnRefreshItem;
                ScrollRect.refreshItemDataFunc += OnRefreshItem;
                ScrollRect.RefillCells(0);
            }
        }

        /// <summary>
        /// 手动刷新数据
        /// </summary>
        /// <param name="item"></param>
        /// <param name="index"></param>
        private void OnRefreshItem(Transform item, int index)
        {
            SignItem component = Utilities.GetComponent<SignItem>(item.gameObject);
            // Each cell gets its own entry plus the next sign id and the sign time, so it can work
            // out its own display state.
            component.SetData(data.SignInfo[index], data.NextSignId, data.SignTime, OnClikcItemAction);
        }

        /// <summary>
        /// 检测签到按钮状态
        /// </summary>
        private void CheckBtnEnable()
        {
            // The enabled state comes entirely from the module's check on whether a sign reward
            // can be taken now.
            bool btnState = activityModule.CheckIsSingReward();
            Utilities.SetButtonState(signBtn, btnState);
        }

        /// <summary>
        /// 刷新对应签到物品的状态
        /// </summary>
        /// <param name="subId"></param>
        private void ChangeRewardItemState(int subId)
        {
            // Only cells already created under content are searched. A reward without a current
            // cell gets its state the next time the scroll binds it through OnRefreshItem.
            int length = this.content.childCount;
            for (int i = 0; i < length; i++)
            {
                SignItem signItem = Utilities.GetComponent<SignItem>(this.content.GetChild(i).gameObject);
                if (subId == signItem.Data.Pid)
                {
                    signItem.RefreshData();
                    break;
                }
            }
        }

        //领取签到奖励
        private void OnClickGetBtn()
        {
            List<int> sub = new List<int>();
            // The module picks which sign reward to claim; the panel passes that single id along.
            int signId = activityModule.GetSignRewardId();
            sub.Add(signId);
            activityModule.ReqAcquireActivityReward(activityModule.GetNormalActivityData(ActivityEnum.Sign).Pid, sub);
        }
    }
}

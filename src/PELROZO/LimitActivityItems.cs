using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// One summon-gift row: how many summons of the card it asks for, the progress, its reward
    /// items, and a mask once the gift is no longer open (Status not 0).
    /// </summary>
    public class SummonGiftItem : MonoBehaviour
    {
        private const string itemPath = "Prefab/UI/BagUI/ItemCell";

        private Image maskImage;
        private Text planText;
        private LoopHorizontalScrollRect itemScrollRect;

        private SummonCardGiftActivity activityData;
        private ItemCellAction itemCellAction;

        private void Awake()
        {
            maskImage = Utilities.GetChild<Image>(transform, "MaskImage");
            planText = Utilities.GetChild<Text>(transform, "PlanText");
            itemScrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(transform, "Scroll");
        }

        public void SetData(SummonCardGiftActivity data, ItemCellAction action)
        {
            activityData = data;
            itemCellAction = action;

            int cur = data.CurrentCount > data.CollectCount ? data.CollectCount : data.CurrentCount;
            planText.text = string.Format("{0}/{1}", cur, data.CollectCount);
            maskImage.transform.localScale = data.Status == 0 ? Vector3.zero : Vector3.one;

            itemScrollRect.prefabName = itemPath;
            itemScrollRect.refreshItemDataFunc -= OnRefreshRewardItem;
            itemScrollRect.refreshItemDataFunc += OnRefreshRewardItem;
            itemScrollRect.totalCount = data.RewardItems.Count;
            itemScrollRect.RefillCells();
            for (int i = 0, length = itemScrollRect.content.childCount; i < length; i++)
            {
                OnRefreshRewardItem(itemScrollRect.content.GetChild(i), i);
            }
        }

        private void OnRefreshRewardItem(Transform item, int index)
        {
            if (index >= activityData.RewardItems.Count)
            {
                return;
            }
            GoodsItem rewardItem = activityData.RewardItems[index];
            Utilities.GetComponent<ItemCell>(item.gameObject).SetData(rewardItem.TemplateID, rewardItem.Amount, 0, itemCellAction, TipsOpenByUIType.Reward);
        }
    }

    /// <summary>
    /// One prop-exchange row (ItemExchangePrototype): the items it costs with how many the player
    /// holds, the rewards, how many exchanges remain, and the exchange button, which claims the
    /// row through the activity.
    /// </summary>
    public class PropExchangeItem : MonoBehaviour
    {
        private const string itemPath = "Prefab/UI/BagUI/ItemCell";

        private Transform costGrid;
        private Transform rewardGrid;
        private Text remainText;
        private Text ownText;
        private Button exchangeBtn;

        private int activityId;
        private PropExchangeStruct exchangeData;
        private ItemExchangePrototype prototype;
        private ItemCellAction itemCellAction;
        private List<GameObject> cellList = new List<GameObject>();

        /// <summary>
        /// Position of the row in the exchange list.
        /// </summary>
        public int Index { get; private set; }

        private void Awake()
        {
            costGrid = Utilities.GetChild<Transform>(transform, "CostGrid");
            rewardGrid = Utilities.GetChild<Transform>(transform, "RewardGrid");
            remainText = Utilities.GetChild<Text>(transform, "RemainText");
            ownText = Utilities.GetChild<Text>(transform, "OwnText");
            exchangeBtn = Utilities.GetChild<Button>(transform, "ExchangeBtn", OnClickExchangeBtn);
        }

        public void InitUI(int activityPid, PropExchangeStruct data, ItemCellAction action, int index)
        {
            activityId = activityPid;
            itemCellAction = action;
            Index = index;
            RefreshUI(data);
        }

        public void RefreshUI(PropExchangeStruct data)
        {
            exchangeData = data;
            prototype = PrototypeManager.GetInstance().GetPrototype<ItemExchangePrototype>(data.Id, true);

            for (int i = 0; i < cellList.Count; i++)
            {
                GameFramework.GameObjectManager.Instance.ReleaseGameObject(cellList[i], false);
            }
            cellList.Clear();
            for (int i = 0; i < prototype.mPointsItemId.Count; i++)
            {
                AddCell(costGrid, prototype.mPointsItemId[i], prototype.mItemNum[i]);
            }
            for (int i = 0; i < prototype.mReward.Count; i++)
            {
                AddCell(rewardGrid, prototype.mReward[i], prototype.mNum[i]);
            }
            remainText.text = string.Format("{0}/{1}", data.RemainCount, prototype.mLimitNum);
            Utilities.SetButtonState(exchangeBtn, data.RemainCount > 0 && HasEnoughItems());
            RefreshItemCount();
        }

        /// <summary>
        /// Redraws how many of the cost items the player holds.
        /// </summary>
        public void RefreshItemCount()
        {
            if (prototype == null)
            {
                return;
            }
            ItemModule itemModule = ModuleManager.Instance.GetModule<ItemModule>();
            List<string> parts = new List<string>();
            for (int i = 0; i < prototype.mPointsItemId.Count; i++)
            {
                parts.Add(string.Format("{0}/{1}", itemModule.GetCanPileItemsCount(prototype.mPointsItemId[i]), prototype.mItemNum[i]));
            }
            ownText.text = string.Join(" ", parts.ToArray());
            Utilities.SetButtonState(exchangeBtn, exchangeData.RemainCount > 0 && HasEnoughItems());
        }

        private bool HasEnoughItems()
        {
            ItemModule itemModule = ModuleManager.Instance.GetModule<ItemModule>();
            for (int i = 0; i < prototype.mPointsItemId.Count; i++)
            {
                if (itemModule.GetCanPileItemsCount(prototype.mPointsItemId[i]) < prototype.mItemNum[i])
                {
                    return false;
                }
            }
            return true;
        }

        private void AddCell(Transform parent, int pid, long count)
        {
            GameObject go = GameFramework.GameObjectManager.Instance.InstantiatePrefab(itemPath);
            go.name = itemPath;
            go.transform.SetParent(parent, false);
            cellList.Add(go);
            Utilities.GetComponent<ItemCell>(go).SetData(pid, count, 0, itemCellAction, TipsOpenByUIType.Reward, 0);
        }

        private void OnClickExchangeBtn()
        {
            if (exchangeData.RemainCount <= 0 || !HasEnoughItems())
            {
                return;
            }
            List<int> acquireRewardIdList = new List<int> { exchangeData.Id };
            ModuleManager.Instance.GetModule<ActivityModule>().ReqAcquireActivityReward(activityId, acquireRewardIdList);
        }
    }
}

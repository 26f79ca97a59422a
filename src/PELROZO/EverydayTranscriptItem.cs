/*
 * A list cell for one daily dungeon stage. SetData uses the tab name and row index to pick a
 * prototype row and collects its reward ids, adding the first-clear rewards when isFirst is set.
 * InitUI then fills the texts, compares the player's stock with the stage cost and the role level
 * with the stage level, and fills a horizontal reward list. Awake must run before SetData, because
 * it caches the child references that InitUI and ShowRewardList use. The challenge button either
 * requests the battle with the stored type and id or opens the power shop page.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using System.Collections.Generic;

namespace PELROZO
{
    public class EverydayTranscriptItem : MonoBehaviour
    {
        private Text difficultyText;
        private Text fightText;
        private Text powerText;
        private Text maskText;
        private LoopHorizontalScrollRect scrollRect;
        private Button challengeBtn;
        private Image maskImage;

        /// <summary>
        /// Holds the prototype's mPid, which OnClickChallengeBtn sends as the stage id.
        /// </summary>
        private int id;
        private NewDailyTypeEnum dailyType;
        /// <summary>
        /// Set by InitUI and read by OnClickChallengeBtn to choose between a battle request and the
        /// shop page.
        /// </summary>
        private bool powerIsEnough;

        private const string itemPrefabPath = "Prefab/UI/BagUI/ItemCell";
        /// <summary>
        /// SetData fills this list and OnRefreshItem reads it by index, so it must stay unchanged
        /// between RefillCells and the cell refreshes.
        /// </summary>
        private List<int> rewardList;
        private ItemCellAction itemCellAction;

        public EverydayTranscriptItem()
        {
            // Created here so the first SetData call can Clear it.
            rewardList = new List<int>();
        }

        private void Awake()
        {
            difficultyText = Utilities.GetChild<Text>(this.transform, "ValueText");
            fightText = Utilities.GetChild<Text>(this.transform, "FightText");
            powerText = Utilities.GetChild<Text>(this.transform, "PowerText");
            maskText = Utilities.GetChild<Text>(this.transform, "MaskText");
            scrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(this.transform, "Scroll");
            // This GetChild overload also wires the button's click to OnClickChallengeBtn.
            challengeBtn = Utilities.GetChild<Button>(this.transform, "Button", OnClickChallengeBtn);
            maskImage = Utilities.GetChild<Image>(this.transform, "MaskImage");
        }

        private void OnDestroy()
        {
            rewardList.Clear();
            rewardList = null;
            itemCellAction = null;
        }

        public void SetData(int index, string type, bool isFirst, ItemCellAction action)
        {
            // The same cell is reused for other rows, so old rewards are cleared first. Without
            // this, a cell moved from row 0 to row 1 would show both rows' rewards.
            rewardList.Clear();
            itemCellAction = action;

            switch (type)
            {
                case "Toggle_Gold":
                    dailyType = NewDailyTypeEnum.Gold;
                    // index is the row position that the outer vertical list passes, used directly
                    // as the position in the prototype list.
                    var goldPrototype = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptGoldPrototype>()[index] as EveryTranscriptGoldPrototype;
                    rewardList.AddRange(goldPrototype.mShowRewardId);
                    // First-clear rewards are appended after the normal ones, so they appear at
                    // the end of the horizontal list.
                    if (isFirst)
                    {
                        rewardList.AddRange(goldPrototype.mFirstShowRewardId);
                    }
                    InitUI(goldPrototype.mPid, goldPrototype.mFight, goldPrototype.mPower, goldPrototype.mLv);
                    break;
                case "Toggle_Energy":
                    dailyType = NewDailyTypeEnum.Energy;
                    var energyPrototype = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptEnergyPrototype>()[index] as EveryTranscriptEnergyPrototype;
                    rewardList.AddRange(energyPrototype.mShowRewardId);
                    if (isFirst)
                    {
                        rewardList.AddRange(energyPrototype.mFirstShowRewardId);
                    }
                    InitUI(energyPrototype.mPid, energyPrototype.mFight, energyPrototype.mPower, energyPrototype.mLv);
                    break;
                case "Toggle_Equipment":
                    dailyType = NewDailyTypeEnum.Equip;
                    var equipPrototype = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptEquipPrototype>()[index] as EveryTranscriptEquipPrototype;
                    rewardList.AddRange(equipPrototype.mShowRewardId);
                    if (isFirst)
                    {
                        rewardList.AddRange(equipPrototype.mFirstShowRewardId);
                    }
                    InitUI(equipPrototype.mPid, equipPrototype.mFight, equipPrototype.mPower, equipPrototype.mLv);
                    break;
                // An unknown tab name leaves the texts, id and dailyType from the previous row and
                // an empty reward list.
                default:
                    break;
            }
        }

        private void InitUI(int difficulty, int fight, int power, int lv)
        {
            id = difficulty;
            difficultyText.text = difficulty.ToString();
            fightText.text = fight.ToString();
            powerText.text = power.ToString();
            maskText.text = string.Format(Utilities.GetLanguage("general_012"), lv);

            // The stack count that the item module reports for item id 32 is compared with the
            // stage's power cost.
            long power1 = ModuleManager.Instance.GetModule<ItemModule>().GetCanPileItemsCount(32);
            powerIsEnough = power1 >= power;
            // Only the shortfall case changes the colour. For example, a stock of 5 against a cost
            // of 10 turns the text red.
            if (!powerIsEnough)
            {
                this.powerText.color = Color.red;
            }

            // A zero scale hides the lock mask. For example, role level 30 against lv 25 hides it,
            // while level 20 shows it with the level text.
            maskImage.transform.localScale = PlayerSelf.Instance.RoleLevel >= lv ? Vector2.zero : Vector2.one;

            ShowRewardList(rewardList);
        }

        private void ShowRewardList(List<int> rewardList)
        {
            var count = rewardList.Count;
            // An empty reward list skips the refill, so the cells from the previous row stay.
            if (count > 0)
            {
                var transCount = scrollRect.content.childCount;
                // No children means the horizontal list was never filled. The prefab and callback
                // are set once, and removing the handler before adding it keeps exactly one
                // subscription.
                if (transCount == 0)
                {
                    scrollRect.prefabName = itemPrefabPath;
                    scrollRect.refreshItemDataFunc -= OnRefreshItem;
                    scrollRect.refreshItemDataFunc += OnRefreshItem;
                    scrollRect.totalCount = count;
                    scrollRect.RefillCells(0);
                }
                else
                {
                    scrollRect.totalCount = count;
                    scrollRect.RefillCells(0);
                    var childCount = scrollRect.content.childCount;
                    // Existing cells are refreshed by hand, each using its child position as the
                    // reward index.
                    for (int i = 0; i < childCount; i++)
                    {
                        OnRefreshItem(scrollRect.content.GetChild(i), i);
                    }
                }
            }
        }

        private void OnRefreshItem(Transform item, int index)
        {
            if (item != null)
            {
                // index is always below rewardList.Count, because totalCount was set to that count
                // before RefillCells.
                var id = rewardList[index];
                var cell = Utilities.GetComponent<ItemCell>(item.gameObject);
                if (cell == null)
                {
                    return;
                }
                var data = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id, true);
                // Passing itemCellAction sends reward clicks to the callback given in SetData.
                cell.SetData(id, 0, 0, itemCellAction, TipsOpenByUIType.Reward, 0);
            }
        }

        private void OnClickChallengeBtn()
        {
            if (powerIsEnough)
            {
                // Sends the tab type and prototype id stored by the last SetData call.
                ModuleManager.Instance.GetModule<EveryTranscriptModule>().ReqIntoDailyDungeonBattle(dailyType, id);
            }
            else
            {
                UIManager.ShowPage<PowerShopUI>(null);
            }
        }
    }
}

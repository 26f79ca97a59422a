/*
 * Fills the Tianti defeat panel's reward grid when the panel is activated with a GameOverInfo,
 * using up to ten item cells from GameObjectManager. When the panel hides, it hands every cell
 * back. OnAwake has to run before OnActive, because ShowInfo parents the cells under the grid
 * bound there. mItemCellList is the only state that links activation to hide.
 */
using GameFramework;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace PELROZO
{
    public class TiantiDefeatPanel : GameOverBasePanel
    {
        private const string ItemCellPrefabPath = "Prefab/UI/BagUI/ItemCell";

        //奖励预制体
        private List<ItemCell> mItemCellList;

        //奖励Grid
        private GridLayoutGroup mRewardGrid;

        public TiantiDefeatPanel(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/Tianti_Defeat_panel")
        {
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();

            //绑定组件
            mRewardGrid = Utilities.GetChild<GridLayoutGroup>(mTransform, "RewardGrid");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            ShowInfo(data as GameOverInfo);
        }

        protected override void OnHide()
        {
            base.OnHide();

            //释放奖励
            if (mItemCellList != null)
            {
                foreach (var item in mItemCellList)
                {
                    GameObjectManager.Instance.ReleaseGameObject(item.gameObject);
                }

                mItemCellList.Clear();
            }

            mItemCellList = null;
        }

        private void ShowInfo(GameOverInfo info)
        {
            if (info.mGoodeItems != null)
            {
                if (mItemCellList == null)
                {
                    mItemCellList = new List<ItemCell>();
                }

                mItemCellList.Clear();

                // At most ten cells are built: with 14 rewards the loop stops at i = 10, and with
                // 3 it stops at i = 3.
                int maxCount = 10; //限制10个奖励
                var goodsCount = info.mGoodeItems.Count;
                for (int i = 0; i < goodsCount && i < maxCount; i++)
                {
                    var goodItem = info.mGoodeItems[i];
                    var prefab = GameObjectManager.Instance.InstantiatePrefab(ItemCellPrefabPath);
                    prefab.name = ItemCellPrefabPath;
                    // Assigning parent keeps world scale, so local scale is reset to one to show
                    // each cell at its prefab size inside the grid.
                    prefab.transform.parent = mRewardGrid.transform;
                    prefab.transform.localScale = Vector3.one;

                    var itemCell = Utilities.GetComponent<ItemCell>(prefab);
                    itemCell.SetData(goodItem.TemplateID, goodItem.Amount, goodItem.Id, null, TipsOpenByUIType.Reward);
                    mItemCellList.Add(itemCell);
                }
            }
        }
    }
}

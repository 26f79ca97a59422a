/*
 * Fills the Tower victory panel's reward grid on activation with at most ten item cells from
 * GameObjectManager and keeps them in mItemCellList until OnHide hands them back. OnHide first
 * releases any objects held in mSpineUIList through ClearSpineUI and then releases the reward
 * cells, so both pooled sets are returned each time the panel hides. The OnUpdate, OnRelease and
 * OnClick overrides only defer to the base panel.
 */
using GameFramework;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace PELROZO
{
    public class TowerVictoryPanel : GameOverBasePanel
    {
        private const string ItemCellPrefabPath = "Prefab/UI/BagUI/ItemCell";

        //奖励预制体
        private List<ItemCell> mItemCellList;

        //奖励Grid
        private GridLayoutGroup mRewardGrid;

        /// <summary>
        /// Spine objects to release on hide. ClearSpineUI skips null entries and empties the list
        /// but keeps it allocated.
        /// </summary>
        private List<GameObject> mSpineUIList;

        public TowerVictoryPanel(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/Tower_Victory_panel")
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

        public override void OnUpdate()
        {
            base.OnUpdate();
        }

        protected override void OnHide()
        {
            base.OnHide();
            ClearSpineUI();

            //释放奖励
            if (mItemCellList != null)
            {
                foreach (var item in mItemCellList)
                {
                    GameObjectManager.Instance.ReleaseGameObject(item.gameObject);
                }

                mItemCellList.Clear();
            }

            // Setting the list to null after clearing it makes ShowInfo build a new one on the
            // next activation.
            mItemCellList = null;
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        public override void OnClick()
        {
            base.OnClick();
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

                // With goodsCount 3 the loop runs three times, and with 25 it stops after ten.
                int maxCount = 10; //限制10个奖励
                var goodsCount = info.mGoodeItems.Count;
                for (int i = 0; i < goodsCount && i < maxCount; i++)
                {
                    var goodItem = info.mGoodeItems[i];
                    var prefab = GameObjectManager.Instance.InstantiatePrefab(ItemCellPrefabPath);
                    prefab.name = ItemCellPrefabPath;
                    prefab.transform.parent = mRewardGrid.transform;
                    // Changing the parent keeps world scale, so local scale is set back to one to
                    // keep cells at their prefab size in the grid.
                    prefab.transform.localScale = Vector3.one;

                    var itemCell = Utilities.GetComponent<ItemCell>(prefab);
                    itemCell.SetData(goodItem.TemplateID, goodItem.Amount, goodItem.Id, null, TipsOpenByUIType.Reward);
                    mItemCellList.Add(itemCell);
                }
            }
        }

        private void ClearSpineUI()
        {
            if (mSpineUIList != null)
            {
                var cnt = mSpineUIList.Count;
                for (int i = 0; i < cnt; ++i)
                {
                    var spine = mSpineUIList[i];
                    // Destroyed entries compare equal to null in Unity, so they are skipped rather
                    // than passed to ReleaseGameObject.
                    if (spine != null)
                    {
                        GameObjectManager.Instance.ReleaseGameObject(spine);
                    }
                }

                mSpineUIList.Clear();
            }
        }
    }
}

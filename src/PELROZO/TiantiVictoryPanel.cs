/*
 * Fills the Tianti victory panel on activation. Up to ten reward item cells come from
 * GameObjectManager and are parented under RewardGrid, and the two rank texts are set from the
 * rank caches held by PVPModule. OnActive then raises mUpdateUi so that the next OnUpdate rebuilds
 * the layout around the rank texts once. OnHide returns every reward cell to GameObjectManager and
 * drops the list.
 */
using GameFramework;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace PELROZO
{
    public class TiantiVictoryPanel : GameOverBasePanel
    {
        private string ItemCellPrefabPath = "Prefab/UI/BagUI/ItemCell";

        //奖励预制体
        private List<ItemCell> mItemCellList;

        //奖励Grid
        private GridLayoutGroup mRewardGrid;

        //显示当前段位
        private Text mTxtCurRank;

        //显示新段位
        private Text mTxtNewRank;

        //更新UI
        private bool mUpdateUi;

        public TiantiVictoryPanel(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/Tianti_Victory_panel")
        {
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();

            //绑定组件
            mRewardGrid = Utilities.GetChild<GridLayoutGroup>(mTransform, "RewardGrid");
            mTxtCurRank = Utilities.GetChild<Text>(mTransform, "txt_currank");
            mTxtNewRank = Utilities.GetChild<Text>(mTransform, "txt_newrank");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            ShowInfo(data as GameOverInfo);
            mUpdateUi = true;
        }

        public override void OnUpdate()
        {
            base.OnUpdate();

            //更新UI
            if (mUpdateUi)
            {
                mUpdateUi = false;

                //处理布局的强制刷新
                UnityEngine.UI.LayoutRebuilder.ForceRebuildLayoutImmediate(mTxtNewRank.transform.parent as RectTransform);
            }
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

                // Caps the grid at ten cells: 12 rewards give cells for indexes 0 to 9 only.
                int maxCount = 10; //限制10个奖励
                var goodsCount = info.mGoodeItems.Count;
                for (int i = 0; i < goodsCount && i < maxCount; i++)
                {
                    var goodItem = info.mGoodeItems[i];
                    var prefab = GameObjectManager.Instance.InstantiatePrefab(ItemCellPrefabPath);
                    prefab.name = ItemCellPrefabPath;
                    prefab.transform.parent = mRewardGrid.transform;
                    prefab.transform.localScale = Vector3.one;

                    var itemCell = Utilities.GetComponent<ItemCell>(prefab);
                    itemCell.SetData(goodItem.TemplateID, goodItem.Amount, goodItem.Id, null, TipsOpenByUIType.Reward);
                    mItemCellList.Add(itemCell);
                }
            }

            // The rank texts are set whether or not there are any rewards to show.
            mTxtCurRank.text = ModuleManager.Instance.GetModule<PVPModule>().mTiantiMyRankCache.ToString();
            mTxtNewRank.text = ModuleManager.Instance.GetModule<PVPModule>().mTiantiEnmeyRankCache.ToString();
        }
    }
}

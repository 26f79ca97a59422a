/*
 * Shows the reward for reaching a new role level. OnActive takes the previous level as an int and
 * walks the level-up prototypes from that level up to the current role level. It adds up the first
 * reward count of each prototype and shows a single item cell. The play-over callback runs right
 * after the cell is created, with no wait.
 */
using UnityEngine;

namespace PELROZO
{
    public class LuckyLevelPanel : LuckyBasePanel
    {
        private int mOldLevel;
        private Transform mItemCellPoint;
        private string mItemName;

        public LuckyLevelPanel(Transform parentTransform) : base(parentTransform, "LuckyUI/LuckyLevelPanel")
        {
            mItemName = "Prefab/UI/BagUI/ItemCell";
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake(data);
            MyGameEventSDKHelper.Achievedlevel(PlayerSelf.Instance.RoleLevel);

            mItemCellPoint = Utilities.GetChild<Transform>(mTransform, "ItemCellPoint");
        }

        /// <summary>
        /// data must be the previous role level as a boxed int.
        /// </summary>
        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            this.mOldLevel = (int)data;
            this.SetData();
            if (mPlayOverCallBack != null)
                mPlayOverCallBack();
        }

        /// <summary>
        /// With an old level of 5 and a current level of 8, prototypes 5, 6 and 7 are read. addNum
        /// is the sum of their first reward counts, and pid is prototype 7's first reward id.
        /// mOldLevel ends at 8. If the old level is not below the current one, only the sound plays
        /// and no cell is made.
        /// </summary>
        private void SetData()
        {
            AudioManager.Instance.PlayUIAudio(26, true, EUIAudioType.Source1);
            if (mOldLevel < PlayerSelf.Instance.RoleLevel)
            {
                int addNum = 0, pid = 0;
                RoleLevelUpPrototype roleLevelUpPrototype = null;

                while (mOldLevel < PlayerSelf.Instance.RoleLevel)
                {
                    roleLevelUpPrototype = PrototypeManager.GetInstance().GetPrototype<RoleLevelUpPrototype>(this.mOldLevel++);

                    addNum += roleLevelUpPrototype.mRewardNum[0];
                    pid = roleLevelUpPrototype.mRewardId[0];
                }

                CreateItemCell(pid, addNum);
            }
        }

        private void CreateItemCell(int pid, int count)
        {
            // The cell is parented without keeping world position and reset to zero position and
            // unit scale, so it sits exactly on ItemCellPoint.
            var g = GameFramework.GameObjectManager.Instance.InstantiatePrefab(mItemName);
            g.name = mItemName;
            g.transform.SetParent(mItemCellPoint.transform, false);
            g.transform.localPosition = Vector3.zero;
            g.transform.localScale = Vector3.one;

            ItemCell cell = Utilities.GetComponent<ItemCell>(g);
            cell.SetData(pid, count, 0, null, TipsOpenByUIType.Reward);
        }
    }
}

using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// Before entering a treasure map: its level and the rewards it holds (opened with a
    /// TMReadyFightParam).
    /// </summary>
    public class TMReadyFightUI : BaseUI
    {
        private const string mItemCellPath = "Prefab/UI/BagUI/ItemCell";

        private Text mLevelText;
        private Transform mRewardGrid;
        private List<GameObject> mRewardCells = new List<GameObject>();

        public TMReadyFightUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/TreasureMapUI/TMReadyFightUI";
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            Utilities.GetChild<Button>(mTransform, "CloseBtn", () => { UIManager.ClosePage(this); });
            mLevelText = Utilities.GetChild<Text>(mTransform, "Text_level");
            mRewardGrid = Utilities.GetChild<Transform>(mTransform, "RewardGrid");
        }

        protected override void OnActive()
        {
            base.OnActive();
            TMReadyFightParam param = data as TMReadyFightParam;
            if (param == null)
            {
                return;
            }
            TreasureMapPrototype prototype = PrototypeManager.GetInstance().GetPrototype<TreasureMapPrototype>(param.info.Pid, true);
            mLevelText.text = string.Format(Utilities.GetLanguage("cangbaotu_1"), prototype.mLevel);
            for (int i = 0; i < prototype.mReward.Count; i++)
            {
                GameObject go = GameFramework.GameObjectManager.Instance.InstantiatePrefab(mItemCellPath);
                go.name = mItemCellPath;
                go.transform.SetParent(mRewardGrid, false);
                mRewardCells.Add(go);
                long count = i < prototype.mRewardCount.Count ? prototype.mRewardCount[i] : 0;
                Utilities.GetComponent<ItemCell>(go).SetData(prototype.mReward[i], count, 0, null, TipsOpenByUIType.Reward, 0);
            }
        }

        protected override void OnHide()
        {
            base.OnHide();
            for (int i = 0; i < mRewardCells.Count; i++)
            {
                GameFramework.GameObjectManager.Instance.ReleaseGameObject(mRewardCells[i], false);
            }
            mRewardCells.Clear();
        }
    }

    /// <summary>
    /// The map being explored; after each map-point battle it shows the battle's rewards
    /// (TreasureMapModule.BattleEndSetRes).
    /// </summary>
    public class TreasureFightMapUI : BaseUI
    {
        private const string mItemCellPath = "Prefab/UI/BagUI/ItemCell";

        private Transform mRewardGrid;
        private List<GameObject> mRewardCells = new List<GameObject>();

        public TreasureFightMapUI()
            : base(UIType.Normal, UIMode.HideOther, UICollider.None)
        {
            uiPath = "Prefab/UI/TreasureMapUI/TreasureFightMapUI";
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            Utilities.GetChild<Button>(mTransform, "CloseBtn", () => { UIManager.ClosePage(this); });
            mRewardGrid = Utilities.GetChild<Transform>(mTransform, "RewardGrid");
        }

        protected override void OnActive()
        {
            base.OnActive();
            TreasureMapModule module = ModuleManager.Instance.GetModule<TreasureMapModule>();
            for (int i = 0; i < module.mBattleRewardList.Count; i++)
            {
                GoodsItem item = module.mBattleRewardList[i];
                GameObject go = GameFramework.GameObjectManager.Instance.InstantiatePrefab(mItemCellPath);
                go.name = mItemCellPath;
                go.transform.SetParent(mRewardGrid, false);
                mRewardCells.Add(go);
                Utilities.GetComponent<ItemCell>(go).SetData(item.TemplateID, item.Amount, 0, null, TipsOpenByUIType.Reward, 0);
            }
        }

        protected override void OnHide()
        {
            base.OnHide();
            for (int i = 0; i < mRewardCells.Count; i++)
            {
                GameFramework.GameObjectManager.Instance.ReleaseGameObject(mRewardCells[i], false);
            }
            mRewardCells.Clear();
        }
    }

    /// <summary>
    /// The treasure map advancement screen, opened from the treasure map page.
    /// </summary>
    public class TreasureMapAdvanceUI : BaseUI
    {
        public TreasureMapAdvanceUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/TreasureMapUI/TreasureMapAdvanceUI";
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            Utilities.GetChild<Button>(mTransform, "CloseBtn", () => { UIManager.ClosePage(this); });
        }
    }
}

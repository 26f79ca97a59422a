/*
 * Shows a dungeon victory result. On activation, ShowInfo fills a reward grid with at most ten
 * pooled item cells built from the GameOverInfo goods list. It also fills a monster grid with one
 * Spine figure per entry in mWillShowSpineInfos and writes their summed power. OnUpdate ticks
 * those figures by hand, and on its first call after activation it rebuilds the monster-count
 * layout once. OnHide returns every figure and item cell to GameObjectManager, so each activation
 * starts from empty grids.
 */
using GameFramework;
using PELROZO;
using ProtoMessage;
using Spine.Unity;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class DungeonVictoryPanel : GameOverBasePanel
{
    /// <summary>
    /// Serves both as the prefab to instantiate for each reward cell and as the name given to the
    /// new object.
    /// </summary>
    private const string ItemCellPrefabPath = "Prefab/UI/BagUI/ItemCell";

    /// <summary>
    /// Null until ShowInfo sees a goods list, and set back to null by OnHide after its cells are
    /// released.
    /// </summary>
    private List<ItemCell> mItemCellList;

    private ContentSizeFitter mMonsterNumContent;
    private Text mNumTxt;
    private Text mPowerTxt;
    private Text mMonsterTitle;
    private GridLayoutGroup mRewardGrid;
    private GridLayoutGroup mMonsterGrid;
    /// <summary>
    /// Created in ShowInfo, which OnActive calls, so OnUpdate relies on an earlier activation to
    /// find it non-null.
    /// </summary>
    private List<SkeletonGraphic> mSpineList;
    /// <summary>
    /// Set by OnActive and cleared by the next OnUpdate, so the layout rebuild runs once per
    /// activation.
    /// </summary>
    private bool mUpdateUi;

    public DungeonVictoryPanel(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/Dungeon_Victory_panel")
    {
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake();
        mNumTxt = mTransform.GetChild<Text>("Monster");
        mRewardGrid = mTransform.GetChild<GridLayoutGroup>("RewardGrid");
        mMonsterGrid = mTransform.GetChild<GridLayoutGroup>("MonsterGrid");
        mPowerTxt = mTransform.GetChild<Text>("Power");
        mMonsterTitle = mTransform.GetChild<Text>("Monster_title");
        mMonsterNumContent = mTransform.GetChild<ContentSizeFitter>("Monster_num_group");
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);
        // ShowInfo reads fields of its argument, so data is expected to be a GameOverInfo.
        ShowInfo(data as GameOverInfo);
        mUpdateUi = true;
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
        // Figures are advanced with Time.unscaledDeltaTime, so they keep animating even when
        // Time.timeScale is 0.
        for (int i = 0, rLen = mSpineList.Count; i < rLen; i++)
        {
            mSpineList[i].Update(Time.unscaledDeltaTime);
        }
        if(mUpdateUi)
        {
            mUpdateUi = false;
            // Runs on the update after ShowInfo has written the count text, so the fitter group
            // resizes around the new text.
            LayoutRebuilder.ForceRebuildLayoutImmediate(mMonsterNumContent.transform as RectTransform);
        }
    }
    protected override void OnHide()
    {
        base.OnHide();
        // Spine figures go first, then each reward cell is returned to the pool and the list is
        // dropped.
        ClearSpineUI();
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
        // When mGoodeItems is null, no reward cells are built, but the monster part below still
        // runs.
        if (info.mGoodeItems != null)
        {
            if(mItemCellList == null)
            {
                mItemCellList = new List<ItemCell> ();
            }
            mItemCellList.Clear();
            // Caps the reward cells: 14 goods give 10 cells, and 3 goods give 3.
            int viewGoodsCount = 10;
            for (int i = 0, len = info.mGoodeItems.Count; i < len && i < viewGoodsCount; i++)
            {
                GoodsItem pGoodsItem = info.mGoodeItems[i];

                GameObject pItem = GameObjectManager.Instance.InstantiatePrefab(ItemCellPrefabPath);
                pItem.name = ItemCellPrefabPath;
                // Assigning transform.parent keeps the world transform, so the next line resets
                // localScale to 1 inside the grid.
                pItem.transform.parent = mRewardGrid.transform;
                pItem.transform.localScale = Vector3.one;
                ItemCell pItemCell = Utilities.GetComponent<ItemCell>(pItem);
                pItemCell.SetData(pGoodsItem.TemplateID, pGoodsItem.Amount, pGoodsItem.Id, null, TipsOpenByUIType.Reward);
                mItemCellList.Add(pItemCell);
            }
        }

        // The count reads as shown monsters over the retain limit, so 3 figures with a limit of 5
        // gives "3/5".
        int num = ModuleManager.Instance.GetModule<BattleModule>().GetMonsterRetainNum;
        mNumTxt.text = info.mWillShowSpineInfos.Count + "/" + num;



        // Releases figures left from an earlier activation before new ones are made.
        ClearSpineUI();
        if (mSpineList == null)
        {
            mSpineList = new List<SkeletonGraphic>();
        }
        long power = 0;
        for (int i = 0, iLen = info.mWillShowSpineInfos.Count; i < iLen; i++)
        {
            WillShowSpineInfo pWillShowSpineInfo = info.mWillShowSpineInfos[i];
            power += pWillShowSpineInfo.mPower;
            CardPrototype pCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(pWillShowSpineInfo.mCardPid);
            // The card prototype's mTable_res names the figure prefab under Prefab/UI/.
            string prefabPath = "Prefab/UI/" + pCardPrototype.mTable_res;
            GameObject pGo = GameObjectManager.Instance.InstantiatePrefab(prefabPath);
            pGo.name = prefabPath;
            RectTransform pLocalGo = pGo.transform as RectTransform;
            pLocalGo.parent = mMonsterGrid.transform;
            // The scale is the quality level's SCALE_Q factor times 0.65, so a factor of 1.2 gives
            // 0.78. mQualityLevel must be a valid index into SCALE_Q.
            pLocalGo.localScale = Vector3.one * SpineUnitStaticValue.SCALE_Q[(int)pWillShowSpineInfo.mQualityLevel] * 0.65f;
            SkeletonGraphic pSpine = Utilities.GetComponent<SkeletonGraphic>(pGo);
            Utilities.ChangeSpineUISkin(pSpine, (int)pWillShowSpineInfo.mQualityLevel);
            mSpineList.Add(pSpine);
        }
        mPowerTxt.text = power.ToString();
    }


    /// <summary>
    /// Does nothing while mSpineList is null. Otherwise it returns each figure's GameObject to the
    /// pool, skipping any that Unity reports as destroyed, then empties the list.
    /// </summary>
    private void ClearSpineUI()
    {
        if(mSpineList != null)
        {
            for (int i = 0, iLen = mSpineList.Count; i < iLen; i++)
            {
                GameObject pGo = mSpineList[i].gameObject;
                if (pGo != null)
                {
                    GameObjectManager.Instance.ReleaseGameObject(pGo);
                }
            }
            mSpineList.Clear();
        }
    }
}

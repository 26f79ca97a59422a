/*
 * Victory panel for daily stages: on activation it fills a text with the step count from the
 * GameOverInfo and builds one ItemCell per reward goods item under the reward grid. On hide it
 * hands every created cell back to GameObjectManager and drops the list, so each activation starts
 * from an empty grid.
 */
using GameFramework;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 每日副本胜利界面
/// </summary>
public class DailyVictoryPanel : GameOverBasePanel
{
    /// <summary>
    /// 构造函数
    /// </summary>
    public DailyVictoryPanel(Transform parentTransform) : base(parentTransform, "Game/GameOverUI/Daily_Victory_panel")
    {

    }
    private GridLayoutGroup mRewardGrid;

    private Text mText;

    /// <summary>
    /// Cells created by ShowInfo; null until the first reward list is shown and set back to null in
    /// OnHide.
    /// </summary>
    private List<ItemCell> mItemCellList;

    private const string ItemCellPrefabPath = "Prefab/UI/BagUI/ItemCell";

    protected override void OnAwake(object data = null)
    {
        base.OnAwake(null);
        mRewardGrid = Utilities.GetChild<GridLayoutGroup>(mTransform, "RewardGrid", null);
        mText = Utilities.GetChild<Text>(mTransform, "Text", null);
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);
        ShowInfo(data as PELROZO.GameOverInfo);
    }

    protected override void OnHide()
    {
        base.OnHide();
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

    public override void OnClick()
    {
        base.OnClick();
    }

    /// <summary>
    /// 显示信息
    /// </summary>
    /// <param name="info"></param>
    private void ShowInfo(PELROZO.GameOverInfo info)
    {
        // mUseStep is the single argument substituted into the localized format string.
        mText.text = string.Format(Utilities.GetLanguage("jiemi_018"), info.mUseStep);
        if (info.mGoodeItems!=null)
        {
            if (mItemCellList == null)
            {
                mItemCellList = new List<ItemCell>();
            }
            // Clearing only forgets references; the objects themselves are released in OnHide.
            mItemCellList.Clear();
            for (int i = 0, count = info.mGoodeItems.Count; i < count; i++)
            {
                GoodsItem item = info.mGoodeItems[i];
                GameObject go = GameObjectManager.Instance.InstantiatePrefab(ItemCellPrefabPath);
                go.name = ItemCellPrefabPath;
                // Assigning transform.parent keeps the world transform, so localScale is set back
                // to one right after to undo any scale change picked up from the grid.
                go.transform.parent = mRewardGrid.transform;
                go.transform.localScale = Vector3.one;
                ItemCell cell = Utilities.GetComponent<ItemCell>(go);
                cell.SetData(item.TemplateID, item.Amount, item.Id, null, PELROZO.TipsOpenByUIType.Reward);
                mItemCellList.Add(cell);
            }
        }
        else
        {
            // With no goods list only the step text is shown and the grid stays empty.
            GameDebug.Log("info.mGoodeItems is null");
        }
    }

    protected override void OnRelease()
    {
        base.OnRelease();

    }
}

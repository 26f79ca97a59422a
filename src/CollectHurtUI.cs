/*
 * Popup listing per-card combat statistics after a game. OnAwake finds the grid and fills it from
 * the page data, which must be a GameOverInfo. OnHide returns every created row to
 * GameObjectManager, and OnRelease drops the list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CollectHurtUI : BaseUI 
{
    GridLayoutGroup mGrid;
    List<GameObject> mItemList;

    /// <summary>
    /// Used both as the load path and as the instance name, so the release in ClearItem passes the
    /// same key used to create the item.
    /// </summary>
    string mItemName = "Prefab/UI/Game/CollectHurtUIItem";

    public CollectHurtUI()
        :base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        this.uiPath = "Prefab/UI/Game/CollectHurtUI";
        // The page opens over a blurred background.
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        // The close button is routed to OnClick, which dispatches on the selected object's name.
        Utilities.GetChild<Button>(mTransform, "CloseButton", OnClick);

        mGrid = Utilities.GetChild<GridLayoutGroup>(mTransform, "Grid");

        // Rows are built once here from the page data.
        ShowInfo();
    }

    protected override void OnActive()
    {
        base.OnActive();

        Utilities.PlayUIOpenEffect(mTransform);
    }
    protected override void OnHide()
    {
        base.OnHide();

        ClearItem();
    }
    protected override void OnRelease()
    {
        base.OnRelease();

        mItemList.Clear();
        mItemList = null;
    }

    /// <summary>
    /// Creates one row per statistics entry. A null list yields no rows, and entries whose CardPID
    /// is 0 are skipped; for example, PIDs 0, 5, 7 produce two rows.
    /// </summary>
    void ShowInfo()
    {
        if (mItemList == null)
        {
            mItemList = new List<GameObject>();
        }
        GameOverInfo gameOverInfo = this.data as GameOverInfo;
        if (gameOverInfo.mCollectInfoList == null)
        {
            return;
        }
        int count = gameOverInfo.mCollectInfoList.Count;
        for (int i = 0; i < count; i++)
        {
            if (gameOverInfo.mCollectInfoList[i].CardPID == 0)
            {
                continue;
            }
            CollectHurtUIItem item = CreateItem();
            mItemList.Add(item.gameObject);
            // Parenting to the grid lets GridLayoutGroup place the row; the scale is reset to one
            // after reparenting.
            item.transform.parent = mGrid.transform;
            item.transform.localScale = Vector3.one;
            item.Show(gameOverInfo, gameOverInfo.mCollectInfoList[i]);
        }
    }

    void ClearItem()
    {
        if (mItemList != null)
        {
            foreach (GameObject item in mItemList)
            {
                // Each row is released under its name, which CreateItem set to the prefab path.
                GameObjectManager.Instance.ReleaseGameObject(item.name, item);
            }
            mItemList.Clear();
        }
    }

    CollectHurtUIItem CreateItem()
    {
        GameObject pakGameObject = ResourcesManager.Instance.GetResource(mItemName, true, LoadCachType.ST_PREFAB_GO) as GameObject;
        GameObject instantiateObj = GameObjectManager.Instance.InstantiatePrefab(mItemName, pakGameObject);
        instantiateObj.name = mItemName;
        return Utilities.GetComponent<CollectHurtUIItem>(instantiateObj);
    }

    void OnClick()
    {
        GameObject go = EventSystem.current.currentSelectedGameObject;
        if (go == null)
        {
            return;
        }
        switch (go.name)
        {
            case "CloseButton":
                {
                    // The page closes only after the close effect finishes.
                    Utilities.PlayUICloseEffect(mTransform, () =>
                    {
                        UIManager.ClosePage(this);
                    });
                }
                break;
        }
    }
}

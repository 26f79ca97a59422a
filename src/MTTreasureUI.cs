/*
 * Shows a treasure reward popup that scales in, plays one of two effects chosen by treasure type,
 * and lists the rewards with their counts in a looping scroll. MTTreasureUIParam picks the reward
 * source: rewardType 0 collects every drop record in group Id, any other value shows the given id
 * and count lists. On confirm the page closes and then starts either the teaching step or the
 * upgrade flow.
 */
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using PELROZO;

public class MTTreasureUIParam
{
    /// <summary>
    /// Drop group id, read only when rewardType is 0.
    /// </summary>
    public int Id;
    public int rewardType;
    public int treasureType;
    /// <summary>
    /// Used when rewardType is not 0; entry i pairs rewardIdList[i] with rewardCountList[i].
    /// </summary>
    public List<int> rewardIdList = new List<int>();
    public List<int> rewardCountList = new List<int>();
}

public class MTTreasureUI : BaseUI
{
    private Button sureBtn;

    private Image image;

    private LoopVerticalScrollRect scrollRect;

    private FubenInfoPrototype prototype;
    /// <summary>
    /// Parallel to dropList: dropList[i] and dropCountList[i] describe the same reward cell.
    /// </summary>
    private List<int> dropList = new List<int>();
    private List<int> dropCountList = new List<int>();

    public MTTreasureUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/MainTranscript/MTTreasureUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        sureBtn = Utilities.GetChild<Button>(mTransform, "MTTreasureUI/SureBtn");
        sureBtn.onClick.AddListener(onClickSureBtn);

        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "MTTreasureUI/DropGroup/Scroll");

        image = Utilities.GetChild<Image>(mTransform, "MTTreasureUI/Image");
    }

    protected override void OnActive()
    {
        base.OnActive();

        // Scales from 0.5 to 1.1 and back to 1 over two 0.2 second tweens; SetUpdate(true) lets
        // both run independently of the time scale.
        mTransform.localScale = Vector3.one * 0.5f;
        mTransform.DOScale(Vector3.one * 1.1f, 0.2f).OnComplete(()=>
            {
                mTransform.DOScale(Vector3.one, 0.2f).SetUpdate(true);
            }).SetUpdate(true);

        if (data != null && data is MTTreasureUIParam)
        {
            initUI((MTTreasureUIParam)data);
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void initUI(MTTreasureUIParam param)
    {

        if (param.treasureType == 0)
        {
            Utilities.PlayUIEffect(901001, mTransform, image.transform.localPosition, 1, Quaternion.identity, true, RenderType.FRONT, 5);
        }
        else
        {
            Utilities.PlayUIEffect(901002, mTransform, image.transform.localPosition, 1, Quaternion.identity, true, RenderType.FRONT, 5);
        }

        if (param.rewardType == 0)
        {
            setHookRewardUI(param.Id);
        }
        else
        {
            setEndlessTreasureRewardUI(param.rewardIdList, param.rewardCountList);
        }
    }

    private void setEndlessTreasureRewardUI(List<int> list, List<int> countList)
    {
        dropList.Clear();
        // The old lists are emptied and then replaced by the caller's lists, so from here on the
        // page reads, and a later hook reward build clears, the param's own lists.
        dropList = list;

        dropCountList.Clear();
        dropCountList = countList;
        initRewardDropUI();
    }

    private void setHookRewardUI(int rewardGroupId)
    {

        // Template ids and counts are added together so both lists stay the same length.
        List<PrototypeData> dropDataList = PrototypeManager.GetInstance().GetDataListByType<DropPrototype>();
        dropList.Clear();
        dropCountList.Clear();
        int count = dropDataList.Count;
        for (int i = 0; i < count; ++i)
        {
            DropPrototype dropData = dropDataList[i] as DropPrototype;
            if (dropData.mGroupId == rewardGroupId)
            {
                dropList.Add(dropData.mTemplateId);
                dropCountList.Add(dropData.mNum);
            }
        }
        initRewardDropUI();
    }

    private void initRewardDropUI()
    {
        int cellCount = dropList.Count;
        // With no rewards the scroll is left untouched, so cells from an earlier build stay shown.
        if (cellCount > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            scrollRect.refreshItemDataFunc -= OnRefreshItemData;
            scrollRect.refreshItemDataFunc += OnRefreshItemData;
            scrollRect.totalCount = cellCount;
            scrollRect.RefillCells();
        }
    }

    private void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            int tempId = dropList[index];
            int count = dropCountList[index];
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (itemCell == null)
            {
                return;
            }
            ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(tempId);
            // These cells get no click callback, so this page opens no tip panel for them.
            itemCell.SetData(tempId, count, 0,null, TipsOpenByUIType.Reward);
            itemCell.Selected(false);
        }
    }

    private void onClickSureBtn()
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);

            // After closing, a nonzero teaching id resumes the teaching flow; otherwise the
            // upgrade flow is started.
            if (PlayerSelf.Instance.mTeachingID != 0)
            {
                MessageController.Instance.SendNotification("TEACHING_START", false);
            }
            else
            {
                MessageController.Instance.SendNotification(PlayerUpGradeModule.START_UPGRADE, false);
            }

        });

    }
}

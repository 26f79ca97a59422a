/*
 * Shows the hook screen for one stage: an int stage id passed on activation selects a
 * FubenInfoPrototype, and its name, per-5-second output rates and hook drop group fill the panel.
 * setHookRewardUI collects the template ids of all drop rows in that group into dropList, and the
 * scroll renders them without amounts. Tapping a row opens the equipment tips panel for item type
 * 3 and the item tips panel otherwise; both are created hidden under the canvas in OnAwake. The
 * hook button closes the page and sends ReqHook with the stage's chapter and id.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using PELROZO;
/// <summary>
/// 挂机界面
/// </summary>
public class MTHookUI : BaseUI
{
    private Button hookBtn;
    private Button closeBtn;

    private Text checkpointText;
    private Text goldText;
    private Text cardExpText;
    private Text heroExpText;
    private LoopVerticalScrollRect scrollRect;

    /// <summary>
    /// Set by initUI and kept for onClickHookBtn, which reads its chapter and id.
    /// </summary>
    private FubenInfoPrototype prototype;
    private ItemTipsPanel itemInfoPanel;
    private EquipTipsPanel equipInfoPanel;
    private Canvas panelCanvas;

    /// <summary>
    /// Template ids only; amounts from the drop table are not kept, so rows show 0.
    /// </summary>
    private List<int> dropList = new List<int>();

    public MTHookUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/MainTranscript/MTHookUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        panelCanvas = Utilities.GetComponent<Canvas>(mGameObject);
        hookBtn = Utilities.GetChild<Button>(mTransform, "MTHookUI/HookBtn");
        hookBtn.onClick.AddListener(onClickHookBtn);
        closeBtn = Utilities.GetChild<Button>(mTransform, "MTHookUI/CloseBtn");
        closeBtn.onClick.AddListener(onClickCloseBtn);
        checkpointText = Utilities.GetChild<Text>(mTransform, "MTHookUI/TitleText");
        goldText = Utilities.GetChild<Text>(mTransform, "MTHookUI/OutputGroup/Gold/ValueText");
        cardExpText = Utilities.GetChild<Text>(mTransform, "MTHookUI/OutputGroup/CardExp/ValueText");
        heroExpText = Utilities.GetChild<Text>(mTransform, "MTHookUI/OutputGroup/HeroExp/ValueText");
        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "MTHookUI/DropGroup/Scroll");
        itemInfoPanel = new ItemTipsPanel(panelCanvas.transform);
        itemInfoPanel.Hide();
        equipInfoPanel = new EquipTipsPanel(panelCanvas.transform);
        equipInfoPanel.Hide();
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform, null);
        // Without an int id the page keeps its previous stage, or prototype stays null on the
        // first showing.
        if (data != null && data is int)
        {
            initUI((int)data);
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    /// <summary>
    /// 初始化界面
    /// </summary>
    /// <param name="id"></param>
    private void initUI(int id)
    {
        prototype = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(id);
        checkpointText.text = prototype.mName;
        setHookRewardUI();
    }

    /// <summary>
    /// 设置挂机奖励
    /// </summary>
    private void setHookRewardUI()
    {
        // Index 0 is gold, 1 hero exp and 2 card exp; a non-empty list must have at least three
        // entries, or the indexing throws.
        if (prototype.mHookProduceEfficiency.Count > 0)
        {
            // For example, [120, 30, 45] gives gold "+120/5s", hero exp "+30/5s" and card exp
            // "+45/5s".
            goldText.text = string.Format("+{0}/5s", prototype.mHookProduceEfficiency[0]);
            cardExpText.text = string.Format("+{0}/5s", prototype.mHookProduceEfficiency[2]);
            heroExpText.text = string.Format("+{0}/5s", prototype.mHookProduceEfficiency[1]);
        }

        int dorpGroutId = prototype.mHookDropId;
        List<PrototypeData> listData = PrototypeManager.GetInstance().GetDataListByType<DropPrototype>(); //表
        // Cleared so reopening for another stage does not append to the previous drops.
        dropList.Clear();
        int count = listData.Count;
        for (int i = 0; i < count; i++)
        {
            DropPrototype dropProto = listData[i] as DropPrototype;
            if (dropProto.mGroupId == dorpGroutId)
            {
                dropList.Add(dropProto.mTemplateId);
            }
        }
        initRewardDropUI();
    }

    private void initRewardDropUI()
    {
        int listCount = dropList.Count;
        if (listCount > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            // Removing before adding keeps exactly one subscription however many times the page is
            // reopened; an empty dropList leaves the old rows on screen.
            scrollRect.refreshItemDataFunc -= OnRefreshItemData;
            scrollRect.refreshItemDataFunc += OnRefreshItemData;
            //当列表数据的数量发生改变时，应主动设置此属性
            scrollRect.totalCount = listCount;
            //强制刷新当前显示的列表
            scrollRect.RefillCells();
        }
    }
    private void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            int ID = dropList[index];
            ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (cell == null) return;

            ItemPrototype tempPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(ID);
            // Amount 0 is passed because only ids are kept. ItemClickCallBack is attached so
            // tapping a row opens tips.
            cell.SetData(ID, 0, 0, ItemClickCallBack, TipsOpenByUIType.Reward);
            cell.Selected(false);
        }
    }
    private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (data != null && cell != null)
        {
            ProtoMessage.GoodsItem item = new ProtoMessage.GoodsItem();
            // Only Id is filled, from the prototype's mPid, so the tips panels get an item with no
            // amount or other server data.
            item.Id = data.mPid;

            if (data.mType == 3)
            {
                equipInfoPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.Reward));
            }
            else
            {
                itemInfoPanel.Active(new ItemTipsPanel.Parma(data, item, TipsOpenByUIType.Reward));
            }
        }
    }

    private void onClickHookBtn()
    {
        // The close runs in the effect's callback, so ReqHook is sent right away, before the page
        // has finished closing.
        onClickCloseBtn();
        ModuleManager.Instance.GetModule<MainTranscriptModule>().ReqHook(prototype.mChapterID, prototype.mPid);
    }

    private void onClickCloseBtn()
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}

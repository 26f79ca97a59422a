/*
 * Shows a reward popup with a title, hint, button label, optional callback and parallel lists of
 * item ids and counts, all stored by SetData. OnAwake plays the open effect, binds the two close
 * controls, writes the stored texts and spawns one reward cell per item id under the middle panel.
 * Both close controls play the close effect before closing the page. Only a press whose selected
 * object is named "_closeBtn" also runs the stored callback.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using PELROZO;
using DG.Tweening;
using ProtoMessage;

public class AwardBtnUI : BaseUI
{
    private Action mbackBtnCallBack;
    private Button closeBtn;//关闭面板按钮

    private Text mHintText;//文字提示Hint
    private Text mHeadText;//标题Head
    private Image btnText;
    private Transform headTransform;
    private Text btnTransform;
    private Transform mAwardPanelTrans;
    
    private string head;
    private string hint;
    private string btn;
  
    /// <summary>
    /// These lists start empty, so CreateItemCell makes no cells when SetData never replaced them.
    /// </summary>
    private List<int> itemId = new List<int>();
    private List<long> itemCount = new List<long>();
    private string mItemName = "Prefab/UI/BagUI/ItemCellForRewardDialog";
    public AwardBtnUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/TooltipUI/AwardPanel";
        SetUseBlurBg();
    }


    //界面逻辑处理
    protected override void OnAwake()
    {
        base.OnAwake();

        Utilities.PlayUIOpenEffect(mTransform, null);
        //关闭弹出窗口按钮
        Utilities.GetChild<Button>(mTransform, "close", CloseBtn);

        // The child named "_closeBtn" is wired to TrueBtn, not CloseBtn, so it is the control that
        // can fire the callback.
        closeBtn = Utilities.GetChild<Button>(mTransform, "_closeBtn", TrueBtn);
        //Hint文本
        mHintText = Utilities.GetChild<Text>(mTransform, "Text_hint");
        //标题head
        mHeadText = Utilities.GetChild<Text>(mTransform, "Text_head");
        headTransform = Utilities.GetChild<Transform>(mTransform, "headTextImg");
        btnText = Utilities.GetChild<Image>(mTransform, "btnTextImg");
        btnTransform = Utilities.GetChild<Text>(mTransform, "Text_btn");
        mAwardPanelTrans = Utilities.GetChild<Transform>(mTransform, "AwardPanel_middle");
        // Both calls read fields filled by SetData, so the data must already be set when this runs
        // for the popup to show it.
        ChangeTipText();
        CreateItemCell(itemId, itemCount);
    }
    protected override void OnHide()
    {
        base.OnHide();
    }

    //修改提示文字
    void ChangeTipText()
    {
        mHeadText.text = head;
        btnTransform.text = btn;
        mHintText.text = hint;
    }

    //点击确定后做的事情
    void TrueBtn()
    {
        GameObject currentClick = EventSystem.current.currentSelectedGameObject;
        if (currentClick != null)
        {
            // Only a selection named exactly "_closeBtn" runs the callback; any other selection,
            // or none, falls through to a plain close.
            if (currentClick.name == "_closeBtn")
            {
                Utilities.PlayUICloseEffect(mTransform, () =>
                {
                    if (mbackBtnCallBack != null)
                    {
                        // The callback runs inside the close-effect completion, before the page is
                        // closed.
                        mbackBtnCallBack();
                    }

                    UIManager.ClosePage(this);
                });
                return;
            }
        }

        //点击确定后关闭弹出窗口
        CloseBtn();
    }

    public void SetData(Action callback, string headtext, string hinttext, List<int> itemid, List<long> itemcount, string btnName)
    {
        this.mbackBtnCallBack = callback;
        this.head = headtext;
        this.hint = hinttext;
        this.itemId = itemid;
        this.itemCount = itemcount;
        this.btn = btnName;
    }

    //生成任务物品图标
    void CreateItemCell(List<int> reward,List<long> rewardCount)
    {
        // rewardCount is indexed with the same i, so it needs at least as many entries as reward;
        // for example, ids [101, 205] with counts [3, 1] make two cells, given (101, 3) and (205,
        // 1).
        for (int i = 0; i < reward.Count; i++)
        {
            GameObject go = GameFramework.GameObjectManager.Instance.InstantiatePrefab(mItemName);
            go.name = mItemName;
            // Passing false keeps the prefab's local layout instead of preserving its world
            // position, and the scale is then forced to one.
            go.transform.rectTransform().SetParent(mAwardPanelTrans, false);
            go.transform.localScale = Vector3.one;
            ItemCellForRewardDialog itemCell = Utilities.GetComponent<ItemCellForRewardDialog>(go);
            itemCell.SetData(reward[i], rewardCount[i]);
        }
    }

    //关闭弹出窗口
    void CloseBtn()
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}

/*
 * Shows a one-button notice. SetData stores a callback, a title and a hint, and OnAwake binds
 * "_trueBtn" to TrueBtn and writes only the hint text. Pressing the button plays the close effect.
 * When "_trueBtn" is the current selection, the callback runs before the page is closed; otherwise
 * the page closes without it.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using PELROZO;
using DG.Tweening;
using ProtoMessage;

public class SingleBtnUI : BaseUI
{
    private Action mbackBtnCallBack;
    private Button trueBtn;//确定按钮

    private Text hintText;//文字提示Hint
    private string head;
    private string hint;
    public SingleBtnUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/TooltipUI/SingleBtnPanel";
        SetUseBlurBg();
    }

    //界面逻辑处理
    protected override void OnAwake()
    {
        base.OnAwake();

        Utilities.PlayUIOpenEffect(mTransform, null);
        //确定按钮
        trueBtn = Utilities.GetChild<Button>(mTransform, "_trueBtn", TrueBtn);
        //Hint文本
        hintText = Utilities.GetChild<Text>(mTransform, "_hintText");
        //修改提示文字
        ChangeTipText();
    }

    //修改提示文字
    void ChangeTipText()
    {
        hintText.text = hint;
    }
    //点击确定后做的事情
    void TrueBtn()
    {
        GameObject currentClick = EventSystem.current.currentSelectedGameObject;
        if (currentClick != null)
        {
            // Any other selection, or none, skips the callback and falls through to the plain
            // close below.
            if (currentClick.name == "_trueBtn")
            {
                Utilities.PlayUICloseEffect(mTransform, () =>
                {
                    if (mbackBtnCallBack != null)
                    {
                        mbackBtnCallBack();
                    }
                    UIManager.ClosePage(this);
                });
                return;
            }
        }

        //点击确定后关闭弹出窗口
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
    public void SetData(Action callback,string headtext, string hinttext)
    {
        this.mbackBtnCallBack = callback;
        this.hint = hinttext;
        this.head = headtext;
    }
}

/*
 * Shows a two-button confirm popup whose title, hint, button labels and two callbacks are stored
 * by SetData and applied in OnAwake. "_closeBtn" routes to CloseBtn, which plays UI sound 14 and,
 * when that object is the current selection, closes the page and then runs the second callback.
 * "_trueBtn" routes to TrueBtn, which does the same with sound 13 and the first callback. Either
 * handler closes without a callback when the selection does not match. SetData can also start a
 * coroutine that gives the panel its own sorting canvas.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using PELROZO;
using DG.Tweening;
using ProtoMessage;

public class DoubleBtnUI : BaseUI
{
    /// <summary>
    /// Runs after the page closes when "_trueBtn" is the current selection.
    /// </summary>
    private Action mbackBtnCallBack;
    /// <summary>
    /// Runs after the page closes when "_closeBtn" is the current selection.
    /// </summary>
    private Action mbackBtnCallBackOne;
    private Button closeBtn;//关闭面板按钮
    private Button trueBtn;//确定按钮

    private Text hintText;//文字提示Hint
    private Text headText;//标题Head
    private Text btnOneText;//按钮1的文字提示
    private Text btnTwoText;//按钮2的文字提示
    private string head;
    private string hint;
    private string btnOne;
    private string btnTwo;
    public DoubleBtnUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/TooltipUI/DoubleBtnPanel";
        SetUseBlurBg();
    }


    //界面逻辑处理
    protected override void OnAwake()
    {
        base.OnAwake();

        Utilities.PlayUIOpenEffect(mTransform, null);
        closeBtn = Utilities.GetChild<Button>(mTransform, "_closeBtn", CloseBtn);
        trueBtn = Utilities.GetChild<Button>(mTransform, "_trueBtn", TrueBtn);
        hintText = Utilities.GetChild<Text>(mTransform, "_hintText");
        headText = Utilities.GetChild<Text>(mTransform, "_headText");
        btnOneText = Utilities.GetChild<Text>(mTransform, "Text_btnOne");
        btnTwoText = Utilities.GetChild<Text>(mTransform, "Text_btnTwo");
        //修改提示文字
        ChangeTipText();
    }
    //修改提示文字
    void ChangeTipText()
    {
        hintText.text = hint;
        headText.text = head;
        // The literals "Close" and "True" act as markers that are replaced by the localized
        // strings "general_002" and "general_001"; any other value is shown as given. These
        // markers match the defaults TooltipManager passes.
        btnOneText.text = btnOne == "Close" ? Utilities.GetLanguage("general_002") : btnOne;
        btnTwoText.text = btnTwo == "True" ? Utilities.GetLanguage("general_001") : btnTwo;
    }


    //关闭弹出窗口
    void CloseBtn()
    {
        AudioManager.Instance.PlayUIAudio(14, true, EUIAudioType.Source1);
        GameObject currentClick = EventSystem.current.currentSelectedGameObject;
        if (currentClick != null)
        {
            if (currentClick.name == "_closeBtn")
            {

                Utilities.PlayUICloseEffect(mTransform, () =>
                {

                    // Here the page is closed before the callback runs, the reverse of the order
                    // in AwardBtnUI and SingleBtnUI.
                    UIManager.ClosePage(this);
                    if (mbackBtnCallBackOne != null)
                    {
                        mbackBtnCallBackOne();
                    }
                });
                return;
            }
        }

        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });

    }
    //点击确定后做的事情
    void TrueBtn()
    {
        AudioManager.Instance.PlayUIAudio(13, true, EUIAudioType.Source1);
        GameObject currentClick = EventSystem.current.currentSelectedGameObject;
        if (currentClick != null)
        {
            if (currentClick.name == "_trueBtn")
            {
                Utilities.PlayUICloseEffect(mTransform, () =>
                {
                    UIManager.ClosePage(this);
                    if (mbackBtnCallBack != null)
                    {
                        mbackBtnCallBack();
                    }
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

    public void SetData(Action callback, Action callbackOne, string headtext, string hinttext, bool isSetCanvas, string btnNameOne, string btnNameTwo)
    {
        this.mbackBtnCallBack = callback;
        this.mbackBtnCallBackOne = callbackOne;
        this.hint = hinttext;
        this.head = headtext;
        this.btnOne = btnNameOne;
        this.btnTwo = btnNameTwo;
        if (isSetCanvas)
        {
            // The coroutine is started on Game.Instance, so it runs on that object rather than on
            // this page.
            Game.Instance.StartCoroutine(SetCanvas());
        }
    }

    IEnumerator SetCanvas()
    {
        // Waits until the end of the current frame, so the components are added after this frame's
        // work rather than inside the SetData call.
        yield return new WaitForEndOfFrame();
        Canvas targetCanvas = mTransform.gameObject.AddComponent<Canvas>();
        mTransform.gameObject.AddComponent<GraphicRaycaster>();
        if (targetCanvas != null)
        {
            // overrideSorting lets this canvas use its own sortingOrder instead of the parent's,
            // and the GraphicRaycaster added above lets it receive clicks.
            targetCanvas.overrideSorting = true;
            targetCanvas.sortingOrder = 516;
        }

    }

}

/*
 * Shows a popup with no buttons, only a title and hint, that closes itself. OnUpdate counts
 * elapsed time, shows a countdown, fades the panel's CanvasGroup out, then plays the close effect
 * and closes the page. SetData only stores the texts, which OnAwake writes.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG.Tweening.Core;
using ProtoMessage;
using UnityEngine.Events;
using PELROZO;


public class NoneBtnUI : BaseUI
{
    private CanvasGroup mCanvasGroup;

    private Text hintText;//文字提示Hint
    private Text headText;//标题Head
    private Text timeText;//倒计时
    private string hint;
    private string head;
    private int time;
    /// <summary>
    /// Holds the seconds since the counter last started; time holds its truncated whole part.
    /// </summary>
    float timer;
    public NoneBtnUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/TooltipUI/NoneBtnPanel";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        Utilities.PlayUIOpenEffect(mTransform, null);
        hintText = Utilities.GetChild<Text>(mTransform, "_hintText");
        headText = Utilities.GetChild<Text>(mTransform, "_headText");
        timeText = Utilities.GetChild<Text>(mTransform, "_timeText");
        mCanvasGroup = mTransform.GetComponent<CanvasGroup>();
        //修改提示文字
        ChangeTipText();
    }

    //修改提示文字
    void ChangeTipText()
    {
        hintText.text = hint;
        headText.text = head;
    }
    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
        timer += deltaTime;
        time = (int)timer;
        if (timer < 3)
        {
            // Counts down from the whole seconds elapsed: a timer of 0.4 shows 3, 1.2 shows 2, and
            // 2.9 shows 1.
            timeText.text = string.Format("<color=#F00F>{0}</color>秒后自动关闭", 3 - time);
        }
        else if (timer < 4)
        {
            // Runs on each frame between 3 and 4 seconds, and each frame starts a new one-second
            // tween of alpha to 0.
            DG.Tweening.Tween tweenOpacity = DOTween.To(() => mCanvasGroup.alpha, x => mCanvasGroup.alpha = x, 0f, 1f);
        }
        else
        {
            timer = 0.0f;
            Utilities.PlayUICloseEffect(mTransform, () =>
            {
                UIManager.ClosePage(this);
            });
        }

    }

    public void SetData(string headtext, string hinttext)
    {
        this.hint = hinttext;
        this.head = headtext;
    }


}

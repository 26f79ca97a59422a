/*
 * A popup for choosing one of four expressions during a PvP match. OnAwake binds all five buttons
 * to one click handler, which tells them apart by the name of the GameObject the EventSystem
 * currently has selected. OnActive hides the grid, then stretches the dialog open along X and
 * shows the grid once the stretch overshoots. Picking an expression raises a local PVP_EXPRESSION
 * notification and sends the expression's int value through PVPModule. Every path, including the
 * back image, then runs the shrink tween and closes the page when it finishes.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// 表情对话框
/// </summary>

public class ExpressionTipUI : BaseUI
{
    private Transform mDialogImg;
    private Transform mGrid;

    public ExpressionTipUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/ExpressionTipUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        Utilities.GetChild(mTransform, "Image_dialog", ref mDialogImg);
        Utilities.GetChild(mTransform, "Grid", ref mGrid);
        // Each button shares BtnOnClick, so each child's name must match one of the strings tested
        // there; an unmatched name does nothing.
        Utilities.GetChild<Button>(mTransform, "dianzanBtn", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "kuqiBtn", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "kaixinBtn", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "shengqiBtn", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "BackImage", BtnOnClick);


    }
    protected override void OnActive()
    {
        base.OnActive();
        mGrid.gameObject.SetActive(false);
        // X scale starts at 0 and overshoots to 1.1 in 0.2s; only then is the grid shown while X
        // settles back to 1 in another 0.2s. SetUpdate(true) runs both tweens on unscaled time, so
        // they still play when Time.timeScale is 0.
        mDialogImg.localScale = new Vector3(0, 1, 1);
        mDialogImg.DOScaleX(1.1f, 0.2f).OnComplete(() => { mGrid.gameObject.SetActive(true); mDialogImg.DOScaleX(1f, 0.2f).SetUpdate(true); }).SetUpdate(true);
    }

    private void BtnOnClick()
    {
        // The selected GameObject identifies which button fired; if nothing is selected the click
        // is ignored.
        GameObject go = EventSystem.current.currentSelectedGameObject;
        if (go != null)
        {
            if (go.name.Equals("BackImage"))
            {
                CloseBtn();
            }
            else if (go.name.Equals("dianzanBtn"))
            {
                CloseBtn(EExpressionType.Dianzan);
            }
            else if (go.name.Equals("kuqiBtn"))
            {
                CloseBtn(EExpressionType.Kuqi);
            }
            else if (go.name.Equals("kaixinBtn"))
            {
                CloseBtn(EExpressionType.Kaixin);
            }
            else if (go.name.Equals("shengqiBtn"))
            {
                CloseBtn(EExpressionType.Shengqi);
            }
        }
    }

    private void CloseBtn(EExpressionType type = EExpressionType.None)
    {
        // The back image passes the default None, so only a real expression is broadcast and sent.
        if(type!=EExpressionType.None)
        {
            MessageController.Instance.SendNotification("PVP_EXPRESSION", true, new object[] { true, type });
            ModuleManager.Instance.GetModule<PVPModule>().SendPVPExpression((int)type);
        }
        // The grid is hidden at once, but ClosePage waits until the 0.2s shrink to zero X scale
        // has finished.
        mGrid.gameObject.SetActive(false);
        mDialogImg.DOScale(new Vector3(0, 1, 1), 0.2f).OnComplete(() => { UIManager.ClosePage(this); }).SetUpdate(true);
    }

}

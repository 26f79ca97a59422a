/*
 * Shows the bulletin pop-up with a blurred background. Activation clears the module's notice flag
 * and subscribes to the "refresh_gem_bulletin_up" notification. It then plays the open effect,
 * asks the bulletin module for panel data and sends statistics point "55". The text arrives
 * through the notification handler, and hiding unsubscribes and sends point "56".
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

public class BulletinUI : BaseUI
{
    private BulletinModule bulletinModule;
    private Button CloseBtn;
    private Text ContentText;

    public BulletinUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/BulletinUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        bulletinModule = ModuleManager.Instance.GetModule<BulletinModule>();
        CloseBtn = Utilities.GetChild<Button>(mTransform, "ChangeBtn", CloseBtnOnClick);
        ContentText = Utilities.GetChild<Text>(mTransform,"ContentText");
    }

    protected override void OnActive()
    {
        base.OnActive();
        ModuleManager.Instance.GetModule<BulletinModule>().IsShowNotice = false;
        // Subscribing here and removing the same handler in OnHide keeps one registration for each
        // time the panel is active.
        MessageController.Instance.AddNotification("refresh_gem_bulletin_up", onReceiveNotice);
        Utilities.PlayUIOpenEffect(mTransform, null);
        bulletinModule.RequestPanelInfo();
        ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("55");
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("refresh_gem_bulletin_up", onReceiveNotice);
        ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("56");
    }

    private void onReceiveNotice(Notification notify)
    {
        string ContentString = notify.Content.ToString();
        // The notification content is converted from HTML and replaces whatever text the panel
        // showed before.
        this.ContentText.text = Utilities.HtmlToContent(ContentString);


    }
    private void CloseBtnOnClick()
    {
        // The page is closed only in the completion callback, after the close effect has finished.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}

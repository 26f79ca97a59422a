/*
 * A popup shown while a random PvP match is being sought. Activation asks the PVP module for the
 * second matching step. Each frame shows the elapsed whole seconds and a tip followed by a cycling
 * number of dots. The cancel and success notifications are subscribed from OnAwake to OnRelease.
 * Cancel closes the page, and success opens the battle-ready page with the match payload first.
 * The cancel button only asks the module to cancel; the page closes when the cancel notification
 * comes back.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PVPFindEnemyUI : BaseUI
{
    private PVPModule mPVPModule;
    private Text mTextTime;
    private Text mTextTip;

    private float mTimer;

    public PVPFindEnemyUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/PVPFindEnemy";

        mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        // mTimer is zeroed only here, in OnAwake; OnUpdate only adds to it.
        mTimer = 0;

        Utilities.GetChild<Button>(mTransform, "Button_cancel", OnClick );
        mTextTime = Utilities.GetChild<Text>(mTransform, "Text_time");
        mTextTip = Utilities.GetChild<Text>(mTransform, "Text_tip");

        // These subscriptions span OnAwake to OnRelease rather than OnActive to OnHide, unlike the
        // other PVP pages.
        MessageController.Instance.AddNotification("PVP_MODULE_MATCHING_CANCEL", MatchingCancelHandler);
        MessageController.Instance.AddNotification("PVP_MODULE_MATCHING_SUCCESS", MatchingSuccessHandler);
    }

    protected override void OnActive()
    {
        base.OnActive();
        mPVPModule.StartMatchingStep2();
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);

        mTimer += deltaTime;

        // Truncates toward zero, so 7.9s shows as 7.
        int totalSecond = (int)mTimer;

        mTextTime.text = string.Format(Utilities.GetLanguage("time_004"), totalSecond);
        string tip = Utilities.GetLanguage("pvp_029");

        // The dots follow whole seconds on a four-step cycle: 7 % 4 = 3 gives three dots, and 8 %
        // 4 = 0 gives none.
        switch (totalSecond % 4)
        {
            case 0:
                mTextTip.text = tip;
                break;
            case 1:
                mTextTip.text = tip + ".";
                break;
            case 2:
                mTextTip.text = tip + "..";
                break;
            case 3:
                mTextTip.text = tip + "...";
                break;
        }
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        MessageController.Instance.RemoveNotification("PVP_MODULE_MATCHING_CANCEL", MatchingCancelHandler);
        MessageController.Instance.RemoveNotification("PVP_MODULE_MATCHING_SUCCESS", MatchingSuccessHandler);
    }

    private void MatchingCancelHandler(Notification handler)
    {
        UIManager.ClosePage(this);
    }

    private void MatchingSuccessHandler(Notification handler)
    {
        UIManager.ShowPage<PVPBattleReadyUI>(handler.Content);
        UIManager.ClosePage(this);
    }

    private void OnClick()
    {
        GameObject obj = EventSystem.current.currentSelectedGameObject;
        if (obj == null) return;
        switch (obj.name)
        {
            case "Button_cancel":
                // The page stays open until the module raises PVP_MODULE_MATCHING_CANCEL.
                mPVPModule.MatchingCancel();
                break;
        }
    }
}

/*
 * Shows a page of open activities as a recycled, scrolling list of toggle tabs, and beside it the
 * panel for the selected tab: a day, week or month gift pack, a big or small month card offer, or
 * the sign-in panel. OnAwake caches child widgets and sets the billing result callback. OnActive
 * then loads the activity list and the month card prices from ActivityModule and fills the list.
 * Each cell is named after its activity mPid, so later lookups find cells by that name.
 * curChooseIndex holds the selected mPid and is shared by the cell refresh, the toggle handler and
 * changeShowUI. Red-dot badges follow flags on the module, and viewing a tab clears its flag.
 */
using System.Collections.Generic;
using System.Collections;
using System;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using UnityEngine.EventSystems;
using SelsaRo.Data;

public class ActivityUI : BaseUI
{
    /// <summary>
    /// Recycling list: onRefreshItem binds each visible cell to openActivityList by index.
    /// </summary>
    private LoopVerticalScrollRect scrollRect;
    private ToggleGroup toggleGroup;

    private Image bigMonthCardImage;
    private Image smallMonthCardImage;

    private Text bigMonthCardText;
    private Text smallMonthCardText;

    private Text bigMonthCardTimeText;
    private Text smallMonthCardTimeText;

    private Button bigMonthCardBtn;
    private Button smallMonthCardBtn;

    private Button closeBtn;

    private ActivityModule activityModule;
    /// <summary>
    /// Holds the mPid of the selected activity, not a list position; it is cast to ActivityEnum in
    /// changeShowUI. Starting at 1 means the tab with mPid 1 is shown first if it is open.
    /// </summary>
    private int curChooseIndex = 1;

    private ChargePrototype bigMonthCardCharge;
    private ChargePrototype smallMonthCardCharge;

    private const string toggleItemPath = "ActivityUI/ActivityToggle";

    private GiftUI giftUI;
    private SignUI signUI;

    /// <summary>
    /// Replaced on every activation by initData; cell index N shows element N.
    /// </summary>
    List<YYActivityPrototype> openActivityList = new List<YYActivityPrototype>();

    private static Action<int> alv;

    /// <summary>
    /// Normal page built from the ActivityUI prefab, with a blurred background.
    /// </summary>
    public ActivityUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/ActivityUI/ActivityUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        // Child paths must match the prefab hierarchy exactly.
        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "ActivityUI/Scroll");
        toggleGroup = Utilities.GetChild<ToggleGroup>(mTransform, "ActivityUI/Scroll/Content");

        giftUI = Utilities.GetChild<GiftUI>(mTransform, "ActivityUI/Activity/Gift");

        bigMonthCardImage = Utilities.GetChild<Image>(mTransform, "ActivityUI/Activity/BigMonthCard");
        smallMonthCardImage = Utilities.GetChild<Image>(mTransform, "ActivityUI/Activity/MiniMonthCard");

        bigMonthCardText = Utilities.GetChild<Text>(mTransform, "ActivityUI/Activity/BigMonthCard/Price/Text");
        smallMonthCardText = Utilities.GetChild<Text>(mTransform, "ActivityUI/Activity/MiniMonthCard/Price/Text");

        bigMonthCardBtn = Utilities.GetChild<Button>(mTransform, "ActivityUI/Activity/BigMonthCard/Button");
        bigMonthCardBtn.onClick.AddListener(onClickBigMonthCard);
        smallMonthCardBtn = Utilities.GetChild<Button>(mTransform, "ActivityUI/Activity/MiniMonthCard/Button");
        smallMonthCardBtn.onClick.AddListener(onClickSmallMonthCard);

        bigMonthCardTimeText = Utilities.GetChild<Text>(mTransform, "ActivityUI/Activity/BigMonthCard/TimeText");
        smallMonthCardTimeText = Utilities.GetChild<Text>(mTransform, "ActivityUI/Activity/MiniMonthCard/TimeText");

        // Unlike the month card buttons, the close handler is passed straight to GetChild.
        closeBtn = Utilities.GetChild<Button>(mTransform, "ActivityUI/CloseBtn", onClickCloseBtn);

        signUI = Utilities.GetChild<SignUI>(mTransform, "ActivityUI/Activity/Sign");

        // Any pay result, whatever its code, closes the connecting overlay opened by the month
        // card buttons. OnRelease clears this callback on the billing singleton.
        Google_InApp_billing.Instatce.PAY_RESULT_CALLBACK = delegate (int code)
        {
            UIManager.CloseConnectingUI();
        };
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Paired with the RemoveNotification in OnHide, so reopening the page leaves a single
        // handler.
        MessageController.Instance.AddNotification("ACTIVITY_GET_REWARD", onGetSignReward);
        Utilities.PlayUIOpenEffect(mTransform);
        // 数据
        initData();
        // 主界面的通知
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        base.OnHide();
        // Frees the cells the scroll list loaded.
        ScrollResourceManager.Instance.Release();
        MessageController.Instance.RemoveNotification("ACTIVITY_GET_REWARD", onGetSignReward);
        // 检查红点
        activityModule.CheckRed();

        // Restores the main UI that OnActive hid.
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        // Detaches this page from the billing singleton so a later result does not call into a
        // released page.
        Google_InApp_billing.Instatce.PAY_RESULT_CALLBACK = null;
    }

    #region 初始化

    /// <summary>
    /// Must run before initToggleGroup: onRefreshItem indexes openActivityList, and changeShowUI
    /// reads the two charge prototypes.
    /// </summary>
    private void initData()
    {
        activityModule = ModuleManager.Instance.GetModule<ActivityModule>();

        openActivityList = activityModule.GetActivityUIData();

        // These prototypes supply the price text and the ids passed to Pay.
        bigMonthCardCharge = PrototypeManager.GetInstance().GetPrototype<ChargePrototype>(activityModule.BigMonthCardId, true);
        smallMonthCardCharge = PrototypeManager.GetInstance().GetPrototype<ChargePrototype>(activityModule.SmallMonthCardId, true);

        initToggleGroup();
    }

    private void initToggleGroup()
    {
        int count = openActivityList.Count;
        // With no open activities, no cells are built and changeShowUI is not called, so the
        // panels keep whatever state they had.
        if (count > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/" + toggleItemPath;
            // Removing before adding keeps a single subscription across repeated activations.
            scrollRect.refreshItemDataFunc -= onRefreshItem;
            scrollRect.refreshItemDataFunc += onRefreshItem;
            scrollRect.totalCount = count;
            scrollRect.RefillCells();

            // Runs on Game.Instance and shows the selected panel one frame after the cells are
            // filled.
            Game.Instance.StartCoroutine(initShowUI());
        }
    }

    private void onRefreshItem(Transform item, int index)
    {
        // The cell is named after its mPid, for example "3". toggleGroup.transform.Find and
        // onToggleChange's int.Parse depend on this name.
        item.gameObject.name = openActivityList[index].mPid.ToString();

        changeRedState(item, checkIsShowRed(openActivityList[index].mPid));

        Toggle toggle = Utilities.GetComponent<Toggle>(item.gameObject);
        toggle.group = toggleGroup;
        // Cells are recycled, so the old listener is removed before adding it again to avoid
        // duplicate calls.
        toggle.onValueChanged.RemoveListener(onToggleChange);
        toggle.onValueChanged.AddListener(onToggleChange);

        // Refreshing the selected cell also re-renders its panel through changeShowUI.
        if (openActivityList[index].mPid == curChooseIndex)
        {
            toggle.isOn = true;
            changeShowUI();
            changeChooseUI(item, index, true);
        }
        else
        {
            toggle.isOn = false;
            changeChooseUI(item, index, false);
        }
    }

    private void onToggleChange(bool isToggle)
    {
        // Only the tab being switched on is handled; the one being switched off fires with false
        // and is ignored.
        if (isToggle)
        {
            // The listener only gets a bool, so the clicked cell is found through the EventSystem.
            // Only numeric names, the cell names, are accepted.
            GameObject obj = EventSystem.current.currentSelectedGameObject;
            if (obj != null && Utilities.IsInt(obj.name))
            {
                // The openActivityList position is looked up by mPid, since the open list may skip
                // ids. The previous cell is only reset when it still exists.
                Transform prevItem = toggleGroup.transform.Find(curChooseIndex.ToString());
                int prevIndex = openActivityList.FindIndex(a => a.mPid == curChooseIndex);
                if (prevItem != null && prevIndex >= 0)
                {
                    changeChooseUI(prevItem, prevIndex, false);
                }

                // The new selection is read back from the cell name set in onRefreshItem.
                curChooseIndex = int.Parse(obj.name);

                changeShowUI();

                // The index passed here must be valid, since changeChooseUI indexes
                // openActivityList with it.
                changeChooseUI(obj.transform, openActivityList.FindIndex(a => a.mPid == curChooseIndex), true);
            }
        }
    }

    /// <summary>
    /// Shows or hides the highlight and switches the art text between the activity's mDesc
    /// (selected) and mDesc1 (not selected).
    /// </summary>
    private void changeChooseUI(Transform transform, int index, bool isChoose)
    {
        Image chooseImage = Utilities.GetChild<Image>(transform, "ChooseImage");
        chooseImage.gameObject.SetActive(isChoose);

        SetArtText setArtText = Utilities.GetChild<SetArtText>(transform, "ArtTextImg");
        setArtText.Keys = isChoose ? Utilities.GetLanguage(openActivityList[index].mDesc) : Utilities.GetLanguage(openActivityList[index].mDesc1);
        setArtText.UpdateStar();
    }

    private IEnumerator initShowUI()
    {
        yield return null;
        changeShowUI();
    }
    #endregion
    #region 点击事件

    /// <summary>
    /// Hides every panel first: the gift and month card panels are scaled to zero rather than
    /// deactivated, and the sign panel is deactivated. Then it shows only the panel for
    /// curChooseIndex. An id that matches no case leaves all panels hidden.
    /// </summary>
    private void changeShowUI()
    {
        giftUI.transform.localScale = Vector3.zero;
        bigMonthCardImage.transform.localScale = Vector3.zero;
        smallMonthCardImage.transform.localScale = Vector3.zero;
        signUI.gameObject.SetActive(false);
        switch ((ActivityEnum)curChooseIndex)
        {
            case ActivityEnum.DayGift:
                if (!giftUI.gameObject.activeSelf)
                {
                    giftUI.gameObject.SetActive(true);
                }
                giftUI.transform.localScale = Vector3.one;
                // One GiftUI serves the three gift tabs; only the enum and the pack data passed to
                // it differ.
                giftUI.SetUIData(ActivityEnum.DayGift, activityModule.GiftData.DayPack);
                // Opening the tab clears its red flag on the module and removes its badge.
                if (activityModule.DayGiftRed)
                {
                    activityModule.DayGiftRed = false;
                    changeRedState(toggleGroup.transform.Find(curChooseIndex.ToString()), false);
                }
                break;
            case ActivityEnum.WeekGift:
                if (!giftUI.gameObject.activeSelf)
                {
                    giftUI.gameObject.SetActive(true);
                }
                giftUI.transform.localScale = Vector3.one;
                giftUI.SetUIData(ActivityEnum.WeekGift, activityModule.GiftData.WeekPack);
                if (activityModule.WeekGithRed)
                {
                    activityModule.WeekGithRed = false;
                    changeRedState(toggleGroup.transform.Find(curChooseIndex.ToString()), false);
                }
                break;
            case ActivityEnum.MonthGift:
                if (!giftUI.gameObject.activeSelf)
                {
                    giftUI.gameObject.SetActive(true);
                }
                giftUI.transform.localScale = Vector3.one;
                giftUI.SetUIData(ActivityEnum.MonthGift, activityModule.GiftData.MonthPack);
                if (activityModule.MonthGiftRed)
                {
                    activityModule.MonthGiftRed = false;
                    changeRedState(toggleGroup.transform.Find(curChooseIndex.ToString()), false);
                }
                break;
            case ActivityEnum.BigMonthCard:
                if (!bigMonthCardImage.gameObject.activeSelf)
                {
                    bigMonthCardImage.gameObject.SetActive(true);
                }
                bigMonthCardImage.transform.localScale = Vector3.one;
                bigMonthCardText.text = Utilities.GetLanguage(bigMonthCardCharge.mConsumeCountDes);
                // The card's end time minus the server time, divided by 1000, gives seconds. For
                // example, a card ending 86,400,000 ms from now gives 86400 s, which
                // GetTimeClockTextDDInt turns into the integer shown through huodong_029.
                int bigResultTime = Utilities.GetTimeClockTextDDInt((PlayerSelf.Instance.mBigMonthCardTime - Utilities.ServerTime) / 1000);
                // An expired card or no card (a result of 0 or less) blanks the time text.
                if (bigResultTime <= 0)
                {
                    bigMonthCardTimeText.text = String.Empty;
                }
                else
                {
                    bigMonthCardTimeText.text = string.Format(Utilities.GetLanguage("huodong_029"), bigResultTime);
                }
                if (activityModule.BigMonthCardRed)
                {
                    activityModule.BigMonthCardRed = false;
                    changeRedState(toggleGroup.transform.Find(curChooseIndex.ToString()), false);
                }
                break;
            case ActivityEnum.SmallMonthCard:
                if (!smallMonthCardImage.gameObject.activeSelf)
                {
                    smallMonthCardImage.gameObject.SetActive(true);
                }
                smallMonthCardImage.transform.localScale = Vector3.one;
                smallMonthCardText.text = Utilities.GetLanguage(smallMonthCardCharge.mConsumeCountDes);
                int smallResultTime = Utilities.GetTimeClockTextDDInt((PlayerSelf.Instance.mSmallMonthCardTime - Utilities.ServerTime) / 1000);
                if (smallResultTime <= 0)
                {
                    smallMonthCardTimeText.text = String.Empty;
                }
                else
                {
                    smallMonthCardTimeText.text = string.Format(Utilities.GetLanguage("huodong_029"), smallResultTime);
                }
                if (activityModule.SmallMonthCardRed)
                {
                    activityModule.SmallMonthCardRed = false;
                    changeRedState(toggleGroup.transform.Find(curChooseIndex.ToString()), false);
                }
                break;
            // The sign tab clears no flag here; its badge is refreshed by onGetSignReward.
            case ActivityEnum.Sign:
                signUI.gameObject.SetActive(true);
                break;
        }
    }

    private void onClickBigMonthCard()
    {
        // Pay gets the charge's mPid as a string and its product id. The overlay opened next is
        // closed by PAY_RESULT_CALLBACK.
        Google_InApp_billing.Instatce.Pay(bigMonthCardCharge.mPid.ToString(), bigMonthCardCharge.mProductId);
        UIManager.OpenConnectingUI();
    }

    private void onClickSmallMonthCard()
    {
        Google_InApp_billing.Instatce.Pay(smallMonthCardCharge.mPid.ToString(), smallMonthCardCharge.mProductId);
        UIManager.OpenConnectingUI();
    }


    private void onClickCloseBtn()
    {
        // The page closes only after the close animation ends.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }

    #endregion

    #region 红点
    /// <summary>
    /// Maps an activity id to its badge flag. The sign badge is computed live from
    /// CheckIsSingReward, and unknown ids give false.
    /// </summary>
    private bool checkIsShowRed(int activityId)
    {
        bool isShow = false;
        switch ((ActivityEnum)activityId)
        {
            case ActivityEnum.DayGift:
                isShow = activityModule.DayGiftRed;
                break;
            case ActivityEnum.WeekGift:
                isShow = activityModule.WeekGithRed;
                break;
            case ActivityEnum.MonthGift:
                isShow = activityModule.MonthGiftRed;
                break;
            case ActivityEnum.BigMonthCard:
                isShow = activityModule.BigMonthCardRed;
                break;
            case ActivityEnum.SmallMonthCard:
                isShow = activityModule.SmallMonthCardRed;
                break;
            case ActivityEnum.Sign:
                isShow = activityModule.CheckIsSingReward();
                break;
        }
        return isShow;
    }

    private void changeRedState(Transform transform, bool isShow)
    {
        // Find returns null when no cell with that name exists, for example when the activity is
        // not open or its cell is not built.
        if (transform == null)
        {
            return;
        }
        Image redImage = Utilities.GetChild<Image>(transform, "RedPoint");
        redImage.gameObject.SetActive(isShow);
    }

    private void onGetSignReward(Notification notify)
    {
        // Re-evaluates the sign tab's badge whenever ACTIVITY_GET_REWARD is received.
        int id = 1;//签到活动ID
        changeRedState(toggleGroup.transform.Find(id.ToString()), activityModule.CheckIsSingReward());
    }
    #endregion
}

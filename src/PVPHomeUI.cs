/*
 * The PvP lobby. On activation it subscribes to hall data, opens the connecting indicator,
 * requests the hall from the PVP module and hides the main UI. OnHide restores the main UI and
 * unsubscribes. When hall data arrives, UpdateUIInfohandler fills in the rank name and icon, cup
 * progress, daily honor and remaining season time. It then enables or greys the battle button from
 * the open flag and closes the connecting indicator. The other buttons open related pages by name.
 * The battle button opens the find-enemy popup only when the module's first matching step
 * succeeds.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using PELROZO;

public class PVPHomeUI : BaseUI
{
    private PVPModule mPVPModule;

    private Text mTextCup;
    private Text mTextHonor;
    private Text mTextDays;
    private Text mTextRankName;
    private Image mRankIcon;
    private Button mBtnBattle;
    private Slider mSliderCup;

    /// <summary>
    /// Stays false until the first hall response, so OnAwake leaves the battle button greyed and
    /// disabled.
    /// </summary>
    private bool mIsPvpOpen;
    private int mRankId;
    /// <summary>
    /// The PVPProfitPrototype keyed by the current RankId; it supplies the rank's name key, icon
    /// and cup cap.
    /// </summary>
    private PVPProfitPrototype mPvPProfitData;

    public PVPHomeUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/PVPHomeUI";
        mPVPModule = ModuleManager.Instance.GetModule<PVPModule>();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        Utilities.GetChild<Button>(mTransform, "Button_back", OnClick);
        Utilities.GetChild<Button>(mTransform, "Button_friend", OnClick);
        Utilities.GetChild<Button>(mTransform, "Button_rank", OnClick);
        Utilities.GetChild<Button>(mTransform, "Button_reward", OnClick);
        Utilities.GetChild<Button>(mTransform, "Button_shop", OnClick);
        Utilities.GetChild<Button>(mTransform, "Button_help", OnClick);
        mBtnBattle = Utilities.GetChild<Button>(mTransform, "Button_battle", OnClick);
        mTextCup = Utilities.GetChild<Text>(mTransform, "Text_cup");
        mTextHonor = Utilities.GetChild<Text>(mTransform, "Text_honor");
        mTextDays = Utilities.GetChild<Text>(mTransform, "Text_days");
        mTextRankName = Utilities.GetChild<Text>(mTransform, "Text_rankName");
        mRankIcon = Utilities.GetChild<Image>(mTransform, "Image_rank");
        mSliderCup = Utilities.GetChild<Slider>(mTransform, "Slider_Cup");

        CloseBtn(mIsPvpOpen);
    }


    protected override void OnActive()
    {
        base.OnActive();
        // The subscription is made before IntoPVPHall sends the request, so the response cannot
        // arrive unheard.
        MessageController.Instance.AddNotification("PVP_MODULE_INTO_VIEW", UpdateUIInfohandler);
        UIManager.OpenConnectingUI(true, null);

        mPVPModule.IntoPVPHall();

        // The false here hides the main UI; OnHide sends true with the same key.
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
        MessageController.Instance.RemoveNotification("PVP_MODULE_INTO_VIEW", UpdateUIInfohandler);
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    private void UpdateUIInfohandler(Notification handler)
    {
        // The notification content must be a Res_CS_IntoPVPView.
        Res_CS_IntoPVPView info = handler.Content as Res_CS_IntoPVPView;
        Debug.Log("刷新pvp 大厅");
        mRankId = info.RankId;
        mPvPProfitData = PrototypeManager.GetInstance().GetPrototype<PVPProfitPrototype>(mRankId, true);
        mTextRankName.text = Utilities.GetLanguage(mPvPProfitData.mName);

        // The icon changes only when the sprite loads; otherwise the previous sprite stays.
        Sprite rankSprite = ResourcesManager.LoadUISprite(mPvPProfitData.mIcon);
        if (rankSprite != null)
        {
            mRankIcon.sprite = rankSprite;
        }

        float mCalibraiton = 0;
        // With a cap, the text is Fraction/cap: Fraction 450 and mRankMax 600 give "450/600" and a
        // slider at 0.75. Without a positive cap, only the fraction is shown and the slider is set
        // full.
        if (mPvPProfitData.mRankMax > 0)
        {
            mTextCup.text = string.Format("{0}/{1}", info.Fraction, mPvPProfitData.mRankMax);
            mCalibraiton = (float)info.Fraction / mPvPProfitData.mRankMax;
        }
        else
        {
            mTextCup.text = info.Fraction.ToString();
            mCalibraiton = 1;
        }

        mSliderCup.value = mCalibraiton;

        // The parameter of constant prototype 22 is parsed as an int and shown as the denominator
        // of today's honor.
        int totalHonor = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(22, true).mParam);
        // The module keeps today's honor so other code can read it after this response.
        mPVPModule.mTodayHonor = info.TodayHonor;
        mTextHonor.text = string.Format("{0}/{1}", info.TodayHonor, totalHonor);
        mIsPvpOpen = info.IsOpening;

        // More than one day left shows days via time_007; 1 or fewer shows RemainHour via
        // time_006.
        if(info.RemainDays>1)
        {
            mTextDays.text = string.Format(Utilities.GetLanguage("time_007"), info.RemainDays);
        }
        else
        {
            mTextDays.text = string.Format(Utilities.GetLanguage("time_006"), info.RemainHour);
        }
        // The battle button is refreshed from the server's open flag before the connecting
        // indicator is dismissed.
        CloseBtn(mIsPvpOpen);
        UIManager.CloseConnectingUI();
    }

    private void OnClick()
    {
        GameObject obj = EventSystem.current.currentSelectedGameObject;
        if (obj == null) return;
        switch (obj.name)
        {
            case "Button_back":
                UIManager.ClosePage(this);
                break;

            case "Button_friend":
                UIManager.ShowPage<PVPFriendlyMatchUI>();
                break;

            case "Button_rank":
                UIManager.ShowPage<RankUI>(ERankingType.Pvp);
                break;

            case "Button_reward":
                UIManager.ShowPage<PVPRewardViewUI>();
                break;
            case "Button_shop":
                UIManager.ShowPage<HonorMarketUI>(2);
                break;
            case "Button_help":
                UIManager.ShowPage<HelpUI>(HelpUI.HelpString[3]);
                break;

            case "Button_battle":
                // StartMatchingStep1 returns false to block matching. When it returns true,
                // PVPFindEnemyUI runs step 2 on its own activation.
                if (mPVPModule.StartMatchingStep1())
                {
                    UIManager.ShowPage<PVPFindEnemyUI>();
                }
                break;
        }
    }

    /// <summary>
    /// 关闭PVP 按钮
    /// </summary>
    private void CloseBtn(bool isOpen)
    {
        // Greys the button image when closed and disables the Button component, which stops it
        // from taking clicks.
        Utilities.SetGray(mBtnBattle.image, !isOpen);
        mBtnBattle.enabled = isOpen;
    }
}

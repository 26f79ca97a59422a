/*
 * A gold purchase pop-up with free, basic and senior tiers. Activation fills the gold amounts and
 * diamond costs from the SpotGoldPrototype row for the player's role level, then asks
 * SpotGoldModule for the current view. Both the view reply and a purchase result reset each button
 * from the module's flags and start the free-tier countdown. OnUpdate compares SpotGoldTime with
 * server time every half second and re-enables the free button when the wait ends. Each tier
 * button disables itself right after sending its request; the paid tiers first check diamonds.
 */
using DG.Tweening;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;


public class SpotGoldUI : BaseUI
{
    private Button closeBtn;

    private Button freeGetBtn;
    private Button basicGetBtn;
    private Button seniorGetBtn;

    private Text freeGoldText;
    private Text basicGoldText;
    private Text seniorGoldText;

    private Text freeTimeText;
    private Text basicTimeText;
    private Text seniorTimeText;

    private Text basicConsumeText;
    private Text seniorConsumeText;

    private RectTransform freeTimeRectTran;
    private RectTransform basicTimeRectTran;
    private RectTransform seniorTimeRectTran;

    private Image redPointImage;

    private SpotGoldPrototype Prototype;

    private const float interval = 0.5f;
    private float time = 0;
    /// <summary>
    /// False until a view or result notification arrives, so OnUpdate reads no module time before
    /// the module has reported. getUIInfo clears it for each new request.
    /// </summary>
    private bool isStartTime = false;
    private SpotGoldModule spotGoldModule;

    public SpotGoldUI():base(UIType.Normal,UIMode.DoNothing,UICollider.None)
    {
        uiPath = "Prefab/UI/SpotGoldUI/SpotGoldUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        closeBtn = Utilities.GetChild<Button>(mTransform, "SpotGoldUI/BackBtn");
        closeBtn.onClick.AddListener(onClickCloseBtn);

        freeGetBtn = Utilities.GetChild<Button>(mTransform,"SpotGoldUI/GoldFree/GetBtn");
        freeGetBtn.onClick.AddListener(onClickFreeGoldBtn);
        basicGetBtn = Utilities.GetChild<Button>(mTransform, "SpotGoldUI/GoldBasic/GetBtn");
        basicGetBtn.onClick.AddListener(onClickBasicGoldBtn);
        seniorGetBtn = Utilities.GetChild<Button>(mTransform, "SpotGoldUI/GoldSenior/GetBtn");
        seniorGetBtn.onClick.AddListener(onClickSeniorGoldBtn);

        freeGoldText = Utilities.GetChild<Text>(mTransform, "SpotGoldUI/GoldFree/CountText");
        basicGoldText = Utilities.GetChild<Text>(mTransform, "SpotGoldUI/GoldBasic/CountText");
        seniorGoldText = Utilities.GetChild<Text>(mTransform, "SpotGoldUI/GoldSenior/CountText");

        freeTimeText = Utilities.GetChild<Text>(mTransform, "SpotGoldUI/TimeDesText/TimeText");

        freeTimeRectTran = Utilities.GetChild<RectTransform>(mTransform, "SpotGoldUI/TimeDesText");

        basicConsumeText = Utilities.GetChild<Text>(mTransform, "SpotGoldUI/GoldBasic/GetBtn/Image/DiamondText");
        seniorConsumeText = Utilities.GetChild<Text>(mTransform, "SpotGoldUI/GoldSenior/GetBtn/Image/DiamondText");

        redPointImage = Utilities.GetChild<Image>(mTransform, "SpotGoldUI/GoldFree/GetBtn/RedPoint");
    }

    protected override void OnActive()
    {
        base.OnActive();
        MessageController.Instance.AddNotification("GET_SPOTGOLD_INFO", onGetUIInfo);
        MessageController.Instance.AddNotification("UPDATE_SPOTGOLD_TIME", onSpotGoldResult);
        Utilities.PlayUIOpenEffect(mTransform);
        // Labels come from the prototype table, so they are filled before the server view request
        // goes out.
        setUIInfo();
        getUIInfo();
        // Must follow getUIInfo, which assigns spotGoldModule. On the first activation the field
        // is unset before that call.
        checkIsShowRed();
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("GET_SPOTGOLD_INFO", onGetUIInfo);
        MessageController.Instance.RemoveNotification("UPDATE_SPOTGOLD_TIME", onSpotGoldResult);
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        if (isStartTime)
        {
            time -= Time.deltaTime;
            if (time < 0)
            {
                time = interval;
                // For example, 3661000 left gives 3661 seconds for the clock text.
                long remainTime = spotGoldModule.SpotGoldTime - Utilities.ServerTime;
                if (remainTime > 0)
                {
                    long remainSecond = remainTime / 1000;
                    freeTimeText.text = string.Format(Utilities.GetLanguage("general_030"),Utilities.getTimeClockText(remainSecond));
                    if (!freeTimeRectTran.gameObject.activeSelf)
                    {
                        freeTimeRectTran.gameObject.SetActive(true);
                    }
                }
                else
                {
                    // The free button is re-enabled only when the label goes from visible to
                    // hidden, not on every tick. If the label was never shown, the button keeps
                    // the state checkBtnState gave it.
                    if (freeTimeRectTran.gameObject.activeSelf)
                    {
                        freeTimeRectTran.gameObject.SetActive(false);
                        Utilities.SetButtonStateAndImage(freeGetBtn, true);
                    }
                }
            }
        }
    }

    private void onGetUIInfo(Notification handler)
    {
        // Both handlers ignore the notification content and read the three availability flags from
        // the module.
        isStartTime = true;
        checkBtnState();
    }

    private void onSpotGoldResult(Notification handler)
    {
        isStartTime = true;
        checkBtnState();
    }

    /// <summary>
    /// 请求当前服务器时间和免费领取是否能领取
    /// </summary>
    private void getUIInfo()
    {
        // Pauses the countdown while the view request is pending, until one of the handlers sets
        // the flag again.
        isStartTime = false;
        spotGoldModule = ModuleManager.Instance.GetModule<SpotGoldModule>();
        spotGoldModule.ReqSpotGoldView();
    }

    /// <summary>
    /// 初始化弹窗信息
    /// </summary>
    private void setUIInfo()
    {
        // The row is keyed by role level and loaded only on activation, so a level change shows up
        // the next time the page opens.
        Prototype = PrototypeManager.GetInstance().GetPrototype<SpotGoldPrototype>(PlayerSelf.Instance.RoleLevel);
        freeGoldText.text = Utilities.GetValueContent(Prototype.mGoldFree);
        basicGoldText.text = Utilities.GetValueContent(Prototype.mGoldBasic);
        seniorGoldText.text = Utilities.GetValueContent(Prototype.mGoldSenior);
        basicConsumeText.text = Prototype.mCostBasic.ToString();
        seniorConsumeText.text = Prototype.mCostSenior.ToString();
    }

    private void checkBtnState()
    {
        Utilities.SetButtonStateAndImage(freeGetBtn, spotGoldModule.IsFreeSpot);
        Utilities.SetButtonStateAndImage(basicGetBtn, spotGoldModule.IsBasicSpot);
        Utilities.SetButtonStateAndImage(seniorGetBtn, spotGoldModule.IsSeniorSpot);
    }

    private void onClickCloseBtn()
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }

    private void onClickFreeGoldBtn()
    {
        spotGoldModule.ReqSpotGold(ProtoMessage.SpotTypeEnum.Free);
        // Disabled at once. A later checkBtnState from a reply, or the countdown's expiry, can
        // enable it again.
        Utilities.SetButtonStateAndImage(freeGetBtn, false);
        // The red point stays hidden until checkIsShowRed runs on the next activation.
        changeRedState(false);
    }

    private void onClickBasicGoldBtn()
    {
        // The basic tier costs mCostBasic diamonds from the role-level row. If the check fails, no
        // request is sent and the button stays enabled.
        bool isEnough = ItemModule.CheckMoneyEnoughAndAlert(EItemMoneyType.Diamond, Prototype.mCostBasic);
        if (isEnough == false)
        {
            return;
        }
        spotGoldModule.ReqSpotGold(ProtoMessage.SpotTypeEnum.Basic);
        Utilities.SetButtonStateAndImage(basicGetBtn, false);
    }

    private void onClickSeniorGoldBtn()
    {
        // Same flow as the basic tier, priced with mCostSenior.
        bool isEnough = ItemModule.CheckMoneyEnoughAndAlert(EItemMoneyType.Diamond, Prototype.mCostSenior);
        if (isEnough == false)
        {
            return;
        }
        spotGoldModule.ReqSpotGold(ProtoMessage.SpotTypeEnum.Senior);
        Utilities.SetButtonStateAndImage(seniorGetBtn, false);
    }

    private void checkIsShowRed()
    {
        changeRedState(spotGoldModule.IsFreeSpot);
    }

    private void changeRedState(bool isShow)
    {
        redPointImage.gameObject.SetActive(isShow);
    }
}

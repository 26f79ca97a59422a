/*
 * Popup with a blurred background where the player types a gift code and redeems it through
 * SettingModule, with the shared UI effects played on open and close.
 */
using UnityEngine;
using UnityEngine.UI;
public class GiftCodeUI : BaseUI
{
    // 礼包输入框
    private InputField mCode;
    // 兑换按钮
    private Button mGetBtn;
    // 关闭按钮
    private Button mCloseBtn;

    public GiftCodeUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/SettingUI/GiftCodeUI";

        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        mCode = Utilities.GetChild<InputField>(mTransform, "Input_playerName");
        // This GetChild overload also receives the click handler, so no separate AddListener call
        // is made.
        mGetBtn = Utilities.GetChild<Button>(mTransform, "Button_create", onClickGetBtn);
        mCloseBtn = Utilities.GetChild<Button>(mTransform, "Button_close", onClickCloseBtn);

        Utilities.PlayUIOpenEffect(mTransform, null);
    }

    private void onClickGetBtn()
    {
        if(!Utilities.ValidationGiftCode(mCode.text))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_021"));
            return;
        }
        // The request is sent and the popup closes at once, without waiting for the result.
        ModuleManager.Instance.GetModule<SettingModule>().ReqGiftCodeExchange(mCode.text);
        onClickCloseBtn();
    }

    private void onClickCloseBtn()
    {
        // ClosePage runs in the effect's completion callback, so the page stays up until the close
        // animation finishes.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}

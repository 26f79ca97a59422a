/*
 * Popup for binding a new mail address: the player types an address, asks for a verification code
 * to be sent there, then submits the address and the code. Both buttons check their input locally
 * and show a localized tip instead of sending anything when it fails. Submission goes through
 * SettingModule.CheckCode with the stored password and the CheckNewMail type. The page closes
 * itself only when the "BIND_MAID" notification arrives while it is active.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using Google.Protobuf;
using Google.Protobuf.Collections;
public class ChangeBindMailUI : BaseUI
{
    #region 私有成员
    private Button bindBtn;
    private Button codeBtn;
    private Button closeBtn;
    private InputField codeInput;
    private InputField mailInput;
    #endregion

    #region 自用变量
    /// <summary>
    /// Fetched once in OnAwake and shared by both the send-code and the bind paths.
    /// </summary>
    SettingModule settingModule;
    #endregion

    public ChangeBindMailUI() :base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/SettingUI/ChangeBindMailUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        bindBtn = Utilities.GetChild<Button>(mTransform, "LoginVisitorBindUI/BindBtn");
        bindBtn.onClick.AddListener(onClickBindBtn);
        codeBtn = Utilities.GetChild<Button>(mTransform, "LoginVisitorBindUI/Center/CodeBtn");
        codeBtn.onClick.AddListener(onClickCodeBtn);
        closeBtn = Utilities.GetChild<Button>(mTransform, "LoginVisitorBindUI/CloseBtn");
        closeBtn.onClick.AddListener(onClickCloseBtn);

        codeInput = Utilities.GetChild<InputField>(mTransform, "LoginVisitorBindUI/Center/InputCode");
        mailInput = Utilities.GetChild<InputField>(mTransform, "LoginVisitorBindUI/Center/InputMail");

        settingModule = ModuleManager.Instance.GetModule<SettingModule>();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Subscribed on activation and removed in OnHide, so a reply that reaches a hidden page
        // does not close it.
        MessageController.Instance.AddNotification("BIND_MAID", new ControllerHandler(onCheckCode));
    }

    protected override void OnHide()
    {
        base.OnHide();
        // A new delegate for the same method on this instance compares equal to the one added in
        // OnActive, which lets this removal match it.
        MessageController.Instance.RemoveNotification("BIND_MAID", new ControllerHandler(onCheckCode));
    }

    /// <summary>
    /// 验证成功
    /// </summary>
    /// <param name="notify"></param>
    private void onCheckCode(Notification notify)
    {
        onClickCloseBtn();
    }

    /// <summary>
    /// 绑定按钮
    /// </summary>
    private void onClickBindBtn()
    {
        // The code is checked before the address, so when both are invalid only the code tip
        // ("shezhi_021") is shown.
        if(!Utilities.ValidationCode(codeInput.text))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_021"));
            return;
        }

        if(!Utilities.ValidationMailString(mailInput.text))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_009"));
            return;
        }
        string passWord = LoginData.Instance().GetPassWord();
        // No close here; the page waits for the server's notification, so a rejected code leaves
        // it open for another try.
        settingModule.CheckCode(mailInput.text, codeInput.text, passWord, CodeCheckType.CheckNewMail);
    }

    /// <summary>
    /// 点击发送验证码
    /// </summary>
    private void onClickCodeBtn()
    {
        if (!Utilities.ValidationMailString(mailInput.text))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_009"));
            return;
        }
        // Disabled before the request is sent so that repeated taps do not send several codes.
        Utilities.SetButtonState(codeBtn, false);
        settingModule.SendCodeToChooseMail(mailInput.text);
    }

    private void onClickCloseBtn()
    {
        UIManager.ClosePage(this);
    }
}

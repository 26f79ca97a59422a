/*
 * A popup that binds a visitor account to an email. The code button validates the email and both
 * passwords, asks SettingModule to mail a code and disables itself. The bind button also validates
 * the code and calls CheckCode with CodeCheckType.BindMail. The page closes itself when a
 * "BIND_MAID" notification arrives, and it listens for one only while it is shown.
 */
using UnityEngine.UI;

public class LoginVisitorBindUI : BaseUI
{
    private Button bindBtn;
    private Button codeBtn;
    private Button closeBtn;
    private Toggle argeeToggle;
    private InputField passWordInput;
    private InputField surePasswordInput;
    private InputField mailInput;
    private InputField codeInput;
    /// <summary>
    /// Fetched once in OnAwake and shared by both button handlers.
    /// </summary>
    private SettingModule settingModule;

    public LoginVisitorBindUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/LoginUI/LoginVisitorBindUI";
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
        argeeToggle = Utilities.GetChild<Toggle>(mTransform, "LoginVisitorBindUI/Toggle");

        passWordInput = Utilities.GetChild<InputField>(mTransform, "LoginVisitorBindUI/Center/InputPassword");
        surePasswordInput = Utilities.GetChild<InputField>(mTransform, "LoginVisitorBindUI/Center/InputSurePassword");
        mailInput = Utilities.GetChild<InputField>(mTransform, "LoginVisitorBindUI/Center/InputEmail");
        codeInput = Utilities.GetChild<InputField>(mTransform, "LoginVisitorBindUI/Center/InputCode");
        settingModule = ModuleManager.Instance.GetModule<SettingModule>();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Registered on each activation and removed in OnHide, so the bind reply closes the page
        // only while it is open.
        MessageController.Instance.AddNotification("BIND_MAID", onBindMail);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("BIND_MAID", onBindMail);
    }

    /// <summary>
    /// 绑定邮箱回调
    /// </summary>
    /// <param name="notif"></param>
    private void onBindMail(Notification notif)
    {
        onClickCloseBtn();
    }

    /// <summary>
    /// 绑定按钮
    /// </summary>
    private void onClickBindBtn()
    {
        //检查用邮箱，密码验证码
        if (Utilities.CheckVisitorBindMailCode(mailInput.text, passWordInput.text, surePasswordInput.text, codeInput.text))
        {
            // The argument order is mail, code, password, which differs from the order of the
            // check above.
            settingModule.CheckCode(mailInput.text, codeInput.text, passWordInput.text, CodeCheckType.BindMail);
        }
    }
    /// <summary>
    /// 验证码
    /// </summary>
    private void onClickCodeBtn()
    {
        //检查用邮箱和密码
        if (Utilities.CheckVisitorBindMail(mailInput.text, passWordInput.text, surePasswordInput.text))
        {
            settingModule.SendCodeToChooseMail(mailInput.text);
            // The code button is disabled once a code is requested; nothing in this class enables
            // it again.
            Utilities.SetButtonState(codeBtn, false);
        }
    }
    /// <summary>
    /// 关闭
    /// </summary>
    private void onClickCloseBtn()
    {
        UIManager.ClosePage(this);
    }
}

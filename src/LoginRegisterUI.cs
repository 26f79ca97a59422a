/*
 * A popup for registering a test account. The register button sends a request only when
 * Utilities.CheckUserAccount accepts the user name, password and confirmation. The close button
 * closes the page. OnActive and OnHide only call the base class.
 */
using UnityEngine.UI;

public class LoginRegisterUI : BaseUI
{
    private Button closeBtn;
    private Button registerBtn;
    private InputField passwordInput;
    private InputField surePasswordInput;
    private InputField userNameInput;

    public LoginRegisterUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/LoginUI/LoginRegisterUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        closeBtn = Utilities.GetChild<Button>(mTransform, "LoginRegisterUI/CloseBtn");
        closeBtn.onClick.AddListener(onClickCloseBtn);
        registerBtn = Utilities.GetChild<Button>(mTransform, "LoginRegisterUI/RegisterBtn");
        registerBtn.onClick.AddListener(onClickRegisterBtn);

        passwordInput = Utilities.GetChild<InputField>(mTransform, "LoginRegisterUI/Center/InputPassword");
        surePasswordInput = Utilities.GetChild<InputField>(mTransform, "LoginRegisterUI/Center/InputSurePassword");
        userNameInput = Utilities.GetChild<InputField>(mTransform, "LoginRegisterUI/Center/InputUserName");
    }


    protected override void OnActive()
    {
        base.OnActive();
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void onClickCloseBtn()
    {
        UIManager.ClosePage(this);
    }

    private void onClickRegisterBtn()
    {
        //检查用户名和密码
        if (Utilities.CheckUserAccount(userNameInput.text, passwordInput.text, surePasswordInput.text))
        {
            // Only the user name and first password reach the register request; the confirmation
            // field is used only by the check above.
            ModuleManager.Instance.GetModule<LoginModule>().PlatformAccountRegister(userNameInput.text, passwordInput.text);
        }
    }

}

/*
 * A popup where the player types an account and password. The value it is opened with picks one of
 * three modes, which sets the title text, decides whether the input is checked first and picks the
 * login state passed to LoginModule.PlatformAccountLogin. OnAwake finds the controls and wires the
 * close and login buttons. OnActive applies the mode each time the page is shown.
 */
using UnityEngine.UI;
using PELROZO;

public class LoginAccountUI : BaseUI
{
    private Button closeBtn;
    private Button loginBtn;
    private InputField accountInput;
    private InputField passwordInput;
    private SetArtText titleImage;

    //界面类型
    private LoginAccountUIEnum type;

    public LoginAccountUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/LoginUI/LoginAccountUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        // The path strings have to match the prefab's node names below mTransform.
        closeBtn = Utilities.GetChild<Button>(mTransform, "LoginAccountUI/CloseBtn");
        closeBtn.onClick.AddListener(onClickCloseBtn);
        loginBtn = Utilities.GetChild<Button>(mTransform, "LoginAccountUI/LoginBtn");
        loginBtn.onClick.AddListener(onClickLoginBtn);
        accountInput = Utilities.GetChild<InputField>(mTransform, "LoginAccountUI/Center/InputUserName");
        passwordInput = Utilities.GetChild<InputField>(mTransform, "LoginAccountUI/Center/InputPassword");
        titleImage = Utilities.GetChild<SetArtText>(mTransform, "LoginAccountUI/TitleImage/ArtTextImg");
    }


    protected override void OnActive()
    {
        base.OnActive();
        // If the opening data is not a LoginAccountUIEnum (null included), type and the title keep
        // what the previous opening set, or the enum default on the first one.
        if (data != null && data is LoginAccountUIEnum)
        {
            type = (LoginAccountUIEnum)data;
            initUI();
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void initUI()
    {
        // Test and Login share one title key. Any other value leaves Keys as it was, but
        // UpdateStar still runs.
        switch (type)
        {
            case LoginAccountUIEnum.Test:
            case LoginAccountUIEnum.Login:
                titleImage.Keys = Utilities.GetLanguage("meishuzi_118");
                break;
            case LoginAccountUIEnum.ChangeAccount:
                titleImage.Keys = Utilities.GetLanguage("meishuzi_141");
                break;
        }
        titleImage.UpdateStar();
    }

    private void onClickCloseBtn()
    {
        UIManager.ClosePage(this);
    }

    /// <summary>
    /// 登录账号
    /// </summary>
    private void onClickLoginBtn()
    {
        // Test mode sends the raw input with no CheckMailLoginAccount check and no log point.
        // Login checks the input and then sends log point "27". Every other mode (ChangeAccount)
        // checks the input and passes LoginAccountState.ChangeAccount instead of Normal.
        if (type == LoginAccountUIEnum.Test)
        {
            ModuleManager.Instance.GetModule<LoginModule>().PlatformAccountLogin(accountInput.text, passwordInput.text, LoginAccountState.Normal);
        }
        else if (type == LoginAccountUIEnum.Login)
        {
            //检查用户名和密码
            if (Utilities.CheckMailLoginAccount(accountInput.text, passwordInput.text))
            {
                ModuleManager.Instance.GetModule<LoginModule>().PlatformAccountLogin(accountInput.text, passwordInput.text, LoginAccountState.Normal);
                ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("27");//登录
            }
        }
        else
        {
            //检查用户名和密码
            if (Utilities.CheckMailLoginAccount(accountInput.text, passwordInput.text))
            {
                ModuleManager.Instance.GetModule<LoginModule>().PlatformAccountLogin(accountInput.text, passwordInput.text, LoginAccountState.ChangeAccount);
            }
        }
    }

}

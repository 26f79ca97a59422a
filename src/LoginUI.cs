/*
 * The main login screen. On each activation it subscribes to four notifications, closes any
 * network connection, sets which buttons show from the stored login type, starts the module's SDK
 * login check and fades the view in. Before account login the visitor and Facebook buttons and the
 * agreement toggle show; after an "account_response" the login and server buttons show instead.
 * "GetServerListInfo" hides the server button and requests the list, and "serverListInfo" picks a
 * server into LoginData.serverInfo, which LoginBtnOnClick reads. OnHide removes the same four
 * handlers.
 */
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class LoginUI : BaseUIWithCommonFunc
{
    /// <summary>
    /// The logo's local y, captured before OnAwake pushes it away; FadeIn moves it back to this
    /// value.
    /// </summary>
    private float mLogoInitY;
    private RectTransform mLogo;
    private CanvasGroup canvasGroup;
    private Text mVerText;  //版本号

    private Button LoginBtn;  //账号密码登陆
    private Button VisitorLoginBtn;  //游客登陆
    private Button FbBtn;  //Fb登陆
    private Button RegisterBtn;  //测试服注册
    private Button LoginTestBtn;  //测试服登录
    private Button ChooseServerBtn;  //选择登录服
    private Text txt_serverName;     //选择服务器名称
    private Toggle UserAgreementToggle; //用户协议
    private RichText richText; 

    //登录模块
    private LoginModule loginModule;

    /// <summary>
    /// Read once from isDebugModel in OnAwake. It gates the register and test-login buttons here
    /// and again in changeUIState.
    /// </summary>
    private bool registerIsCanUse;

    public LoginUI() : base(UIType.Normal, UIMode.HideOther, UICollider.None)
    {
        uiPath = "Prefab/UI/LoginUI/LoginUI";
    }

    protected override void OnAwake()
    {
        mVerText = Utilities.GetChild<Text>(mTransform, "Text_ver");
        mLogo = Utilities.GetChild<RectTransform>(mTransform, "logo");

        canvasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "main");

        LoginBtn = Utilities.GetChild<Button>(mTransform, "LoginBtn");
        LoginBtn.onClick.AddListener(LoginBtnOnClick);
        VisitorLoginBtn = Utilities.GetChild<Button>(mTransform, "btn_visitorLogin");
        VisitorLoginBtn.onClick.AddListener(VisitorLoginOnClick);
        FbBtn = Utilities.GetChild<Button>(mTransform, "btn_fbLogin");
        FbBtn.onClick.AddListener(FbLoginOnClick);
        ChooseServerBtn = Utilities.GetChild<Button>(mTransform, "btn_ChooseServer");
        ChooseServerBtn.onClick.AddListener(ChooseServerOnClick);
        txt_serverName = Utilities.GetChild<Text>(mTransform, "txt_serverName");
        UserAgreementToggle = Utilities.GetChild<Toggle>(mTransform, "toogle_UserAgreement");
        richText = Utilities.GetChild<RichText>(mTransform, "toogle_UserAgreement/Label");
        richText.SetUserAndPrivacyContent();

        // This has to be read before the anchored position changes below; otherwise FadeIn would
        // return the logo to the pushed-away spot.
        mLogoInitY = mLogo.localPosition.y;

        //调整登录图片的位置
        Vector2 anchoredPosition = mLogo.anchoredPosition;
        // The logo moves to an anchored y equal to its own height. For example, a 300-high logo
        // goes to y 300, where FadeIn starts from.
        anchoredPosition.y = mLogo.sizeDelta.y;
        mLogo.anchoredPosition = anchoredPosition;

        //UI透明度设置为0
        canvasGroup.alpha = 0;

        RegisterBtn = Utilities.GetChild<Button>(mTransform, "btn_registerTest");
        RegisterBtn.onClick.AddListener(RegisterOnClick);
        LoginTestBtn = Utilities.GetChild<Button>(mTransform, "btn_loginTest");
        LoginTestBtn.onClick.AddListener(LoginTestOnClick);

        registerIsCanUse = GameData.GetValue<bool>(GameDataKey.isDebugModel);
        // Shown only in debug model. resetUIState later hides them, and changeUIState(true) brings
        // them back only when the flag is set.
        RegisterBtn.gameObject.SetActive(registerIsCanUse);
        LoginTestBtn.gameObject.SetActive(registerIsCanUse);

        //播放bgm
        AudioManager.Instance.BGM.PlayBGM(1, true, -1f, -1f);
    }

    protected override void OnActive()
    {
        // Each AddNotification here has a matching RemoveNotification in OnHide, so a new
        // subscription needs both.
        MessageController.Instance.AddNotification("account_response", OnAccountLoginResponse);
        MessageController.Instance.AddNotification(LoginModule.ON_LOGIN_ERROR, OnLoginError);

        MessageController.Instance.AddNotification("serverListInfo", onReceiveServeInfo);
        MessageController.Instance.AddNotification("GetServerListInfo", onGetServerListInfo);
        UIManager.CloseConnectingUI();

        ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("23");//显示登陆  
        loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        
        //关闭网络连接
        CommandManager.Instance.close();
        // This runs after the connection is closed and before the SDK check, so the button set
        // reflects the stored login type as the flow starts.
        checkUIState();
        loginModule.LoginProcess0_CheckUseSDKLogin();

        //协议
        UserAgreementToggle.isOn = LoginData.Instance().GetUserAgreement()==1;
        //版本号
        mVerText.text = string.Format("ver {0} (r{1})", GameData.GetStringValue(GameDataKey.GameVersion), Game.Instance.mCurResVer);

        UIRoot.Instance.StartCoroutine(FadeIn());
    }

    protected override void OnHide()
    {
        MessageController.Instance.RemoveNotification("account_response", OnAccountLoginResponse);
        MessageController.Instance.RemoveNotification(LoginModule.ON_LOGIN_ERROR, OnLoginError);
        MessageController.Instance.RemoveNotification("serverListInfo", onReceiveServeInfo);
        MessageController.Instance.RemoveNotification("GetServerListInfo", onGetServerListInfo);
    }

    /// <summary>
    /// 加载Logo
    /// </summary>
    /// <returns></returns>
    private IEnumerator FadeIn()
    {
        // Timeline: wait 0.2 s, then move the logo to 50 below its start over 0.5 s. Next, fade
        // alpha from 0 to 1 over 1.5 s while the logo returns in 0.3 s, so the view is fully shown
        // about 2.2 s in.
        yield return new WaitForSeconds(0.2f);

        //Logo透明度动效
        mLogo.DOLocalMoveY(mLogoInitY - 50f, 0.5f).OnComplete(() =>
        {
            canvasGroup.DOFade(1f, 1.5f);
            mLogo.DOLocalMoveY(mLogoInitY, 0.30f);
        });
    }

    private void onGetServerListInfo(Notification msg)
    {
        //获取登录服数据
        getServeList();
    }

    private void onReceiveServeInfo(Notification msg)
    {
        //更新界面数据
        setUIInfo();
    }

    /// <summary>
    /// 获取服务器列表数据
    /// </summary>
    private void getServeList()
    {
        // The button stays hidden while the request is pending; setUIInfo shows it again once
        // "serverListInfo" arrives.
        ChooseServerBtn.gameObject.SetActive(false);
        //请求服务器列表数据
        loginModule.RequestServerInfos();
    }

    /// <summary>
    /// 更新界面数据
    /// </summary>
    private void setUIInfo()
    {
        ServerInfo serveInfo;
        // A stored id of 0 means there is no last server, so the first key of dicAllServer is
        // used. That path needs at least one server, or listId[0] throws.
        int lastId = LoginData.Instance().GetLastServerId();
        if (lastId != 0)
        {
            serveInfo = LoginData.Instance().GetServeInfo(lastId);
        }
        else
        {
            //默认取列表中的第一条数据
            List<int> listId = new List<int>(LoginData.Instance().dicAllServer.Keys);
            serveInfo = LoginData.Instance().dicAllServer[listId[0]];
        }
        // Stored so that LoginBtnOnClick and OnAccountLoginResponse read the same server.
        LoginData.Instance().serverInfo = serveInfo;
        txt_serverName.text = serveInfo.ServerName;
        ChooseServerBtn.gameObject.SetActive(true);
    }

    /// <summary>
    /// 登录
    /// </summary>
    private void LoginBtnOnClick()
    {
        // A server with Status 2 stops here with a tip, before the log point or any login step.
        if (LoginData.Instance().serverInfo.Status == 2)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("serverstate_005"));
            return;
        }

        ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("53");//登陆-启动游戏
        // Without an account login, the account or SDK flow starts. Otherwise the connection is
        // opened first and then the role in that server is requested.
        if (loginModule.IsAccountLoginSuccess() == false)
        {
            loginModule.LoginProcess0_CheckUseSDKOrAccountLogin();
        }
        else
        {
            loginModule.LoginProcess2_CommandManagerConnect();
            loginModule.LoginProcess3_ReqUserGameRoleInServer();
        }
    }

    /// <summary>
    /// Switches to the logged-in button set, shows the chosen server's name and closes any open
    /// register or account popup.
    /// </summary>
    private void OnAccountLoginResponse(Notification msg)
    {
        //账户登录成功
        changeUIState(true);
        txt_serverName.text = LoginData.Instance().serverInfo.ServerName;
        closeOtherUI();
    }

    /// <summary>
    /// 关闭其他界面
    /// </summary>
    private void closeOtherUI()
    {
        // Each page is closed only if GetUI finds it.
        if (UIManager.GetUI<LoginRegisterUI>() != null)
        {
            UIManager.ClosePage<LoginRegisterUI>();
        }
        if (UIManager.GetUI<LoginAccountUI>() != null)
        {
            UIManager.ClosePage<LoginAccountUI>();
        }
    }

    private void ChooseServerOnClick()
    {
        UIManager.ShowPage<ChooseServerUI>();
        ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("49");//点击ChooseServerUI
    }

    private void VisitorLoginOnClick()
    {
        // Visitor and Facebook login both require the agreement toggle. The login type is stored
        // before the flow starts, and MyGameEventSDKHelper.LoginType runs even when the account is
        // already logged in.
        if (!UserAgreementToggle.isOn)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_021"));
            return;
        }

        MyGameEventSDKHelper.LoginType(0);
        if (loginModule.IsAccountLoginSuccess() == false)
        {
            LoginData.Instance().SetLoginType(LoginType.Visitor);
            loginModule.LoginProcess0_CheckUseSDKOrAccountLogin();
            ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("39");//游客登陆
        }
    }

    private void FbLoginOnClick()
    {
        if (!UserAgreementToggle.isOn)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_021"));
            return;
        }

        MyGameEventSDKHelper.LoginType(1);
        if (loginModule.IsAccountLoginSuccess() == false)
        {
            LoginData.Instance().SetLoginType(LoginType.FacebookAndroid);
            loginModule.LoginProcess0_CheckUseSDKOrAccountLogin();
            ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("39");//Fb登陆
        }
    }

    private void RegisterOnClick()
    {
        // Opens the register popup; this button is visible only in debug model.
        UIManager.ShowPage<LoginRegisterUI>();
    }

    private void LoginTestOnClick()
    {
        // Test mode makes LoginAccountUI send the input without checking it.
        UIManager.ShowPage<LoginAccountUI>(LoginAccountUIEnum.Test);
    }

    /// <summary>
    /// 检查UI状态
    /// </summary>
    private void checkUIState()
    {
        resetUIState();
        // Despite the comment below, a stored type of -2 shows the pre-login set (visitor,
        // Facebook, toggle). Any other value leaves every control hidden by resetUIState.
        int logType = LoginData.Instance().GetLoginType();
        //账户登录成功
        if (logType == -2)
        {
            changeUIState(false);
        }
    }


    /// <summary>
    /// 改变UI的状态
    /// </summary>
    /// <param name="isLoginSuccess"></param>
    private void changeUIState(bool isLoginSuccess)
    {

        // Each state starts from all seven controls hidden. true shows the server and login
        // buttons (plus the test buttons in debug model), and false shows the visitor, Facebook
        // and toggle controls.
        resetUIState();
        if (isLoginSuccess)
        {
            ChooseServerBtn.gameObject.SetActive(true);
            LoginBtn.gameObject.SetActive(true);
            if (registerIsCanUse)
            {
                RegisterBtn.gameObject.SetActive(true);
            }
            if (registerIsCanUse)
            {
                LoginTestBtn.gameObject.SetActive(true);
            }
        }
        else
        {
            VisitorLoginBtn.gameObject.SetActive(true);
            FbBtn.gameObject.SetActive(true);
            UserAgreementToggle.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// 重置UI状态
    /// </summary>
    private void resetUIState()
    {
        // txt_serverName is not touched here, so the last server name stays in place.
        LoginBtn.gameObject.SetActive(false);
        VisitorLoginBtn.gameObject.SetActive(false);
        FbBtn.gameObject.SetActive(false);
        RegisterBtn.gameObject.SetActive(false);
        LoginTestBtn.gameObject.SetActive(false);
        ChooseServerBtn.gameObject.SetActive(false);
        UserAgreementToggle.gameObject.SetActive(false);
    }

    /// <summary>
    /// 收到相应出错
    /// </summary>
    /// <param name="notify"></param>
    private void OnLoginError(Notification notify)
    {
        // On a login error the connection is closed, the pre-login buttons come back and any
        // register or account popup is closed.
        CommandManager.Instance.close();
        changeUIState(false);
        closeOtherUI();
    }
}

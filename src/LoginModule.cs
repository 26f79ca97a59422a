/*
 * Drives the client's login sequence from account authentication to entering the first scene. A
 * platform, visitor or Facebook login stores account data in LoginData and yields a token. With
 * that token, an MD5-signed HTTP request goes to the login server; on success the module connects
 * the socket, asks for the account's roles on the chosen server, then logs in the first role or
 * creates one. The role login response syncs server time and player data, and enters a scene once
 * prototype XML parsing is done; OnUpdate finishes that entry if parsing was still pending. The
 * fields token, mIsAccountLoginSuccess, mIsRoleLogin and mIsloadData carry progress between these
 * asynchronous callbacks, and LogoutCurAccount resets them together with the global notification
 * and command registrations.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ProtoMessage;
using Google.Protobuf.Collections;
using System.Collections;
using System.Security.Cryptography;
using DG.Tweening;
using Facebook.Unity;
using UnityEngine;
using PELROZO;

public partial class LoginModule : BaseObject, IUpdate
{
    /// <summary>
    /// Notification names carry a "LoginModule_" prefix so they stay distinct from keys other
    /// modules send through the same MessageController; ON_QUIT_GAME reuses GamePrototype's name
    /// under this prefix.
    /// </summary>
    public static string LOGIN_SUCCESS_PRE_ENTER_SCENE = "LoginModule_LOGIN_SUCCESS_PRE_ENTER_SCENE";
    public static string CLOSE_BULLET_IN_UI_FROM_START_GAME = "LoginModule_CLOSE_BULLET_IN_UI_FROM_START_GAME";
    public static string CALL_SDK_LOGIN = "LoginModule_CALL_SDK_LOGIN";
    public static string ON_LOGIN_ERROR = "LoginModule_ON_LOGIN_ERROR";
    public static string ON_LOGIN_CHOSEN_SERVER = "LoginModule_ON_LOGIN_CHOSEN_SERVER";
    public static string ON_CREATE_ROLE = "LoginModule_ON_CREATE_ROLE";
    public static string ON_QUIT_GAME = "LoginModule_" + GamePrototype.ON_QUIT_GAME;
    public static string LOGIN_COMPLETE = "LoginModule_LOGIN_COMPLETE";

    public const string GET_SERVER_LIST_INFO = "GetServerListInfo";
    public const string SHOW_SERVER_LIST = "ShowServerList";
    public const string SHOW_MYSERVER_LIST = "ShowMyServerList";

    public const string SERVER_LIST_INFO = "serverListInfo";
    public const string ROLE_SERVER_LIST_INFO = "RoleServerListInfo";
    public static string CREATE_NAME = "CREATE_NAME";

    public bool mIsOfficialServer = true;

    private string mUserName = string.Empty;
    private string mUserPwd = string.Empty;
    /// <summary>
    /// Only a default; OnLoad overwrites it with the last server id stored in LoginData.
    /// </summary>
    public int mCurServerId = 2;

    public int mTeachIndex = 1;//教学章节信息
    public string mServerName = string.Empty;

    public AccountInfo mAccountInfo = new AccountInfo();
    public long mRoleID;
    public long mServerTimerOffSet;

    /// <summary>
    /// Set only after the login server accepts the signed request; it gates
    /// LoginProcess1_CallAccountLogin against a second request and is cleared on every failure and
    /// on logout.
    /// </summary>
    private bool mIsAccountLoginSuccess;//是否游戏服务器登录成功
    /// <summary>
    /// Becomes true once a role has logged in and its data is initialised, and only then does
    /// OnUpdate send heartbeats.
    /// </summary>
    private bool mIsRoleLogin;
    /// <summary>
    /// Empty means no SDK or platform login has succeeded yet; LoginProcess0_0_CallSDKLogin uses
    /// that to decide between a fresh login and going straight to the login server.
    /// </summary>
    private string token = string.Empty;

    public Dictionary<long, PlayerInfo> mLoginModelInfoDic;
    /// <summary>
    /// Filled in OnLoad with one instance per BaseLoginState subclass, keyed by its concrete type.
    /// </summary>
    public Dictionary<Type, BaseLoginState> mLoginStateDic = new Dictionary<Type, BaseLoginState>();
    private bool _loginSuccessWaitEnterFirstSceneFlag = false;
    private bool mConnectErrorLogout = false;
    /// <summary>
    /// False while a role login response is waiting for prototype XML parsing; OnUpdate polls it to
    /// finish scene entry later.
    /// </summary>
    private bool mIsloadData = true;

    /// <summary>
    /// Set when the server reports the account logged in elsewhere, so OnUpdate's connection-error
    /// branch does not run a second logout.
    /// </summary>
    public bool IsOtherUserLogin = false;
    private ProtoMessage.Res_SC_LoginMessage mLoginMsg;
    /// <summary>
    /// Server-measured offset source: LoginHandler keeps the whole login response here for later
    /// reads.
    /// </summary>
    private float tempTime;
    private EnterLoginScenePurpose loginScenePurpose = EnterLoginScenePurpose.LOGOUT_ACCOUNT;

    public LoginModule()
    {
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Write-only so other code can request a logout after a connection error; OnUpdate acts on it
    /// on the next frame and clears it.
    /// </summary>
    public bool ConnectErrorLogout
    {
        set
        {
            mConnectErrorLogout = value;
        }
    }

    public int NewPlayer { get; private set; }

    protected override void OnLoad()
    {
        //一些公共方法的命令映射
        AddNotificationAndRegisterCmd();
        // Scans only the assembly that called OnLoad and collects every class whose base chain
        // reaches BaseLoginState, so adding a new state class registers it without touching this
        // module.
        IEnumerable<Type> q = from t in Assembly.GetCallingAssembly().GetTypes()
                              where IsSubClassOf(t, typeof(BaseLoginState))
                              select t;
        foreach (Type type in q)
        {
            // Activator.CreateInstance needs a public parameterless constructor on each state
            // class.
            mLoginStateDic.Add(type, Activator.CreateInstance(type) as BaseLoginState);
        }
        mCurServerId = LoginData.Instance().GetLastServerId();
        base.OnLoad();
    }

    private void LogInCompleteHandle(Notification notify)
    {
        // Sent whenever the LOGIN_COMPLETE notification fires; the request carries no payload.
        Req_CS_LoginComplete msg = new Req_CS_LoginComplete();
        msg.Send();
    }

    private void LogoutAccountMsgHandle(Notification notify)
    {
        LogoutCurAccount();
    }

    /// <summary>
    /// Called both from OnLoad and after a logout reset, because the reset removes every
    /// notification and command handler in the game, including these.
    /// </summary>
    private void AddNotificationAndRegisterCmd()
    {
        MessageController.Instance.AddNotification("LOGOUT_ACCOUNT_MSG", new ControllerHandler(LogoutAccountMsgHandle));
        MessageController.Instance.AddNotification(LOGIN_COMPLETE, new ControllerHandler(LogInCompleteHandle));

        CommandManager.Register<Res_CS_AccountInfoCmd>(LoginProcess3_1_UserAccountHandler);
        CommandManager.Register<Res_CG_CreateRoleCmd>(CreateRoleHandler);
        CommandManager.Register<Res_CS_LoginCmd>(LoginHandler);
        CommandManager.Register<Res_CS_HeartBeatCmd>(ResHeartBeatHandler);
        CommandManager.Register<Res_CreateRoleNameCmd>(ResCreateRoleName);
        CommandManager.Register<Req_SC_ReLoginFromOthorUserCmd>(ResLoginFromOthorUser);
    }

    public static LoginStateMachine mInstance = null;
    /// <summary>
    /// Creates the shared state machine lazily on first access and returns that same instance on
    /// every later access.
    /// </summary>
    public static LoginStateMachine FSM
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new LoginStateMachine();
            }
            return mInstance;
        }
    }

    public bool IsAccountLoginSuccess()
    {
        return mIsAccountLoginSuccess;
    }

    /// <summary>
    /// Auto-property with no logic here; its value is managed by whatever registers IUpdate
    /// objects.
    /// </summary>
    public bool RegistedUpdate
    {
        get;
        set;
    }

    /// <summary>
    /// True when this role's login is its first on this device today (local date).
    /// </summary>
    public bool IsDayFirstLogin
    {
        get;
        private set;
    }

    /// <summary>
    /// Set to true in afterParseXmlInitData, just after LOGIN_SUCCESS_PRE_ENTER_SCENE is sent.
    /// </summary>
    public bool loginSuccessWaitEnterFirstSceneFlag
    {
        get
        {
            return _loginSuccessWaitEnterFirstSceneFlag;
        }
        set
        {
            _loginSuccessWaitEnterFirstSceneFlag = value;
        }
    }

    #region One Of The Struct of Steps
    public void OnBackPressed()
    {
        // Skips when a message box is already on screen, so repeated back presses do not stack
        // confirmation dialogs.
        if (!UIManager.IsShowPage<MessageBoxUI>())
        {
            MessageBoxUI.DataParam param = new MessageBoxUI.DataParam();
            param.title = string.Empty;
            param.content = Utilities.GetLanguage("shapan_047");
            param.btnNames.Add(MessageBoxUI.CancelBtn);
            param.btnNames.Add(MessageBoxUI.OkBtn);
            param.OnClickBtnCallback = delegate (MessageBoxUI msgBox, int index)
            {
                // Only the OK button exits; Cancel or a null box just closes the dialog.
                if (null != msgBox && MessageBoxUI.OkBtn == msgBox.GetBtnName(index))
                {
                    exitGame();
                }
            };
            UIManager.ShowPage<MessageBoxUI>(param);
        }
    }



    public void OnSDKLogout()
    {
        LogoutCurAccount();
    }

    /// <summary>
    /// Only broadcasts the quit notification; unlike exitGame it does not call Application.Quit
    /// itself.
    /// </summary>
    public void OnSDKExit()
    {
        SendNotification(ON_QUIT_GAME);
    }

    private void exitGame()
    {
        // Listeners get the quit notification before Application.Quit runs.
        SendNotification(ON_QUIT_GAME);
        Application.Quit();
    }

    public void LoginProcess0_CheckUseSDKOrAccountLogin()
    {
        GameDebug.Log("【登录过程0】判断SDK/账号登录");
        // A UseSDK value of 0 is logged as an error here rather than starting an account login;
        // only 1 continues to the SDK path.
        if (GameData.GetValue<int>(GameDataKey.UseSDK) == 0)
        {
            GameDebug.LogError("【登录过程0】需要使用SDK登陆");
        }
        else if (GameData.GetValue<int>(GameDataKey.UseSDK) == 1)
        {
            LoginProcess0_0_CallSDKLogin();
        }
        else
        {
            GameDebug.LogError("【LoginModule】没有识别的UseSDK:{0}", GameData.GetValue<int>(GameDataKey.UseSDK));
        }
    }

    /// <summary>
    /// Unlike the method above, any nonzero UseSDK value starts the SDK path, and 0 is silently
    /// ignored.
    /// </summary>
    public void LoginProcess0_CheckUseSDKLogin()
    {
        GameDebug.Log("【登录过程0】判断是否SDK登录");
        if (GameData.GetValue<int>(GameDataKey.UseSDK) != 0)
        {
            LoginProcess0_0_CallSDKLogin();
        }
    }

    void LoginProcess0_0_CallSDKLogin()
    {
        GameDebug.Log("【登录过程0_0】检查调用SDK登录");
        // A token left over from an earlier success skips authentication and goes straight to the
        // login-server request.
        if (string.IsNullOrEmpty(token))
        {
            GameDebug.Log("【登录过程0_0】进行SDK登录");
            // Only the Platform, Visitor and FacebookAndroid types start a login; any other stored
            // type does nothing.
            int type = LoginData.Instance().GetLoginType();
            if (type == (int)LoginType.Platform)
            {
                string name = LoginData.Instance().GetAccountName();
                string password = LoginData.Instance().GetPassWord();
                PlatformAccountLogin(name, password, LoginAccountState.Normal);
            }
            else if (type == (int)LoginType.Visitor)
            {
                PlatformVisitorLogin();
            }
            else if (type == (int)LoginType.FacebookAndroid)
            {
                FacebookAndroidLogin();
            }
        }
        else
        {
            GameDebug.Log("【登录过程0_0】SDK登录已经成功，跳过");
            LoginProcess1_CallAccountLogin();
        }
    }

    /// <summary>
    /// Stores the token and broadcasts two notifications; this method does not itself call the
    /// login-server step.
    /// </summary>
    public void LoginProcess0_1_OnSDKGetToken(string token)
    {
        GameDebug.Log("【登录过程0_1，SDK获得token:{0}】", token);
        this.token = token;
        MessageController.Instance.SendNotification("account_response", this);
        MessageController.Instance.SendNotification(GET_SERVER_LIST_INFO, this);
    }

    public void LoginProcess0_2_OnSDKLoginError(string error)
    {
        GameDebug.Log("【登录过程0_2，SDK登录出错error:{0}】", error);
        SendNotification(ON_LOGIN_ERROR);
        // Clearing the token makes the next LoginProcess0_0_CallSDKLogin call authenticate again
        // instead of reusing it.
        token = string.Empty;
    }

    void LoginProcess1_CallAccountLogin()
    {
        GameDebug.Log("【登录过程1，请求登录游戏登录服】");
        // Skipped once the login server has accepted this session, so a repeated call sends
        // nothing until logout or failure clears the flag.
        if (!mIsAccountLoginSuccess)
        {
            UIManager.OpenConnectingUI();
            GameDebug.Log("【登录过程1，请求登录游戏登录服】");
            string accountId = LoginData.Instance().GetAccountID();
            string serverId = LoginData.Instance().serverInfo.ServerID.ToString();
            string loginTime = LoginData.Instance().LoginTime;
            string channel = LoginData.Instance().GetLoginType().ToString();
            // The concatenation order is part of the signature: accountId "a1", token "t",
            // serverId "3", loginTime "100" and channel "1" give "a1t31001", which is hashed with
            // MessageController.secret appended, so reordering the fields changes the hash.
            string tmp = accountId + token + serverId + loginTime + channel;
            string sign = Utilities.GetMD5Hash(tmp + MessageController.secret);

            // The raw token and the signature go in the query string; the shared secret never
            // does.
            string url = string.Format("?account={0}&token={1}&serverId={2}&logintime={3}&channel={4}&signature={5}",
                accountId, token, serverId, loginTime, channel, sign);

            HttpReqNotification request = new HttpReqNotification();
            request.AddCallBack(LoginProcess1_1_AccountLoginResponse);
            HttpUtil.sendToLoginServerHttpMessage(ProtocolKey.ACCOUNT_LOGIN, request, url);
        }
    }

    /// <summary>
    /// Closes the connecting UI opened by LoginProcess1_CallAccountLogin before inspecting the JSON
    /// reply.
    /// </summary>
    void LoginProcess1_1_AccountLoginResponse(Notification notification)
    {
        UIManager.CloseConnectingUI();
        GameDebug.Log("【登录过程1_1】 游戏登录服返回");
        Dictionary<string, object> jd = (Dictionary<string, object>)notification.Content;
        if (jd != null)
        {
            // A reply without a "ret" key counts as success; only a nonzero "ret" fails.
            bool result = true;
            string retKey = "ret";
            if (jd.ContainsKey(retKey))
            {
                long errorCode = (long)jd[retKey];
                if (0 != errorCode)
                {
                    result = false;
                    // Codes 100 and 103 show an extra localized tip on top of the generic failure
                    // tips shown below.
                    if (100 == errorCode)
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("code_100"));
                    }
                    if (103 == errorCode)
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("code_103"));
                    }
                }
            }
            if (result)
            {
                mIsAccountLoginSuccess = true;
                GameDebug.Log("【LoginModule】游戏服务器成功");
                // The socket endpoint comes from the selected server's info and must be set before
                // connect is called.
                CommandManager.Instance.socketIp = LoginData.Instance().serverInfo.ServerIp;
                CommandManager.Instance.socketPort = LoginData.Instance().serverInfo.ServerPort;

                LoginData.Instance().SetLastServerId();
                LoginProcess2_CommandManagerConnect();
                // The role query is sent right after connect is called; CommandManager owns the
                // socket and whatever order it keeps.
                LoginProcess3_ReqUserGameRoleInServer();
            }
            else
            {
                // Clearing the token and flag forces a full re-authentication on the next attempt.
                token = string.Empty;
                mIsAccountLoginSuccess = false;
                GameDebug.LogError("【LoginModule】游戏服务器返回失败");
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_016"));
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_017"));
                SendNotification(LoginModule.ON_LOGIN_ERROR);
            }
        }
        else
        {
            // A null reply shows a tip only; token and flag stay as they were and no
            // ON_LOGIN_ERROR is sent.
            GameDebug.LogError("【LoginModule】 AccountResponse返回jd为空！");
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_016"));
        }
    }


    public void LoginProcess2_CommandManagerConnect()
    {
        CommandManager.Instance.connect();
    }

    /// <summary>
    /// Needs the token from the SDK step and the selected server in LoginData; the reply arrives in
    /// LoginProcess3_1_UserAccountHandler.
    /// </summary>
    public void LoginProcess3_ReqUserGameRoleInServer()
    {
        GameDebug.Log("【登录过程3】 请求游戏分区上的角色");
        Req_CS_AccountInfoCmd cmd = new Req_CS_AccountInfoCmd();
        (cmd.data as Req_CS_AccountInfoMessage).PlatformID = LoginData.Instance().GetAccountID();
        (cmd.data as Req_CS_AccountInfoMessage).ServerID = LoginData.Instance().serverInfo.ServerID;
        (cmd.data as Req_CS_AccountInfoMessage).PlatformToken = token;
        cmd.Send();
    }

    private void LoginProcess3_1_UserAccountHandler(Command cmd)
    {
        GameDebug.Log("【登录过程3_1】 游戏分区上角色返回");

        // A nonzero Code leaves mAccountInfo untouched; the reset and error notification happen
        // only after the player confirms the tooltip.
        if ((cmd.data as Res_SC_AccountInfoMessage).Code != 0)
        {
            TooltipManager.GetInstance().ShowTooltip(EPromptType.Single, string.Empty, Utilities.GetLanguage(Utilities.GetLanguage("denglu_020")), () =>
            {
                token = string.Empty;
                mIsAccountLoginSuccess = false;
                MessageController.Instance.SendNotification(LoginModule.ON_LOGIN_ERROR, this);
            });
            return;
        }

        // mAccountInfo must be filled before either branch below, because both the role login and
        // the create-role request read its user and server ids.
        mAccountInfo.mPlatformID = (cmd.data as Res_SC_AccountInfoMessage).PlatformID;
        mAccountInfo.mLastLoginPlayerID = (cmd.data as Res_SC_AccountInfoMessage).LastLoginRoleID;
        mAccountInfo.mServerID = (cmd.data as Res_SC_AccountInfoMessage).ServerID;
        mAccountInfo.mUserID = (cmd.data as Res_SC_AccountInfoMessage).UserID;
        RepeatedField<RoleInfo> list1 = (cmd.data as Res_SC_AccountInfoMessage).RoleInfoList;
        // With several roles only the first in the list is logged in; with none, a role is created
        // with an empty name and image id 0, and CreateRoleHandler then logs it in.
        if (list1.Count > 0)
        {
            RoleInfo info = list1[0];
            mRoleID = info.RoleID;
            LoginProcess4_ReqLoginRole(info.RoleID);
        }
        else
        {
            ReqCreateRole(string.Empty, 0);
        }
    }

    /// <summary>
    /// Uses mAccountInfo filled by LoginProcess3_1_UserAccountHandler; its reply arrives in
    /// LoginHandler.
    /// </summary>
    public void LoginProcess4_ReqLoginRole(long roleID = 0)
    {
        GameDebug.Log("【登录过程4】 请求登录角色");

        Req_CS_LoginCmd cmd = new Req_CS_LoginCmd();
        (cmd.data as Req_CS_LoginMessage).RoleID = roleID;
        (cmd.data as Req_CS_LoginMessage).UserID = mAccountInfo.mUserID;
        (cmd.data as Req_CS_LoginMessage).ServerID = mAccountInfo.mServerID;
        // SdkMode mirrors the UseSDK setting: any nonzero value sends 1, 0 sends 0.
        if (GameData.GetValue<int>(GameDataKey.UseSDK) != 0)
        {
            (cmd.data as Req_CS_LoginMessage).SdkMode = 1;
        }
        else
        {
            (cmd.data as Req_CS_LoginMessage).SdkMode = 0;
        }
        cmd.Send();
    }

    /// <summary>
    /// Continues the flow by logging in the new role's id straight away; mRoleID is not updated
    /// here.
    /// </summary>
    private void CreateRoleHandler(Command cmd)
    {
        GameDebug.Log("【登录过程5】 创建角色返回");
        ProtoMessage.Res_SC_CreateRoleMessage msg = cmd.data as ProtoMessage.Res_SC_CreateRoleMessage;
        long roleID = msg.RoleID;

        LoginProcess4_ReqLoginRole(roleID);
    }

    /// <summary>
    /// The platform and user ids come from the account reply, but the server id is read from
    /// LoginData's selected server.
    /// </summary>
    public void ReqCreateRole(string nickName, int xingXiangID)
    {
        GameDebug.Log("【登录过程5】 请求创建角色");

        Req_CG_CreateRoleCmd cmd = new Req_CG_CreateRoleCmd();
        (cmd.data as Req_CG_CreateRoleMessage).Name = nickName;
        (cmd.data as Req_CG_CreateRoleMessage).Pid = xingXiangID;
        (cmd.data as Req_CG_CreateRoleMessage).PlatformID = mAccountInfo.mPlatformID;
        (cmd.data as Req_CG_CreateRoleMessage).UserID = mAccountInfo.mUserID;
        (cmd.data as Req_CG_CreateRoleMessage).ServerID = LoginData.Instance().serverInfo.ServerID;
        cmd.Send();
    }

    /// <summary>
    /// Opens the connecting UI, which ReceiveServerInfos closes; the area value from GameData is
    /// what goes into the query.
    /// </summary>
    public void RequestServerInfos()
    {
        UIManager.OpenConnectingUI();
        string accountId = GameData.GetValue<string>(GameDataKey.Area);
        string args = string.Format("?area={0}", accountId);

        HttpReqNotification request = new HttpReqNotification();
        request.AddCallBack(ReceiveServerInfos);
        HttpUtil.SendServerListInfo(ProtocolKey.REQ_SERVER_LIST, request, args);
    }

    void ReceiveServerInfos(Notification notification)
    {
        UIManager.CloseConnectingUI();
        // A missing reply or any result other than 1 leaves only one way on: a tooltip whose
        // confirm quits the app.
        if (notification.Content == null)
        {
            ShowTipQuit(Utilities.GetLanguage("general_036"));
            return;
        }
        Dictionary<string, object> jd = (Dictionary<string, object>)notification.Content;
        // The result is parsed from its string form, so a boxed number or a numeric string both
        // work; a missing "result" key throws.
        int result = int.Parse(jd["result"].ToString());
        if (result != 1)
        {
            ShowTipQuit(Utilities.GetLanguage("general_036"));
            return;
        }
        // Stores the whole reply dictionary before SERVER_LIST_INFO is sent, so listeners can read
        // the list from LoginData.
        LoginData.Instance().SetServerInfoList(notification.Content);
        MessageController.Instance.SendNotification(LoginModule.SERVER_LIST_INFO, this);
    }

    private void ShowTipQuit(string msg)
    {
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Single, string.Empty, msg, () =>
        {
            Application.Quit();
        });
    }

    /// <summary>
    /// Asks the login server which servers hold roles for this account; the reply is stored in
    /// LoginData.
    /// </summary>
    public void RequestRoleServerInfo()
    {
        string accountId = LoginData.Instance().GetAccountID();
        string args = string.Format("?account={0}", accountId);

        HttpReqNotification request = new HttpReqNotification();
        request.AddCallBack(ReceiveRoleServerInfo);
        HttpUtil.sendToLoginServerHttpMessage(ProtocolKey.REQ_ROLE_SERVER_LIST, request, args);
    }

    void ReceiveRoleServerInfo(Notification notification)
    {
        // This reply closes the connecting UI even though RequestRoleServerInfo does not open it.
        UIManager.CloseConnectingUI();
        LoginData.Instance().SetRoleServerList(notification.Content);
    }

    /// <summary>
    /// Final step of the role login: stores the reply, syncs time, applies player data and then
    /// either enters a scene now or defers that to OnUpdate.
    /// </summary>
    private void LoginHandler(Command cmd)
    {
        Res_SC_LoginMessage msg = cmd.data as Res_SC_LoginMessage;
        mLoginMsg = msg;
        long current = Utilities.GetClientUnixTimeInMs();
        // Offset is local time minus the server's land time in ms; local 1,000,500 and LandTime
        // 1,000,000 give 500.
        mServerTimerOffSet = current - mLoginMsg.LandTime;

        PlayerSelf.Instance.SetData(mLoginMsg);
        Singleton<Service>.Instance.FinishLogin((uint)mLoginMsg.SessionID);
        string today = System.DateTime.Now.ToString("yyyyMMdd");
        // The key includes the role id, so it must be read after SetData fills PlayerSelf; the
        // check compares before overwriting, so only the first login of a local day per role sees
        // true.
        IsDayFirstLogin = PlayerPrefs.GetString("LastLoginDay" + PlayerSelf.Instance.RoleID, string.Empty) != today;
        PlayerPrefs.SetString("LastLoginDay" + PlayerSelf.Instance.RoleID, today);

        // If prototype XML is not parsed yet, mIsloadData stays false and OnUpdate runs the same
        // three steps once parsing completes.
        if (PrototypeManager.GetInstance().mPaseXmlComplete)
        {
            afterParseXmlInitData();
            mIsloadData = true;
            EnterSceneAfterLoadXmlData();
            UIManager.CloseConnectingUI();
        }
        else
        {
            mIsloadData = false;
            UIManager.OpenConnectingUI();
        }
    }


    private void afterParseXmlInitData()
    {
        // Turning this on starts the heartbeat in OnUpdate.
        mIsRoleLogin = true;
        Notification notification = MessageController.Instance.getNotification(LOGIN_SUCCESS_PRE_ENTER_SCENE, this);
        notification.Send();
        loginSuccessWaitEnterFirstSceneFlag = true;
        LoginSuccessRequest();
    }

    /// <summary>
    /// Checks pending purchase orders for the role, then picks the first scene from the teaching
    /// line.
    /// </summary>
    private void EnterSceneAfterLoadXmlData()
    {
        //检查订单
        Google_InApp_billing.Instatce.CheckOrder(PlayerSelf.Instance.RoleID.ToString());

        //进入场景
        TeachingModule teachModule = ModuleManager.Instance.GetModule<TeachingModule>() as TeachingModule;
        teachModule.InitLineID();
        // LineID 0 or above 4 goes to the main scene; 1 to 4 enter local dungeon 1000, so LineID 3
        // enters the dungeon and 5 the main scene.
        if (teachModule.LineID > 4 || teachModule.LineID == 0)
        {
            Singleton<SceneManager>.Instance.EnterMainScene();
        }
        else
        {
            ModuleManager.Instance.GetModule<MainTranscriptModule>().EnterLocalDungeon(1000);
        }

        ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("54");
    }

    private void LoginSuccessRequest()
    {
        RequestCommand rc = new RequestCommand();
        // protoID is a static field on RequestCommand, so it is set right before this Send.
        RequestCommand.protoID = ProtocolKey.LOGIN_CONNECT_SUCCESS_CS;
        rc.Send();
    }
    #endregion

    //检查type是否是baseType的子类型
    public bool IsSubClassOf(Type type, Type baseType)
    {
        // Starts from the base type, so a type is never counted as its own subclass; interfaces
        // are not checked.
        Type tmp = type.BaseType;
        while (tmp != null)
        {
            if (tmp.Equals(baseType))
            {
                return true;
            }
            tmp = tmp.BaseType;
        }
        return false;
    }

    /// <summary>
    /// Only the dictionary's count is used. Entries come out in groups of ten, newest first: 25
    /// servers give i = 3, 2, 1, that is 21-30, 11-20 and 1-10. An exact multiple such as 20 still
    /// yields a top group of 21-30, and an empty dictionary yields the single group 1-10.
    /// </summary>
    public List<ServerListEntity> GenerateServerNameList(Dictionary<int, ServerInfo> dic)
    {
        List<ServerListEntity> list = new List<ServerListEntity>();
        int count = dic.Count;
        for (int i = count / 10 + 1; i > 0; i--)
        {
            int begin = (i - 1) * 10 + 1;
            int end = i * 10;
            // The localized format receives the first and last number of each group.
            string serverName = string.Format(Utilities.GetLanguage("Key_1999"), begin, end);
            ServerListEntity item = new ServerListEntity();
            item.startIndex = begin;
            item.name = serverName;
            list.Add(item);
        }
        return list;
    }

    protected override void OnRelease()
    {
        mLoginModelInfoDic.Clear();
        mLoginStateDic.Clear();
        mLoginModelInfoDic = null;
        mLoginStateDic = null;
    }

    /// <summary>
    /// Sends the client game version with the announcement request and opens the connecting UI,
    /// which this method does not close.
    /// </summary>
    public void SendAnnouncementMsg()
    {
        Notification notification = MessageController.Instance.getNotification("login_announcement", this);
        notification["version"] = GameData.GetValue<string>(GameDataKey.GameVersion);
        notification.Send(true, true);
        UIManager.OpenConnectingUI();
    }

    private void resetDataWhenLogoutRoleOrAccount()
    {
        // Clears handlers for every module, not just this one, so the login handlers must be
        // re-added before modules reload or login replies would go unhandled.
        MessageController.Instance.RemoveAllNotification();
        CommandManager.UnRegisterAll();
        Singleton<Service>.Instance.Initialize();
        AddNotificationAndRegisterCmd();
        ModuleManager.Instance.ReloadAllModules(false);
        PELROZO.ShowPageManager.Release();
        Game.Instance.ReLoginGame();
    }

    /// <summary>
    /// Closes the socket before the reset, then clears token and both login flags so the next
    /// attempt authenticates from the start.
    /// </summary>
    public void LogoutCurAccount()
    {
        CommandManager.Instance.close();
        resetDataWhenLogoutRoleOrAccount();
        token = string.Empty;
        mIsAccountLoginSuccess = false;
        mIsRoleLogin = false;
        loginScenePurpose = EnterLoginScenePurpose.LOGOUT_ACCOUNT;
        // Enters the login scene only when not already in it; ON_LOGIN_ERROR is sent either way.
        if (Singleton<SceneManager>.Instance.CurrentScene.SceneType != EnumSceneType.Login)
        {
            Singleton<SceneManager>.Instance.EnterLoginScene();
        }
        SendNotification(ON_LOGIN_ERROR);
    }

    public void SendCompleteNewPlayerGameLevelMsg()
    {
        Notification notification = MessageController.Instance.getNotification("completeNewPlayerGameLevel", this);
        notification.Send(true, true);
    }

    public void OnUpdate(float deltaTime)
    {
        UpdateServerTime(deltaTime);
        // Completes the scene entry that LoginHandler deferred while prototype XML was still
        // parsing; mIsloadData goes true so it runs once.
        if (PrototypeManager.GetInstance().mPaseXmlComplete && !mIsloadData)
        {
            afterParseXmlInitData();
            mIsloadData = true;
            EnterSceneAfterLoadXmlData();
            UIManager.CloseConnectingUI();
        }

        // Skipped when another device took the account, since that path logs out through its own
        // tooltip.
        if (mConnectErrorLogout && !IsOtherUserLogin)
        {
            loginScenePurpose = EnterLoginScenePurpose.LOGOUT_ACCOUNT;
            LogoutCurAccount();
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_018"));
            mConnectErrorLogout = false;
        }

        if (!mIsRoleLogin)
        {
            return;
        }
        // Uses unscaled time, so heartbeats keep their pace when game time is scaled.
        heartBeatTime += Time.unscaledDeltaTime;
        // Because the counter starts at 1000, the first frame after role login sends at once;
        // after that one goes out when more than 5 seconds have built up, carrying them in ms,
        // e.g. 5.02 s sends 5020.
        if (heartBeatTime > 5.0f)
        {
            ReqHeartBeat((long)(heartBeatTime * 1000));
            heartBeatTime = 0;
        }
    }

    /// <summary>
    /// Converts the frame time in seconds to whole milliseconds, dropping the fraction: 0.0166 s
    /// adds 16 ms.
    /// </summary>
    private void UpdateServerTime(float time)
    {
        long l = (long)(time * 1000);
        Utilities.ServerTime += l;
    }

    private float heartBeatTime = 1000f;//第一次绝对会发
    public void ReqHeartBeat(long heartBeatTime)
    {
        Req_CS_HeartBeatCmd cmd = new Req_CS_HeartBeatCmd();
        (cmd.data as Req_CS_HeartBeat).RoleID = PlayerSelf.Instance.RoleID;
        (cmd.data as Req_CS_HeartBeat).Timestamp = heartBeatTime;
        cmd.Send();
    }
    /// <summary>
    /// Replaces the locally advanced server time with the server's value on each heartbeat reply.
    /// </summary>
    private void ResHeartBeatHandler(Command cmd)
    {
        Res_CS_HeartBeat msg = cmd.data as Res_CS_HeartBeat;
        Utilities.ServerTime = msg.Time;
    }

    public void ReqCreateRoleName(string name)
    {
        Req_CreateRoleNameCmd cmd = new Req_CreateRoleNameCmd();
        (cmd.data as Req_CreateRoleName).Name = name;
        cmd.Send();
    }
    /// <summary>
    /// Forwards the raw reply as the CREATE_NAME notification payload.
    /// </summary>
    private void ResCreateRoleName(Command cmd)
    {
        Res_CreateRoleName msg = cmd.data as Res_CreateRoleName;
        MessageController.Instance.SendNotification(CREATE_NAME, this, msg);
    }

    public enum EnterLoginScenePurpose
    {
        START_GAME = 0,
        LOGOUT_ROLE,
        LOGOUT_ACCOUNT
    }

    private void ResLoginFromOthorUser(Command cmd)
    {
        // Set before the tooltip so OnUpdate's connection-error logout stays off while the player
        // reads it; the logout runs only on confirm.
        IsOtherUserLogin = true;
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Single, string.Empty, Utilities.GetLanguage("code_103"), () =>
        {
            LogoutCurAccount();
        });
    }

    #region Platform
    /// <summary>
    /// Name and password are RSA-encrypted, then URL-escaped; the plain values are kept in fields
    /// because the response callback receives only the reply.
    /// </summary>
    public void PlatformAccountRegister(string name, string password)
    {
        UIManager.OpenConnectingUI();

        registerName = name;
        registerPassword = password;

        string s_account = WWW.EscapeURL(Utilities.RSAEncrypt(name));
        string s_pwd = WWW.EscapeURL(Utilities.RSAEncrypt(password));
        HttpReqNotification request = new HttpReqNotification();

        string url = string.Format("?username={0}&password={1}&appId={2}", s_account, s_pwd, GameData.GetStringValue(GameDataKey.AppId));

        request.AddCallBack(PlatformAccountRegisterResponse);
        HttpUtil.SendToPlatformHttpMessage(ProtocolKey.REGISTER_ANNCOUNCEMENT, request, url);
    }

    private void PlatformAccountRegisterResponse(Notification notification)
    {
        UIManager.CloseConnectingUI();
        GameDebug.Log("【平台相关】 账号注册返回");
        Dictionary<string, object> jd = (Dictionary<string, object>)notification.Content;
        if (jd != null)
        {
            // A reply with no "code" key does nothing beyond closing the connecting UI.
            if (jd.ContainsKey("code"))
            {
                long result = (long)jd["code"];
                // Any code other than 1 shows the server's message and runs the same error path as
                // an SDK failure, which clears the token.
                if (result != 1)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(jd["msg"].ToString());
                    LoginProcess0_2_OnSDKLoginError(jd["msg"].ToString());
                    return;
                }

                GameDebug.Log("【平台相关】 账号注册成功");
                LoginData.Instance().SetPassWord(registerPassword);//这里的Password为未经md5加密的明文密码
                LoginData.Instance().SetAccountName(registerName);
                Dictionary<string, object> data = (Dictionary<string, object>)jd["data"];
                LoginData.Instance().SetAccountID(data);
                LoginData.Instance().SetLoginTime(data);
                LoginData.Instance().SetLoginType(LoginType.Platform);
                // The server-issued token is handed to SDKManager, the same hand-off the visitor
                // and Facebook logins use.
                SDKManager.Instance().OnSDKGetToken(data["token"].ToString());
            }
        }
        else
        {
            platformLoginError();
        }
    }
    private string registerName;
    private string registerPassword;

    /// <summary>
    /// state decides whether the current session is logged out once this login succeeds.
    /// </summary>
    public void PlatformAccountLogin(string name, string password, LoginAccountState state)
    {
        UIManager.OpenConnectingUI();
        loginName = name;
        loginPassword = password;
        loginState = state;
        string s_account = WWW.EscapeURL(Utilities.RSAEncrypt(name));
        string s_pwd = WWW.EscapeURL(Utilities.RSAEncrypt(password));
        HttpReqNotification request = new HttpReqNotification();
        string url = string.Format("?account={0}&password={1}&appId={2}", s_account, s_pwd, GameData.GetStringValue(GameDataKey.AppId));
        request.AddCallBack(PlatformAccountLoginResponse);
        HttpUtil.SendToPlatformHttpMessage(ProtocolKey.PLATFORM_ACCOUNT_LOGIN, request, url);
    }
    private string loginName;
    private string loginPassword;
    private LoginAccountState loginState;

    private void PlatformAccountLoginResponse(Notification notification)
    {
        UIManager.CloseConnectingUI();
        GameDebug.Log("【平台相关】 账号登录返回");
        Dictionary<string, object> jd = (Dictionary<string, object>)notification.Content;
        if (jd != null)
        {
            if (jd.ContainsKey("code"))
            {
                long result = (long)jd["code"];
                if (result != 1)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(jd["msg"].ToString());
                    LoginProcess0_2_OnSDKLoginError(jd["msg"].ToString());
                    return;
                }
                GameDebug.Log("【平台相关】 账号登录成功");
                LoginData.Instance().SetPassWord(loginPassword);//这里的Password为未经md5加密的明文密码
                LoginData.Instance().SetAccountName(loginName);
                Dictionary<string, object> data = (Dictionary<string, object>)jd["data"];
                LoginData.Instance().SetAccountID(data);
                LoginData.Instance().SetLoginTime(data);
                string loginType = data["loginType"].ToString();
                LoginData.Instance().SetLoginType(LoginType.Platform);
                // LogoutCurAccount clears the token and login flags, so it runs before the new
                // token is handed over.
                if (loginState == LoginAccountState.ChangeAccount)
                {
                    LogoutCurAccount();
                }
                SDKManager.Instance().OnSDKGetToken(data["token"].ToString());
                ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("48");
            }
        }
        else
        {
            platformLoginError();
        }
    }

    /// <summary>
    /// Logs in by device identity only; the device id is RSA-encrypted and URL-escaped like account
    /// credentials.
    /// </summary>
    public void PlatformVisitorLogin()
    {
        UIManager.OpenConnectingUI();

        string deviceId = WWW.EscapeURL(Utilities.RSAEncrypt(SystemInfo.deviceUniqueIdentifier));
        string url = string.Format("?deviceId={0}&appId={1}", deviceId, GameData.GetStringValue(GameDataKey.AppId));
        HttpReqNotification request = new HttpReqNotification();
        request.AddCallBack(PlatformVisitorLoginResponse);
        HttpUtil.SendToPlatformHttpMessage(ProtocolKey.PLATFORM_VISITOR_LOGIN, request, url);
    }

    public void PlatformVisitorLoginResponse(Notification notification)
    {
        UIManager.CloseConnectingUI();
        GameDebug.Log("【平台相关】 游客登录返回");
        Dictionary<string, object> jd = (Dictionary<string, object>)notification.Content;
        if (jd != null)
        {
            if (jd.ContainsKey("code"))
            {
                long result = (long)jd["code"];
                if (result != 1)
                {
                    Singleton<UIManager>.Instance.ShowTextTip(jd["msg"].ToString());
                    LoginProcess0_2_OnSDKLoginError(jd["msg"].ToString());
                    return;
                }
                GameDebug.Log("【平台相关】 游客登录成功");
                // A visitor login stores account id, login time and type, but no account name or
                // password.
                Dictionary<string, object> data = (Dictionary<string, object>)jd["data"];
                LoginData.Instance().SetAccountID(data);
                LoginData.Instance().SetLoginTime(data);
                LoginData.Instance().SetLoginType(LoginType.Visitor);
                SDKManager.Instance().OnSDKGetToken(data["token"].ToString());
                ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("48");
                MyGameEventSDKHelper.LoginSucceed();
            }
        }
        else
        {
            platformLoginError();
        }
    }

    /// <summary>
    /// The token is cleared and ON_LOGIN_ERROR sent only after the player confirms the tooltip.
    /// </summary>
    private void platformLoginError()
    {
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Single, string.Empty, Utilities.GetLanguage("denglu_018"), () =>
        {
            token = string.Empty;
            SendNotification(LoginModule.ON_LOGIN_ERROR);
        });
    }
    public void FacebookAndroidLogin()
    {
        MyFaceBook.FBLogin(OnFBLoginSucced, OnFBLoginFaild);
    }

    /// <summary>
    /// Puts the Facebook user id and last refresh time in a dictionary so the same LoginData
    /// setters used for platform replies can store them.
    /// </summary>
    private void OnFBLoginSucced(AccessToken token)
    {
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("accountId", token.UserId);
        data.Add("loginTime", token.LastRefresh);
        LoginData.Instance().SetAccountID(data);
        LoginData.Instance().SetLoginTime(data);
        LoginData.Instance().SetLoginType(LoginType.FacebookAndroid);
        SDKManager.Instance().OnSDKGetToken(token.TokenString);
        MyGameEventSDKHelper.LoginSucceed();
    }

    /// <summary>
    /// A cancelled login takes the same error path as a failed one; isCancel is not checked.
    /// </summary>
    private void OnFBLoginFaild(bool isCancel, string errorInfo)
    {
        LoginProcess0_2_OnSDKLoginError(errorInfo);
        GameDebug.LogError("FB登录失败");
    }
    #endregion

    public int mIsShow;

}

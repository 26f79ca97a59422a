/*
 * Drives the login screen. OnAwake finds the widgets, wires the button handlers, hides the main
 * group and shows the debug-only buttons when debug mode is on. OnActive registers four message
 * handlers, hides or shows buttons for the current login state, starts the module's SDK login
 * check and fades the screen in after the logo animation. The handlers then switch between two
 * exclusive button sets: logged-out (visitor, Facebook, agreement toggle) and logged-in (login,
 * choose server, debug buttons). The server label and status icon follow LoginData.serverInfo.
 * OnHide removes exactly the handlers AddNotification adds, so the two must change together.
 */
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using System.Collections.Generic;
using Spine;
using System.Collections;



namespace PELROZO
{
    public class LoginUI : BaseUIWithCommonFunc
    {
        private SkeletonGraphic mSpine_Logo;//logo

        private CanvasGroup canvasGroup;//Canvas_group

        private Text mVerText;

        private Button LoginBtn;
        private Button VisitorLoginBtn;//游客登录
        private Button FbBtn;
        private Button RegisterBtn;
        private Button LoginTestBtn;
        private Button ChooseServerBtn;
        private Text txt_serverName;
        private Toggle UserAgreementToggle;
        private RichText richText;
        private Image serverStateImage;

        private LoginModule loginModule;

        /// <summary>
        /// Read once in OnAwake from the debug-mode flag. ChangeUIState checks it again because
        /// ResetUIState hides the register and test buttons along with all the others.
        /// </summary>
        private bool registerIsCanUse = false;  // 是否显示注册按钮，显示账户按钮

        public LoginUI() : base(UIType.Normal, UIMode.HideOther, UICollider.None)
        {
            uiPath = "Prefab/UI/LoginUI/LoginUI";
        }

        protected override void OnAwake()
        {
            mVerText = Utilities.GetChild<Text>(mTransform, "Text_ver");

            mSpine_Logo = Utilities.GetChild<SkeletonGraphic>(mTransform, "logo");

            canvasGroup = Utilities.GetChild<CanvasGroup>(mTransform, "main");

            LoginBtn = Utilities.GetChild<Button>(mTransform, "LoginBtn", LoginBtnOnClick);
            VisitorLoginBtn = Utilities.GetChild<Button>(mTransform, "btn_visitorLogin", VisitorLoginOnClick);
            FbBtn = Utilities.GetChild<Button>(mTransform, "btn_fbLogin", FbLoginOnClick);
            ChooseServerBtn = Utilities.GetChild<Button>(mTransform, "btn_ChooseServer", ChooseServerOnClick);
            txt_serverName = Utilities.GetChild<Text>(mTransform, "txt_serverName");

            UserAgreementToggle = Utilities.GetChild<Toggle>(mTransform, "toogle_UserAgreement");
            richText = Utilities.GetChild<RichText>(mTransform, "toogle_UserAgreement/Label");
            richText.SetUserAndPrivacyContent();

            serverStateImage = Utilities.GetChild<Image>(mTransform, "state_image");

            // The main group starts fully transparent. Only the FadeIn callback raises it to 1,
            // after the logo's "Open" animation ends.
            canvasGroup.alpha = 0f;

            RegisterBtn = Utilities.GetChild<Button>(mTransform, "btn_registerTest", RegisterOnClick);
            LoginTestBtn = Utilities.GetChild<Button>(mTransform, "btn_loginTest", LoginTestOnClick);
            registerIsCanUse = GameData.GetValue<bool>(GameDataKey.isDebugModel);
            RegisterBtn.gameObject.SetActive(registerIsCanUse);
            LoginTestBtn.gameObject.SetActive(registerIsCanUse);

            AudioManager.Instance.BGM.PlayBGM(1, true, -1f, -1f);
        }

        /// <summary>
        /// Handlers are registered before the login check starts, so messages raised by the calls
        /// below reach this UI. CheckUIState sets the first button set before LoginProcess0 can
        /// change it.
        /// </summary>
        protected override void OnActive()
        {
            //设置UI的可见性;
            AddNotification();
            UIManager.CloseConnectingUI();
            ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("23");

            this.loginModule = ModuleManager.Instance.GetModule<LoginModule>();
            CommandManager.Instance.close();
            CheckUIState();
            loginModule.LoginProcess0_CheckUseSDKLogin();
            // The toggle is on only when the stored agreement value equals
            // RegisterUserAgreement.Agree. Any other stored value leaves it off.
            UserAgreementToggle.isOn = LoginData.Instance().GetUserAgreement() == (int)RegisterUserAgreement.Agree;
            // 设置标签
            string dataVerStr = GameData.GetValue<string>(GameDataKey.GameVersion) + (GameData.GetValue<bool>(GameDataKey.isDebugModel) ? ".test" : string.Empty); // 数据版本号
            // The label gets ".test" appended to the data version in debug mode. With a game data
            // version of 1.2 in debug mode, the middle part reads "c1.2.test", followed by r and
            // the local resources code.
            mVerText.text = string.Format("ver: {0} [c{1}r{2}]", Application.version, dataVerStr, MyGame.VersionControl.GetLocalResourcesCode());

            // Runs on UIRoot.Instance, which starts the coroutine on this UI's behalf.
            UIRoot.Instance.StartCoroutine(FadeIn());
        }

        /// <summary>
        /// Handlers added in AddNotification are removed here so the message controller does not
        /// hold this UI.
        /// </summary>
        protected override void OnHide()
        {
            //清除数据时需要删除代理对象,防止对象被UI持有无法释放内存;
            MessageController.Instance.RemoveNotification("account_response", OnAccountLoginResponse);
            MessageController.Instance.RemoveNotification(LoginModule.ON_LOGIN_ERROR, OnLoginError);
            MessageController.Instance.RemoveNotification("serverListInfo", OnReceiveServeInfo);
            MessageController.Instance.RemoveNotification("GetServerListInfo", OnGetServerListInfo);
        }



        /// <summary>
        /// Waits 0.2 s and plays "Open" once. When it completes, "Standby" loops and the canvas
        /// group fades from 0 to 1 over 1.5 s, so the buttons only become visible after the intro.
        /// </summary>
        private IEnumerator FadeIn()
        {
            yield return new WaitForSeconds(0.2f);
            TrackEntry trackEntry = mSpine_Logo.AnimationState.SetAnimation(0, "Open", false);
            trackEntry.Complete += (TrackEntry entry) =>
            {
                mSpine_Logo.AnimationState.SetAnimation(0, "Standby", true);
                canvasGroup.DOFade(1f, 1.5f);

            };
        }

        private void OnGetServerListInfo(Notification msg)
        {
            GetServeList();
        }

        private void OnReceiveServeInfo(Notification msg)
        {
            SetUIInfo();
        }

        /// <summary>
        /// Hides the server button while the list is requested. SetUIInfo shows it again when the
        /// "serverListInfo" message arrives.
        /// </summary>
        private void GetServeList()
        {
            ChooseServerBtn.gameObject.SetActive(false);
            loginModule.RequestServerInfos();
        }

        /// <summary>
        /// Picks the server to show. A non-zero last server id selects that server, otherwise the
        /// first shown server is used. A result with ServerID 0 falls back to the first key of
        /// dicAllServer.
        /// </summary>
        private void SetUIInfo()
        {
            ServerInfo serverInfo;
            int LastServerId = LoginData.Instance().GetLastServerId();
            if (LastServerId != 0)
            {
                serverInfo = LoginData.Instance().GetServeInfo(LastServerId);
            }
            else
            {
                serverInfo = LoginData.Instance().GetFirstShowServerInfo();
            }

            if (serverInfo.ServerID == 0)
            {
                List<int> keys = new List<int>(LoginData.Instance().dicAllServer.Keys);
                int key = keys[0];
                serverInfo = LoginData.Instance().dicAllServer[key];
            }

            // Stored in LoginData so that LoginBtnOnClick's maintenance check and
            // OnAccountLoginResponse use the same server.
            LoginData.Instance().serverInfo = serverInfo;

            txt_serverName.text = serverInfo.ServerName;
            SetServerStateImage(serverInfo);
            ChooseServerBtn.gameObject.SetActive(true);
        }



        /// <summary>
        /// Smooth maps to the normal icon, Busy and Maintain share one icon, and Full has its own.
        /// Any other status keeps the previous sprite, but its native size is still reapplied.
        /// </summary>
        private void SetServerStateImage(ServerInfo serverInfo)
        {
            if (serverInfo.Status == (int)serverstate.ServerSmooth)
            {
                serverStateImage.sprite = ResourcesManager.LoadUISprite("Login/Sever_Normal");
            }
            else if (serverInfo.Status == (int)serverstate.ServerBusy || serverInfo.Status == (int)serverstate.ServerMaintain)
            {
                serverStateImage.sprite = ResourcesManager.LoadUISprite("Login/Sever_Vindicate");
            }
            else if (serverInfo.Status == (int)serverstate.ServerFull)
            {
                serverStateImage.sprite = ResourcesManager.LoadUISprite("Login/Sever_Full");
            }
            serverStateImage.SetNativeSize();
        }

        /// <summary>
        /// 账号登录
        /// </summary>
        private void LoginBtnOnClick()
        {
            // A server in maintenance blocks login with a tip before anything is logged or sent.
            if (LoginData.Instance().serverInfo.Status == (int)serverstate.ServerMaintain)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("serverstate_005"));
                return;
            }
            //源码上传记录
            ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("53");
            // Without a successful account login, the flow restarts at step 0. With one, only the
            // server connection and role request remain.
            if (!this.loginModule.IsAccountLoginSuccess())
            {
                this.loginModule.LoginProcess0_CheckUseSDKOrAccountLogin();
            }
            else
            {
                // Step 2 connects the command manager before step 3 asks for the user's role on
                // the chosen server.
                loginModule.LoginProcess2_CommandManagerConnect();
                loginModule.LoginProcess3_ReqUserGameRoleInServer();
            }
        }

        /// <summary>
        /// Switches to the logged-in button set and refreshes the server label and icon from
        /// LoginData. It also closes the register and test account pages that may have led to this
        /// login.
        /// </summary>
        private void OnAccountLoginResponse(Notification msg)
        {
            // 登陆成功 刷新登录界面UI
            ChangeUIState(true);
            ServerInfo serverInfo = LoginData.Instance().serverInfo;
            txt_serverName.text = serverInfo.ServerName;
            SetServerStateImage(serverInfo);
            CloseOtherUI();
        }

        /// <summary>
        /// 关闭登录界面注册和内测账户界面
        /// </summary>
        private void CloseOtherUI()
        {
            // Each page is closed only when UIManager reports it as open.
            var registerUI = UIManager.GetUI<LoginRegisterUI>();
            if (registerUI != null)
            {
                UIManager.ClosePage<LoginRegisterUI>();
            }
            var accountUI = UIManager.GetUI<LoginAccountUI>();
            if (accountUI != null)
            {
                UIManager.ClosePage<LoginAccountUI>();
            }
        }

        private void ChooseServerOnClick()
        {
            UIManager.ShowPage<ChooseServerUI>(null);
            ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("49");
        }

        /// <summary>
        /// 游客登录按钮点击事件
        /// </summary>
        private void VisitorLoginOnClick()
        {
            // The agreement toggle must be on. Otherwise a tip is shown and no login type is
            // recorded.
            if (!UserAgreementToggle.isOn)
            {
                //显示提示面板
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_021"));
                return;
            }
            // Reports login type 0 even when an account is already logged in. In that case nothing
            // else happens.
            MyGameEventSDKHelper.LoginType(0);
            if (!loginModule.IsAccountLoginSuccess())
            {
                LoginData.Instance().SetLoginType(LoginType.Visitor);
                this.loginModule.LoginProcess0_CheckUseSDKOrAccountLogin();
                //源码上传记录
                ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("39");
            }
        }




        private void FbLoginOnClick()
        {
            if (!UserAgreementToggle.isOn)
            {
                //显示提示面板
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("denglu_021"));
                return;
            }
            // Same flow as the visitor button, but it reports type 2 and stores
            // LoginType.FacebookAndroid before restarting the login process.
            MyGameEventSDKHelper.LoginType(2);
            if (!loginModule.IsAccountLoginSuccess())
            {
                LoginData.Instance().SetLoginType(LoginType.FacebookAndroid);
                this.loginModule.LoginProcess0_CheckUseSDKOrAccountLogin();
                //源码上传记录
                ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("39");
            }
        }

        private void RegisterOnClick()
        {
            UIManager.ShowPage<LoginRegisterUI>(null);
        }

        private void LoginTestOnClick()
        {
            UIManager.ShowPage<LoginAccountUI>(LoginAccountUIEnum.Test);
        }



        /// <summary>
        /// A stored login type of -2 shows the logged-out buttons. Any other value leaves every
        /// button hidden until account_response or a login error calls ChangeUIState.
        /// </summary>
        private void CheckUIState()
        {
            ResetUIState();

            int loginType = LoginData.Instance().GetLoginType();
            if (loginType == -2)
            {
                // 账号未登录
                ChangeUIState(false);
            }
        }

        /// <summary>
        /// ResetUIState runs first, so the logged-in and logged-out sets are never visible
        /// together.
        /// </summary>
        private void ChangeUIState(bool isLoginSuccess)
        {
            this.ResetUIState();
            if (isLoginSuccess)
            {
                ChooseServerBtn.gameObject.SetActive(true);
                this.LoginBtn.gameObject.SetActive(true);
                if (registerIsCanUse)
                {
                    this.RegisterBtn.gameObject.SetActive(true);
                }
                if (registerIsCanUse)
                {
                    this.LoginTestBtn.gameObject.SetActive(true);
                }
            }
            else
            {
                // 3种选择方式的按钮显示
                this.VisitorLoginBtn.gameObject.SetActive(true);
                this.FbBtn.gameObject.SetActive(true);
                this.UserAgreementToggle.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Hides all seven login controls. Callers then show only the set they need.
        /// </summary>
        private void ResetUIState()
        {
            this.LoginBtn.gameObject.SetActive(false);
            this.VisitorLoginBtn.gameObject.SetActive(false);
            this.FbBtn.gameObject.SetActive(false);
            this.RegisterBtn.gameObject.SetActive(false);
            this.LoginTestBtn.gameObject.SetActive(false);
            this.ChooseServerBtn.gameObject.SetActive(false);
            this.UserAgreementToggle.gameObject.SetActive(false);
        }

        /// <summary>
        /// Closes the command manager connection, goes back to the logged-out choices and closes
        /// the register and account pages.
        /// </summary>
        private void OnLoginError(Notification notify)
        {
            CommandManager.Instance.close();
            ChangeUIState(false);
            CloseOtherUI();
        }

        /// <summary>
        /// Public and called from OnActive. Every name added here must also be removed in OnHide,
        /// or the message controller keeps references to this UI.
        /// </summary>
        public void AddNotification()
        {
            MessageController.Instance.AddNotification("account_response", OnAccountLoginResponse);
            MessageController.Instance.AddNotification(LoginModule.ON_LOGIN_ERROR, OnLoginError);
            MessageController.Instance.AddNotification("serverListInfo", OnReceiveServeInfo);
            MessageController.Instance.AddNotification("GetServerListInfo", OnGetServerListInfo);
        }
    }
}

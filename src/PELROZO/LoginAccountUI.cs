/*
 * Shows the account login pop-up. OnActive reads the page data as a LoginAccountUIEnum mode. The
 * login button sends the typed account and password to LoginModule.PlatformAccountLogin, and the
 * mode decides the checking and the login state.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace PELROZO
{
	public class LoginAccountUI : BaseUI
	{
		private Button closeBtn;

		private Button loginBtn;

		private InputField accountInput;

		private InputField passwordInput;

		private LoginAccountUIEnum type;

		public LoginAccountUI()
			: base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
		{
			uiPath = "Prefab/UI/LoginUI/LoginAccountUI";
		}

		protected override void OnAwake()
		{
			base.OnAwake();
			closeBtn = Utilities.GetChild<Button>(mTransform, "LoginAccountUI/CloseBtn");
			closeBtn.onClick.AddListener(onClickCloseBtn);
			loginBtn = Utilities.GetChild<Button>(mTransform, "LoginAccountUI/LoginBtn");
			loginBtn.onClick.AddListener(onClickLoginBtn);
			accountInput = Utilities.GetChild<InputField>(mTransform, "LoginAccountUI/Center/InputUserName");
			passwordInput = Utilities.GetChild<InputField>(mTransform, "LoginAccountUI/Center/InputPassword");
		}

		protected override void OnActive()
		{
			base.OnActive();
			// If the data is not the enum, type keeps its earlier value and initUI is skipped.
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
		}

		private void onClickCloseBtn()
		{
			// Closes only this page instance.
			UIManager.ClosePage(this);
		}

		private void onClickLoginBtn()
		{
			// Test logins skip the mail and password check; Login checks them and logs point 27.
			if (type == LoginAccountUIEnum.Test)
			{
				ModuleManager.Instance.GetModule<LoginModule>().PlatformAccountLogin(accountInput.text, passwordInput.text, LoginAccountState.Normal);
			}
			else if (type == LoginAccountUIEnum.Login)
			{
				if (Utilities.CheckMailLoginAccount(accountInput.text, passwordInput.text))
				{
					ModuleManager.Instance.GetModule<LoginModule>().PlatformAccountLogin(accountInput.text, passwordInput.text, LoginAccountState.Normal);
					ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("27");
				}
			}
			else if (Utilities.CheckMailLoginAccount(accountInput.text, passwordInput.text))
			{
				ModuleManager.Instance.GetModule<LoginModule>().PlatformAccountLogin(accountInput.text, passwordInput.text, LoginAccountState.ChangeAccount);
			}
		}
	}
}

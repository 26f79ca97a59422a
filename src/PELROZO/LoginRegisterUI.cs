/*
 * Shows the registration pop-up. The register button checks the username, password and
 * confirmation with Utilities.CheckUserAccount. Only if that check passes does it ask LoginModule
 * to register, passing the username and password. The close button closes the page.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace PELROZO
{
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
			// Every child is found by a path under LoginRegisterUI.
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
			// The confirmation is used only in this check and is not sent.
			if (Utilities.CheckUserAccount(userNameInput.text, passwordInput.text, surePasswordInput.text))
			{
				ModuleManager.Instance.GetModule<LoginModule>().PlatformAccountRegister(userNameInput.text, passwordInput.text);
			}
		}
	}
}

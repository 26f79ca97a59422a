/*
 * First step of changing the bound mail, where the player proves access to the current address.
 * The code button sends a code to the account name from LoginData. The next button submits that
 * code with the stored password under CheckOriginalMail. There is no address field on this page,
 * and it closes itself when "CHECK_CODE" is notified while it is active.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using Google.Protobuf;
using Google.Protobuf.Collections;
public class ChangeMailUI : BaseUI
{
    #region 私有成员
    private Button nextBtn;
    private Button codeBtn;
    private Button closeBtn;
    private InputField codeInput;
    #endregion

    #region 自用变量
    SettingModule settingModule;
    #endregion

    public ChangeMailUI() :base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/SettingUI/ChangeMailUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        nextBtn = Utilities.GetChild<Button>(mTransform, "LoginVisitorBindUI/BindBtn");
        nextBtn.onClick.AddListener(onClickNextBtn);
        codeBtn = Utilities.GetChild<Button>(mTransform, "LoginVisitorBindUI/Center/CodeBtn");
        codeBtn.onClick.AddListener(onClickCodeBtn);
        closeBtn = Utilities.GetChild<Button>(mTransform, "LoginVisitorBindUI/CloseBtn");
        closeBtn.onClick.AddListener(onClickCloseBtn);

        codeInput = Utilities.GetChild<InputField>(mTransform, "LoginVisitorBindUI/Center/InputCode");

        settingModule = ModuleManager.Instance.GetModule<SettingModule>();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Registered only while the page is active; OnHide removes the same handler.
        MessageController.Instance.AddNotification("CHECK_CODE", new ControllerHandler(onCheckCode));
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("CHECK_CODE", new ControllerHandler(onCheckCode));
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
    /// 下一步按钮
    /// </summary>
    private void onClickNextBtn()
    {
        // Only the code format is checked locally; an empty or malformed code shows the
        // "shezhi_021" tip and sends nothing.
        if(!Utilities.ValidationCode(codeInput.text))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_021"));
            return;
        }
        string accountName = LoginData.Instance().GetAccountName();
        string passWord = LoginData.Instance().GetPassWord();
        // Passes the account name in the address slot, the same value that onClickCodeBtn sent the
        // code to.
        settingModule.CheckCode(accountName, codeInput.text, passWord, CodeCheckType.CheckOriginalMail);
    }

    private void onClickCodeBtn()
    {
        // No validation is needed because the target comes from LoginData, not from user input;
        // the button is disabled first to stop repeat sends.
        Utilities.SetButtonState(codeBtn, false);
        string accountName = LoginData.Instance().GetAccountName();
        settingModule.SendCodeToChooseMail(accountName);
    }

    private void onClickCloseBtn()
    {
        UIManager.ClosePage(this);
    }
}

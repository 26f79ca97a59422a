/*
 * Handles profile settings and account email binding. Head changes and gift codes go to the game
 * server through registered replies. Email actions are HTTP calls to the platform: their
 * parameters are RSA-encrypted, URL-escaped and put into a query string with the app ID, and their
 * callbacks close the connecting UI and treat code 1 as success. Binding and changing mail both
 * pass through CheckCode, which stores the mail, password and check type in fields. Its callback
 * uses them to continue with VisitorBindMail, open the change-mail page, or call ChangeMail. A
 * later CheckCode overwrites these stored values.
 */
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using PELROZO;

public class SettingModule : BaseObject
{
    public bool PlayerIconRedPoint { get; private set; }
    /// <summary>
    /// Set by CheckCode and read in checkCodeResponse to pick the next step after a valid code.
    /// </summary>
    private CodeCheckType codeCheckType;
    /// <summary>
    /// New address kept by ChangeMail so changeMailResponse can save it as the account name.
    /// </summary>
    private string changedMail;
    /// <summary>
    /// Mail and password from the last CheckCode. visitorBindMailResponse saves these into
    /// LoginData, not the arguments passed to VisitorBindMail.
    /// </summary>
    private string visitorBindMail = string.Empty;
    private string visitorBindPassword = string.Empty;

    public SettingModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        CommandManager.Register<Res_ChangeHeadMessageCmd>(onChangeHead);
        CommandManager.Register<Res_SC_GiftCodeExchangeCmd>(resGiftCodeExchange);
        initSettingInfo();
    }
    void initSettingInfo()
    {
             
    }
	public void ReqChangeHead(int headId)
	{
		// onChangeHead stores the reply's HeadItemTemplateID, not the headId sent here.
		Req_ChangeHeadMessageCmd reqMsg = new Req_ChangeHeadMessageCmd();
		(reqMsg.data as Req_ChangeHeadMessage).HeadItemTemplateID = headId;
		reqMsg.Send();
	}
    public void ReqGiftCodeExchange(string giftCode)
    {
        Req_CS_GiftCodeExchangeCmd cmd = new Req_CS_GiftCodeExchangeCmd();
        (cmd.data as Req_CS_GiftCodeExchange).GiftCode = giftCode;
        cmd.Send();
    }

    void onChangeHead(Command cmd)
    {
        Res_ChangeHeadMessage resMsg = cmd.data as Res_ChangeHeadMessage;
        // The local player's head is updated from the reply before UPDATE_HEAD goes out, so
        // listeners redraw with the new value.
        PlayerSelf.Instance.RoleHeadId = resMsg.HeadItemTemplateID;
        MessageController.Instance.SendNotification("UPDATE_HEAD", this);
    }

    void resGiftCodeExchange(Command cmd) 
    {
        Res_SC_GiftCodeExchange res = cmd.data as Res_SC_GiftCodeExchange;
        // Only ErrorID 0 shows the success tip; any other value shows nothing from this handler.
        if (res.ErrorID == 0)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_027"));   
        }
    }

    public void VisitorBindMail(string mail, string passWord)
    {
        GameDebug.Log("【平台相关】 游客绑定邮箱");
        // The connecting UI opened here is closed first thing in visitorBindMailResponse, before
        // the reply is checked.
        UIManager.OpenConnectingUI();
        // Each value is RSA-encrypted, then URL-escaped so the encrypted text can sit in the query
        // string built below.
        string encodeID = WWW.EscapeURL(Utilities.RSAEncrypt(LoginData.Instance().GetAccountID()));
        string encodeMail = WWW.EscapeURL(Utilities.RSAEncrypt(mail));
        string encodepsw = WWW.EscapeURL(Utilities.RSAEncrypt(passWord));
        HttpReqNotification notification = new HttpReqNotification();
        string strParam = string.Format("?accountId={0}&email={1}&password={2}&appId={3}", encodeID, encodeMail,
            encodepsw, GameData.GetStringValue(GameDataKey.AppId));
        notification.AddCallBack(visitorBindMailResponse);
        HttpUtil.SendToPlatformHttpMessage(ProtocolKey.PLATFORM_VISITOR_BIND, notification, strParam);
    }

    void visitorBindMailResponse(Notification notification)
    {
        UIManager.CloseConnectingUI();
        GameDebug.Log("【平台相关】 游客绑定邮箱返回");

        // If the content is null or has no code key, the connecting UI is already closed and no
        // tip is shown.
        Dictionary<string, object> content = (Dictionary<string, object>)notification.Content;
        if (content != null && content.ContainsKey("code"))
        {
            // The unboxing cast needs the parsed code to be a boxed long. Code 1 is success; any
            // other code shows the platform's msg text.
            long code = (long)content["code"];
            if (code != 1)
            {
                Singleton<UIManager>.Instance.ShowTextTip(content["msg"].ToString());
            }
            else
            {
                GameDebug.Log("【平台相关】 游客绑定邮箱成功");

                // Switches login to the platform account using the mail and password stored by
                // CheckCode, then tells listeners through BIND_MAID.
                LoginData.Instance().SetLoginType(LoginType.Platform);
                LoginData.Instance().SetPassWord(visitorBindPassword);
                LoginData.Instance().SetAccountName(visitorBindMail);
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_024"));
                MessageController.Instance.SendNotification("BIND_MAID", this);
            }
        }
    }

    public void SendCodeToChooseMail(string mail)
    {
        GameDebug.Log("【平台相关】 向指定邮箱发送验证码");
        UIManager.OpenConnectingUI();
        // Only the mail is sent; the received code is later passed to CheckCode.
        string encodeMail = WWW.EscapeURL(Utilities.RSAEncrypt(mail));
        HttpReqNotification notification = new HttpReqNotification();
        string strParam = string.Format("?email={0}&appId={1}", encodeMail, GameData.GetStringValue(GameDataKey.AppId));
        notification.AddCallBack(sendCodeToChooseMailResponse);
        HttpUtil.SendToPlatformHttpMessage(ProtocolKey.PLATFORM_MAIL_SEND_CODE, notification, strParam);
    }

    void sendCodeToChooseMailResponse(Notification notification)
    {
        UIManager.CloseConnectingUI();
        GameDebug.Log("【平台相关】 向指定邮箱发送验证码返回");
        Dictionary<string, object> content = (Dictionary<string, object>)notification.Content;
        if (content != null && content.ContainsKey("code"))
        {
            long code = (long)content["code"];
            if (code != 1)
            {
                Singleton<UIManager>.Instance.ShowTextTip(content["msg"].ToString());
            }
            else
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_023"));
                GameDebug.Log("【平台相关】 向指定邮箱发送验证码成功");
            }
        }
    }

    public void CheckCode(string mail, string cd, string password, CodeCheckType type)
    {
        GameDebug.Log("【平台相关】 验证码校验");
        // Stored before sending because checkCodeResponse gets only the HTTP reply and needs these
        // to know which flow to continue, and with what mail and password.
        visitorBindMail = mail;
        visitorBindPassword = password;
        codeCheckType = type;
        UIManager.OpenConnectingUI();
        string encodeMail = WWW.EscapeURL(Utilities.RSAEncrypt(mail));
        string encodeCd = WWW.EscapeURL(Utilities.RSAEncrypt(cd));
        HttpReqNotification notification = new HttpReqNotification();
        string str = string.Format("?email={0}&code={1}&appId={2}", encodeMail, encodeCd,
            GameData.GetStringValue(GameDataKey.AppId));
        notification.AddCallBack(checkCodeResponse);
        HttpUtil.SendToPlatformHttpMessage(ProtocolKey.PLATFORM_CODE_CHECK, notification, str);
    }

    void checkCodeResponse(Notification notification)
    {
        UIManager.CloseConnectingUI();
        GameDebug.Log("【平台相关】 验证码校验返回");
        Dictionary<string, object> content = (Dictionary<string, object>)notification.Content;
        if (content != null && content.ContainsKey("code"))
        {
            long code = (long)content["code"];
            if (code != 1)
            {
                Singleton<UIManager>.Instance.ShowTextTip(content["msg"].ToString());
            }
            else
            {
                Dictionary<string, object> result = (Dictionary<string, object>)content["data"];
                // status is read through its string form, so Convert.ToBoolean accepts "True" or
                // "true" and throws FormatException on other text.
                bool isCodeValid = System.Convert.ToBoolean(result["status"].ToString());
                if (isCodeValid)
                {
                    GameDebug.Log("【平台相关】 验证码校验成功");
                    switch (codeCheckType)
                    {
                        // Binding a visitor needs a second platform request, chained here with the
                        // stored mail and password.
                        case CodeCheckType.BindMail://绑定本机邮箱
                            VisitorBindMail(visitorBindMail, visitorBindPassword);
                            break;
                        // Confirming the old mail only notifies listeners and opens the change
                        // page; the new mail is then verified with another CheckCode call using
                        // CheckNewMail.
                        case CodeCheckType.CheckOriginalMail://验证原邮箱
                            MessageController.Instance.SendNotification("CHECK_CODE", this);
                            UIManager.ShowPage<ChangeBindMailUI>();
                            break;
                        case CodeCheckType.CheckNewMail://验证新邮箱
                            // The verified new mail goes straight to ChangeMail.
                            ChangeMail(visitorBindMail);
                            break;
                        default:
                            GameDebug.LogError("验证校验码类型失败");
                            break;
                    }
                }
                else
                {
                    // A success code whose status is false means the check failed: a tip is shown
                    // and no flow continues.
                    Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("shezhi_022"));
                }
            }
        }
    }

    public void ChangeMail(string mail)
    {
        GameDebug.Log("【平台相关】 更换邮箱");
        UIManager.OpenConnectingUI();
        // Saved before the request because the callback doesn't receive the mail.
        changedMail = mail;
        string encodeID = WWW.EscapeURL(Utilities.RSAEncrypt(LoginData.Instance().GetAccountID()));
        string encodeMail = WWW.EscapeURL(Utilities.RSAEncrypt(mail));
        string strParam = string.Format("?accountId={0}&newEmail={1}&appId={2}", encodeID, encodeMail,
            GameData.GetStringValue(GameDataKey.AppId));
        HttpReqNotification notification = new HttpReqNotification();
        notification.AddCallBack(changeMailResponse);
        HttpUtil.SendToPlatformHttpMessage(ProtocolKey.PLATFORM_CHANGE_MAIL, notification, strParam);
    }

    void changeMailResponse(Notification notifi)
    {
        UIManager.CloseConnectingUI();
        GameDebug.Log("【平台相关】 更换邮箱返回");
        Dictionary<string, object> content = (Dictionary<string, object>)notifi.Content;
        if (content != null && content.ContainsKey("code"))
        {
            long code = (long)content["code"];
            if (code != 1)
            {
                Singleton<UIManager>.Instance.ShowTextTip(content["msg"].ToString());
            }
            else
            {
                // Only the account name is updated here; unlike binding, the password isn't set.
                // The same BIND_MAID notification is sent.
                LoginData.Instance().SetLoginType(LoginType.Platform);
                LoginData.Instance().SetAccountName(changedMail);
                MessageController.Instance.SendNotification("BIND_MAID", this);
                GameDebug.Log("【平台相关】 更换邮箱成功");
            }
        }
    }

    public void SetPlayerIconRedPoint(bool isShow)
    {
        // The property and the red point both follow isShow.
        PlayerIconRedPoint = isShow;
        RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
        module.SendIsShowRedPoint(EnumRedPointID.Setting, isShow);
    }
}

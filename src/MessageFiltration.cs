/*
 * Checks server responses, as a lazily created singleton. Filtration removes one flag from the
 * response's itemMap after showing a tip for it. CheckMessage turns a transport error into user
 * prompts chosen from MessageRetry state. CheckMessageData rejects a null payload, and
 * CheckMessageCode maps a result code to pass or fail with matching UI. The Check methods return
 * false in their failure cases, after showing the matching UI.
 */
using System.Collections.Generic;
using System.Net;
using PELROZO;

/// <summary>
/// 消息过滤器
/// </summary>
public class MessageFiltration
{
    private static MessageFiltration instance;

    public static MessageFiltration Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new MessageFiltration();
            }
            return instance;
        }
    }

    public void Filtration(Notification notify)
    {
        Dictionary<string, object> msg = notify.Content as Dictionary<string, object>;

        if (msg.ContainsKey("itemMap"))
        {
            Dictionary<string, object> item = msg["itemMap"] as Dictionary<string, object>;

            // The flag is removed after the tip is shown, so a second pass over the same response
            // shows nothing.
            if (item.ContainsKey("hasGoodsAddByMail") && int.Parse(item["hasGoodsAddByMail"].ToString()) == 1)
            {
                UIManager.OpenMessageTips(Utilities.GetLanguage("Key_0"));
                (msg["itemMap"] as Dictionary<string, object>).Remove("hasGoodsAddByMail");
            }
        }
    }

    /// <summary>
    /// Counts consecutive errors from messages other than the pending retry message. It is reset
    /// when the retried message fails or when the count reaches five.
    /// </summary>
    private int timeOutTimes = 0;
    public bool CheckMessage(Notification notify)
    {
        // A WebException stored under http_error marks a failed request. Anything else, null
        // included, passes the check.
        var exception = notify["http_error"] as WebException;
        if (exception != null)
        {
            UIManager.CloseConnectingUI();
            GameDebug.Log("notification name " + notify.Name + " 通信异常 ");
            if (exception.Status == WebExceptionStatus.Timeout)
            {
                // When the failed message is the one MessageRetry holds, the user gets one of two
                // prompts. Once retryCount has reached 4 it is a forced return to login; otherwise
                // it is a two-button retry dialog.
                if (MessageRetry.Instance().CheckRetrySend(notify))
                {
                    if (MessageRetry.Instance().CheckRelogin())
                    {
                        UIManager.OpenMessageBox(Utilities.GetLanguage("Key_0"), false);
                        UIManager.SetOKButtonFun(GoToLogin);
                    }
                    else
                    {
                        bool retryDialog = true;
                        MessageRetry.Instance().ShowRetryDialog(retryDialog);
                    }
                    timeOutTimes = 0;
                }
                else
                {
                    UIManager.OpenMessageTips(Utilities.GetLanguage("Key_0"));
                    timeOutTimes++;
                    // For example, five failures in a row of messages other than the pending retry
                    // send the user back to login on the fifth. Before that, a retry dialog
                    // appears whenever some retry is pending.
                    if (timeOutTimes >= 5)
                    {
                        UIManager.OpenMessageBox(Utilities.GetLanguage("Key_0"), false);
                        UIManager.SetOKButtonFun(GoToLogin);
                        timeOutTimes = 0;
                    }
                    else if (MessageRetry.Instance().HasRetryNotification())
                    {
                        MessageRetry.Instance().ShowRetryDialog();
                    }
                }              
            }
            else
            {
                // Non-timeout errors follow the same path as timeouts, with one difference: a
                // pending retry of a different message can also lead to the login prompt once its
                // repeat count is high enough.
                GameDebug.Log("Notification name " + notify.Name + " is not timeOut! state "
                    + exception.Status + "  Message: " + exception.Message);
                UIManager.CloseConnectingUI();
                if (MessageRetry.Instance().CheckRetrySend(notify))
                {
                    if (MessageRetry.Instance().CheckRelogin())
                    {
                        UIManager.OpenMessageBox(Utilities.GetLanguage("Key_0"), false);
                        UIManager.SetOKButtonFun(GoToLogin);
                    }
                    else
                    {
                        bool retryDialog = true;
                        MessageRetry.Instance().ShowRetryDialog(retryDialog);
                    }
                    timeOutTimes = 0;
                }
                else
                {
                    UIManager.OpenMessageTips(Utilities.GetLanguage("Key_0"));
                    timeOutTimes++;
                    if (timeOutTimes >= 5)
                    {
                        UIManager.OpenMessageBox(Utilities.GetLanguage("Key_0"), false);
                        UIManager.SetOKButtonFun(GoToLogin);
                        timeOutTimes = 0;
                    }
                    else if (MessageRetry.Instance().HasRetryNotification())
                    {
                        if (MessageRetry.Instance().CheckRelogin())
                        {
                            UIManager.OpenMessageBox(Utilities.GetLanguage("Key_0"), false);
                            UIManager.SetOKButtonFun(GoToLogin);
                        }
                        else
                        {
                            bool retryDialog = true;
                            MessageRetry.Instance().ShowRetryDialog(retryDialog);
                        }
                    }
                }             
                GameDebug.Log("服务器异常：name:" + notify.Name + "  state = " + exception.Status
                    + "  Message: " + exception.Message);
            }

            // Every transport error also sends a TimeOut notification, whatever its status.
            Notification errNotificaton = MessageController.Instance.getNotification(
                "TimeOut", this, null);
            errNotificaton.Send(false, true);
            return false;
        }
        return true;
    }

    public bool CheckMessageData(Notification notify, Dictionary<string, object> data)
    {
        if (data == null)
        {
            UIManager.OpenMessageTips("Data Null:  " + notify.Name);
            UIManager.CloseConnectingUI();
            return false;
        }
        return true;
    }

    /// <summary>
    /// Result codes: 0 passes; 1 and 100000 fail quietly; 90212 to 90312 show a box and still pass;
    /// other codes from 90313 up fail with a message, shown as a tip for 3000081. Codes below 90212
    /// other than 0 and 1 fail, and 10026 also offers a return to login.
    /// </summary>
    public bool CheckMessageCode(int codeID)
    {
        if (codeID == 0) {
            return true;
        } else if (codeID == 1) {
            UIManager.CloseConnectingUI();
            return false;
        } else if (codeID >= 90212
            && codeID <= 90312) {
            UIManager.OpenMessageBox("Key_" + codeID, false);
            return true;
        } else if (codeID >= 90313) {
            if (codeID == 100000) {
                UIManager.CloseConnectingUI();
                return false;
            }
            if (codeID == 3000081) {
                UIManager.OpenMessageTips(Utilities.GetLanguage("Key_" + codeID));
            } else {
                UIManager.OpenMessageBox("Key_" + codeID, false);
            }
            UIManager.CloseConnectingUI();
        } else {
            UIManager.CloseConnectingUI();
            if (codeID == 10026) {
                LoginModule logModule = ModuleManager.Instance.GetModule<LoginModule>();
                UIManager.OpenMessageBox("Key_" + codeID, false);
                UIManager.SetOKButtonFun(GoToLogin);
            }
        }
        return false;
    }

    /// <summary>
    /// Closes every open UI. It is the OK action for the relogin prompts above.
    /// </summary>
    void GoToLogin() {
        UIManager.CloseAllUI();
        LoginModule logModule = ModuleManager.Instance.GetModule<LoginModule>();
    }
}

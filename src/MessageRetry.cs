/*
 * Remembers the single most recent message marked for retry and the handler to run with it, as a
 * lazily created singleton. SetNotificationRetry stores it and counts how often the same name was
 * set in a row. MessageFiltration reads that state to choose between a retry dialog and a relogin
 * prompt. The dialog buttons then either resend the stored message or drop it.
 */
using System;

/// <summary>
/// 消息重发器
/// </summary>
public class MessageRetry
{
    private static MessageRetry instance;

    private Notification retryNotification;

    private int retryCount;

    private EventHandler eventHandler;

    public static MessageRetry Instance()
    {
        if (instance == null)
        {
            instance = new MessageRetry();
        }
        return instance;
    }

    public void SetNotificationRetry(Notification notify, EventHandler handler)
    {
        // For example, setting the same name three times in a row leaves retryCount at 2. A
        // different name resets it to 0.
        if (retryNotification != null && retryNotification.Name.Equals(notify.Name))
        {
            retryCount++;
        }
        else
        {
            retryCount = 0;
        }
        retryNotification = new Notification(notify);
        eventHandler = handler;
    }

    public bool CheckRetrySend(Notification notify)
    {
        return retryNotification != null && retryNotification.Name.Equals(notify.Name);
    }

    public bool IsRetryNotification(Notification notify)
    {
        return retryNotification != null && retryNotification.Name == notify.Name;
    }

    public void ResetRetryNotification()
    {
        retryNotification = null;
        retryCount = 0;
    }

    public bool HasRetryNotification()
    {
        return !(retryNotification == null);
    }

    public bool CheckRelogin()
    {
        return retryCount >= 4;
    }

    //弹窗回调
    public void ShowRetryDialog(bool isDoubleBtn = true)
    {
        if (isDoubleBtn)
        {
            UIManager.OpenDoubleMessageBox("Key_0", true);
            UIManager.SetCancelButtonFun(ButtonRepeatCancel);
        }
        else
        {
            UIManager.OpenMessageBox("Key_0", true);
        }

        UIManager.SetOKButtonFun(ButtonRepeatOK);
    }

    //cancel方法
    private void ButtonRepeatCancel()
    {
        if (eventHandler != null)
        {
            // Cancel first calls the stored handler with null event args, then forgets the message
            // and resets the count.
            eventHandler(this, null);
        }

        retryNotification = null;
        eventHandler = null;
        retryCount = 0;
        UIManager.CloseMessageBox(-1, false);
    }

    /// <summary>
    /// 重查资料回调
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="args"></param>
    private void loadCallBack(object sender, EventArgs args)
    {

    }

    //ok方法
    private void ButtonRepeatOK()
    {
        if (retryNotification != null)
        {
            UIManager.CloseMessageBox(-1, false);
            // OK leaves retryNotification and retryCount as they are.
            retryNotification.Send(true, true, eventHandler);
            UIManager.OpenConnectingUI(false, null, false);
        }
    }
}

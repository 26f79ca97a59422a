using System.Collections.Generic;

/// <summary>
/// Reuses Notification objects: MessageController takes one for each SendNotification and gives it
/// back after its handlers ran.
/// </summary>
public class NotificationPool
{
    private Stack<Notification> mPool = new Stack<Notification>();

    public Notification getNotification()
    {
        lock (mPool)
        {
            if (mPool.Count > 0)
            {
                return mPool.Pop();
            }
        }
        return new Notification();
    }

    public void recycle(Notification notification)
    {
        // Callback notifications (HttpReqNotification) are not plain ones; they are left to the GC.
        if (notification == null || notification.GetType() != typeof(Notification))
        {
            return;
        }
        notification.ClearData();
        lock (mPool)
        {
            mPool.Push(notification);
        }
    }
}

/*
 * Central message hub, kept as a lazily created singleton. Notifications take one of two routes:
 * by dispatcher, to the callbacks registered under the notification's name, or by mapping, to a
 * BaseHandler looked up by name. The mapping route falls back to the dispatcher when no handler
 * exists. Handler types are registered under a key such as "http" in Load. Notifications from
 * getNotification come from a pool, and the dispatcher hands each one back once every callback has
 * run.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 消息控制器
/// </summary>
public class MessageController : ILoad
{
    public const string DEFAULT_MAP_URI = "Data/ControllerMap";
    
    private static MessageController controller = null;

    private static string version = string.Empty;

    /// <summary>
    /// Selects the request body format in HttpHandler. 0 sends type and data only, and 1 adds
    /// encrypt and an MD5 signature.
    /// </summary>
    public static int encrypt = 1;

    /// <summary>
    /// Appended to sid and the JSON before hashing to form the signature.
    /// </summary>
    public static string secret = "YOUR_SIGNATURE_SECRET";

    private Dictionary<string, Type> dicHandleType;

    private Dictionary<string, BaseHandler> dicHandlers;

    private Dictionary<int, string> dicInt2Str;

    private Dictionary<string, List<ControllerHandler>> dicData = new Dictionary<string, List<ControllerHandler>>();

    private long lastSendTime;

    private string name = string.Empty;

    private NotificationPool notificationPool = new NotificationPool();

    private MessageController()
    {
        dicData = new Dictionary<string, List<ControllerHandler>>();
        dicHandlers = new Dictionary<string, BaseHandler>();
        dicInt2Str = new Dictionary<int, string>();
    }

    EnumObjectState state = EnumObjectState.Ready;

    public void Load()
    {
        RegisterHanlder("http", typeof(HttpHandler));
    }

    public void Release()
    {
    }

    public EnumObjectState State
    {
        get { return state; }
        set { state = value; }
    }

    public static MessageController Instance
    {
        // Created on first access, without locking.
        get { return controller ?? (controller = new MessageController()); }
    }

    public string SID2HandleName(int sid)
    {
        return dicInt2Str.ContainsKey(sid) ? dicInt2Str[sid] : string.Empty;
    }

    public void RegisterHanlder(string handlerTypeName, Type type)
    {
        if (dicHandleType == null)
        {
            dicHandleType = new Dictionary<string, Type>();
        }

        // Registering an existing key replaces the earlier type instead of throwing.
        if (dicHandleType.ContainsKey(handlerTypeName))
        {
            dicHandleType.Remove(handlerTypeName);
        }

        dicHandleType.Add(handlerTypeName, type);
    }

    public Type GetHandlerClassByName(string handlerTypeName)
    {
        if (dicHandleType != null && dicHandleType.ContainsKey(handlerTypeName))
        {
            return dicHandleType[handlerTypeName];
        }

        return null;
    }

    /// <summary>
    /// 是否http类型的Notification
    /// </summary>
    /// <param name="notifyName"></param>
    /// <returns></returns>
    public bool IsHttpHandle(string notifyName)
    {
        BaseHandler handle = GetHandler(notifyName);
        return handle is HttpHandler;
    }

    /// <summary>
    /// isMapping true checks the name-to-handler table and false checks the callback table,
    /// matching the two routes of SendNotification.
    /// </summary>
    public bool HasNotificationHandler(string notificationName, bool isMapping)
    {
        if (isMapping)
        {
            return dicHandlers.ContainsKey(notificationName);
        }
        else
        {
            return dicData.ContainsKey(notificationName);
        }
    }

    public void AddNotification(string notificationName, ControllerHandler handler, bool highestPriority = false)
    {
        List<ControllerHandler> handlers;

        if (!dicData.ContainsKey(notificationName))
        {
            handlers = new List<ControllerHandler>();
            dicData.Add(notificationName, handlers);
        }
        else
        {
            handlers = dicData[notificationName];
        }

        // Priority handlers go to the front and run first. When several are added this way, the
        // latest one runs first.
        if (highestPriority)
        {
            handlers.Insert(0, handler);
        }
        else
        {
            handlers.Add(handler);
        }
    }

    public void RemoveNotification(string notificationName, ControllerHandler handler)
    {
        if (dicData.ContainsKey(notificationName))
        {
            List<ControllerHandler> handlers = dicData[notificationName];
            if (handlers.Contains(handler))
            {
                handlers.Remove(handler);
            }

            // Drops the empty list so HasNotificationHandler(name, false) reports false again.
            if (handlers.Count <= 0)
            {
                dicData.Remove(notificationName);
            }
        }
    }

    /// <summary>
    /// 移除所有通知
    /// </summary>
    public void RemoveAllNotification()
    {
        dicData.Clear();
    }


    public void SendNotification(string notificationName, object sender, object content, bool isMapping)
    {
        SendNotification(Instance.getNotification(notificationName, sender, content), isMapping);
    }

    public void SendNotification(string notificationName, object sender, object content, bool isMapping, params Dictionary<string, object>[] dicParams)
    {
        // This overload builds a fresh Notification instead of taking one from the pool.
        SendNotification(new Notification(notificationName, sender, content, dicParams), isMapping);
    }

    public void SendNotification(string notificationName, object sender, object content = null)
    {
        SendNotification(Instance.getNotification(notificationName, sender, content), false);
    }

    public void SendNotification(Notification notify, bool isMapping = false)
    {
        if (isMapping)
        {
            DoHandleByMapping(notify);
        }
        else
        {
            DoHandleByDispatcher(notify);
        }
    }

    private void DoHandleByDispatcher(Notification notify)
    {
        if (dicData == null || !dicData.ContainsKey(notify.Name))
        {
            return;
        }

        List<ControllerHandler> liveList = dicData[notify.Name];
        // Iterates a copy so callbacks may add or remove handlers for this name during dispatch.
        // The Contains check skips any handler removed by an earlier callback in the same pass,
        // while handlers added mid-pass wait for the next send.
        List<ControllerHandler> snapshot = new List<ControllerHandler>(liveList);
        for (int i = 0; i < snapshot.Count; i++)
        {
            ControllerHandler handler = snapshot[i];
            if (handler != null && liveList.Contains(handler))
            {
                handler(notify);
            }
        }

        // The notification goes back to the pool here, so callbacks must not keep it after they
        // return.
        notificationPool.recycle(notify);
    }

    private void DoHandleByMapping(Notification notify)
    {
        BaseHandler handler = GetHandler(notify.Name);
        if (handler == null)
        {
            DoHandleByDispatcher(notify);
        }
        else
        {
            // lastSendTime and name record the most recent mapped send.
            lastSendTime = Utilities.GetClientUnixTimeInMs();
            name = notify.Name;
            handler.Execute(notify);
        }
    }

    public BaseHandler GetHandler(string handleName)
    {
        return dicHandlers == null || !dicHandlers.ContainsKey(handleName) ? null : dicHandlers[handleName];
    }

    public Notification getNotification(string name, object sender, object content = null)
    {
        Notification notification = notificationPool.getNotification();
        // Pooled notifications may still hold data from earlier use, so that data is cleared
        // before the fields are set.
        notification.ClearData();
        notification.Name = name;
        notification.Sender = sender;
        notification.Content = content;
        return notification;
    }
}

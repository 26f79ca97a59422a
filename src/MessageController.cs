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

    public static int encrypt = 1;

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

    public void AddNotification(string notificationNames, ControllerHandler handler, bool highestPriority = false)
    {
        List<ControllerHandler> list;

        if (!dicData.ContainsKey(notificationNames))
        {
            list = new List<ControllerHandler>();
            dicData.Add(notificationNames, list);
        }
        else
        {
            list = dicData[notificationNames];
        }

        if (highestPriority)
        {
            list.Insert(0, handler);
        }
        else
        {
            list.Add(handler);
        }
    }

    public void RemoveNotification(string notificationNames, ControllerHandler handler)
    {
        if (dicData.ContainsKey(notificationNames))
        {
            List<ControllerHandler> list = dicData[notificationNames];
            if (list.Contains(handler))
            {
                list.Remove(handler);
            }

            if (list.Count <= 0)
            {
                dicData.Remove(notificationNames);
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


    public void SendNotification(string notificationNames, object sender, object content, bool isMapping)
    {
        SendNotification(Instance.getNotification(notificationNames, sender, content), isMapping);
    }

    public void SendNotification(string notificationNames, object sender, object content, bool isMapping, params Dictionary<string, object>[] dicParams)
    {
        SendNotification(new Notification(notificationNames, sender, content, dicParams), isMapping);
    }

    public void SendNotification(string notificationNames, object sender, object content = null)
    {
        SendNotification(Instance.getNotification(notificationNames, sender, content), false);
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
        List<ControllerHandler> list = new List<ControllerHandler>(liveList);
        for (int i = 0; i < list.Count; i++)
        {
            ControllerHandler handler = list[i];
            if (handler != null && liveList.Contains(handler))
            {
                handler(notify);
            }
        }

        notificationPool.recycle(notify);
    }

    private void DoHandleByMapping(Notification notify)
    {
        BaseHandler hanlde = GetHandler(notify.Name);
        if (hanlde == null)
        {
            DoHandleByDispatcher(notify);
        }
        else
        {
            lastSendTime = Utilities.GetClientUnixTimeInMs();
            name = notify.Name;
            hanlde.Execute(notify);
        }
    }

    public BaseHandler GetHandler(string handleName)
    {
        return dicHandlers == null || !dicHandlers.ContainsKey(handleName) ? null : dicHandlers[handleName];
    }

    public Notification getNotification(string name, object sender, object content = null)
    {
        Notification notification = notificationPool.getNotification();
        notification.ClearData();
        notification.Name = name;
        notification.Sender = sender;
        notification.Content = content;
        return notification;
    }
}

/*
 * Collects HTTP responses from three Dispatcher overloads into one locked queue and handles them
 * one per OnUpdate call. Callback notifications run their own callback; named notifications pass
 * through MessageFiltration checks and reach MessageController only if a handler is registered.
 * Raw bodies are decoded as gzip or UTF-8 and parsed as JSON before queuing. Instance creates the
 * object lazily and registers it with the update manager on first access.
 */
using System;
using System.Text;

using System.Collections;
using System.Collections.Generic;

using UnityEngine;

using MiniJson;

public class TranslateData : IUpdate
{
    private static TranslateData instance = null; 
    public static TranslateData Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new TranslateData();
                // Registering on first access means queued responses are only processed once
                // something has asked for Instance.
                UpdateObjectsManager.GetInstance().RegisterUpdateObject(instance);
            }
            return instance;
        }
    }   

    public EnumUpdateOrder Order
    {
        get
        {
            return EnumUpdateOrder.First;
        }
    }
    public bool RegistedUpdate
    {
        get;
        set;
    }
    /// <summary>
    /// Only one notification is taken per update, so a burst of five responses needs five updates;
    /// the lock covers only the dequeue.
    /// </summary>
    public void OnUpdate(float deltaTime)
    {
        Notification notify = null;
        lock (qData)
        {
            if (qData.Count > 0)
            {
                notify = qData.Dequeue();
            }
        }

        if (notify != null)
        {
            if(notify is HttpReqNotification)
            {
                (notify as HttpReqNotification).executeCallBack();
            }
            else
            {
                if (MessageController.Instance.HasNotificationHandler(notify.Name, false))
                {
                    SendHttpResultNotify(notify);
                }
            }
        }
    }

    /// <summary>
    /// A null body still queues the notification with null content, so the handler can read the
    /// error stored under http_error.
    /// </summary>
    public void Dispatcher(string msgName, byte[] data, object context, string compressType, System.Exception e)
    {    
        Notification notify = MessageController.Instance.getNotification(msgName, this, null);
        notify["notification_context_parameter"] = context;
        notify["http_error"] = e;

        if (data == null)
        {
            notify.Content = null;
        }
        else
        {
            string reStr = null;

            if (compressType == "gzip")
            {
                reStr = ZipAndUnzipFile.jieya(data);
            }
            else
            {
                reStr = Encoding.UTF8.GetString(data);
            }

            notify["http_data_soure_string"] = reStr;

            // Heartbeat responses are kept out of the log.
            if (msgName != "login_heartbeat")
            {
                GameDebug.Log("response content: " + reStr);
                GameDebug.Log("response name: " + msgName);
            }

            notify.Content = Json.Deserialize(reStr);
        }

        lock (qData)
        {
            qData.Enqueue(notify);
        }
    }

    /// <summary>
    /// Callback responses skip MessageController entirely and are run by OnUpdate through
    /// executeCallBack.
    /// </summary>
    public void Dispatcher(byte[] data, string compressType, ControllerHandler callback, System.Exception e)
    {
        HttpReqNotification notify = new HttpReqNotification();
        notify["http_error"] = e;
        notify.Callback = callback;

        if (data == null)
        {
            notify.Content = null;
        }
        else
        {
            string reStr = null;

            if (compressType == "gzip")
            {
                reStr = ZipAndUnzipFile.jieya(data);
            }
            else
            {
                reStr = Encoding.UTF8.GetString(data);
            }

            notify.Content = Json.Deserialize(reStr);
        }

        lock (qData)
        {
            qData.Enqueue(notify);
        }
    }

    public void Dispatcher(string msgName, object jsonObj, System.Exception e)
    {
        Notification notify = MessageController.Instance.getNotification(msgName, this, null);
        notify["http_error"] = e;

        // Content is always the given object; the null branch only decides whether to log.
        notify.Content = jsonObj;

        if (jsonObj == null)
        {
            notify.Content = null;
        }
        else
        {
            if (!msgName.Equals("login_heartbeat"))
            {
                GameDebug.Log("response content: " + jsonObj.ToString());
                GameDebug.Log("response name: " + msgName);
            }
        }

        lock (qData)
        {
            qData.Enqueue(notify);
        }
    }

    /// <summary>
    /// Checks run in order: message check, retry reset, data check, then code check, and any
    /// failure stops dispatch.
    /// </summary>
    private void SendHttpResultNotify(Notification notify)
    {
        if (!MessageFiltration.Instance.CheckMessage(notify))
        {
            return;
        }

        if (MessageRetry.Instance().IsRetryNotification(notify))
        {
            MessageRetry.Instance().ResetRetryNotification();
        }

        Dictionary<string, object> resDic = notify.Content as Dictionary<string, object>;

        if (!MessageFiltration.Instance.CheckMessageData(notify, resDic))
        {
            return;
        }

        // The code is parsed from its string form, so a missing or non-numeric "code" throws here.
        int code = int.Parse(resDic["code"].ToString());

        if (!MessageFiltration.Instance.CheckMessageCode(code))
        {
            // Among failing codes, only 100000 shows the response's msgDesc as a tip.
            if (code == 100000)
            {
                UIManager.OpenMessageTips(resDic["msgDesc"] as string);
            }
            return;
        }

        MessageFiltration.Instance.Filtration(notify);

        if(MessageController.Instance.HasNotificationHandler(notify.Name, false))
        { 
            // Every non-heartbeat response closes the open message box before being dispatched.
            if (notify.Name != "login_heartbeat")
            {
                UIManager.CloseMessageBox(-1, true);
            }

            MessageController.Instance.SendNotification(notify, false);
        }
    }

    /// <summary>
    /// Shared by the Dispatcher producers and OnUpdate, and always accessed under a lock on itself.
    /// </summary>
    private Queue<Notification> qData = new Queue<Notification>();
}

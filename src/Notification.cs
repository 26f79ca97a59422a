using System;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// A message on the MessageController bus: a name, the sender, a content object, and named extra
/// parameters reached through the indexer (a missing key reads as null). Pooled by NotificationPool.
/// </summary>
public class Notification : IEnumerable<KeyValuePair<string, object>>
{
    private Dictionary<string, object> mParams = new Dictionary<string, object>();

    public string Name { get; set; }

    public object Sender { get; set; }

    public object Content { get; set; }

    public Notification()
    {
    }

    /// <summary>
    /// Copy of another notification (its parameters too), used to keep one after the original goes
    /// back to the pool.
    /// </summary>
    public Notification(Notification other)
    {
        Name = other.Name;
        Sender = other.Sender;
        Content = other.Content;
        foreach (KeyValuePair<string, object> kvp in other.mParams)
        {
            mParams[kvp.Key] = kvp.Value;
        }
    }

    public Notification(string name, object sender, object content, params Dictionary<string, object>[] dicParams)
    {
        Name = name;
        Sender = sender;
        Content = content;
        if (dicParams != null)
        {
            foreach (Dictionary<string, object> dic in dicParams)
            {
                if (dic == null)
                {
                    continue;
                }
                foreach (KeyValuePair<string, object> kvp in dic)
                {
                    mParams[kvp.Key] = kvp.Value;
                }
            }
        }
    }

    public object this[string key]
    {
        get
        {
            object value;
            mParams.TryGetValue(key, out value);
            return value;
        }
        set
        {
            mParams[key] = value;
        }
    }

    public void ClearData()
    {
        Name = null;
        Sender = null;
        Content = null;
        mParams.Clear();
    }

    /// <summary>
    /// Dispatches to the handlers registered for Name.
    /// </summary>
    public void Send()
    {
        MessageController.Instance.SendNotification(this, false);
    }

    /// <summary>
    /// isMapping sends through the mapped handler when one is registered for Name; isRetry keeps a
    /// copy in MessageRetry so the request can be sent again (with handler called on cancel).
    /// </summary>
    public void Send(bool isMapping, bool isRetry, EventHandler handler = null)
    {
        if (isRetry)
        {
            MessageRetry.Instance().SetNotificationRetry(this, handler);
        }
        MessageController.Instance.SendNotification(this, isMapping);
    }

    public IEnumerator<KeyValuePair<string, object>> GetEnumerator()
    {
        return mParams.GetEnumerator();
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
        return GetEnumerator();
    }
}

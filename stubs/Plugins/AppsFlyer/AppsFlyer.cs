// Stand-in for the AppsFlyer SDK: an analytics service that is not rebuilt; every call is a no-op.
using System.Collections.Generic;

public static class AppsFlyer
{
    public static void setAppsFlyerKey(string key)
    {
    }

    public static void setAppID(string appleAppId)
    {
    }

    public static void setIsDebug(bool shouldEnable)
    {
    }

    /// <summary>Never answers: the callback object's method is not called.</summary>
    public static void init(string key, string callbackObject)
    {
    }

    public static void trackRichEvent(string eventName, Dictionary<string, string> eventValues)
    {
    }
}

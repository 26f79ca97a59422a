// Stand-in for the AIHelp (Elva) customer-support SDK on Android: a support service that is not rebuilt; calls are no-ops.
using System.Collections.Generic;

public class ElvaChatServiceSDKAndroid
{
    public ElvaChatServiceSDKAndroid(string appKey, string domain, string appId)
    {
    }

    public void setUserId(string playerUid)
    {
    }

    public void setUserName(string playerName)
    {
    }

    public void setServerId(string serverId)
    {
    }

    public void setSDKLanguage(string language)
    {
    }

    /// <summary>Shows nothing: there is no support service behind it.</summary>
    public void showFAQs(Dictionary<string, object> config)
    {
    }
}

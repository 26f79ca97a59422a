/*
 * Thin AppsFlyer wrapper: Init sets the developer key, and SendEvent tracks the named event with
 * an empty parameter dictionary.
 */
using System.Collections.Generic;

public class MyAppsFlyerSDK
{
    public static void Init()
    {
        AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
    }

    public static void SendEvent(string name, params string[] ages)
    {
        Dictionary<string, string> dic = new Dictionary<string, string>();
        AppsFlyer.trackRichEvent(name, dic);
    }
}

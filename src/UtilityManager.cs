/*
 * Wraps a lazily created singleton that forwards device queries (client info, MAC address, Wi-Fi
 * strength, battery state) to an Android Java object obtained from a static GetInstance call on a
 * Java class. Every query rechecks that the app runs on Android and that the UsePhoneFunc game
 * value is nonzero, and returns a fallback when either check fails or the Java object is missing.
 */
using UnityEngine;

public class UtilityManager
{
    private static UtilityManager instance;

    private AndroidJavaClass javaSdkManagerClass;
    private AndroidJavaObject javaSdkManagerObj;

    public UtilityManager()
    {
        // The Java object is fetched only here, so if the check fails at construction, later calls
        // keep returning fallbacks even after the setting turns on.
        if (isCanRun())
        {
            javaSdkManagerClass = new AndroidJavaClass("com.wyft.lyhd.UtilityManager");
            if (javaSdkManagerClass != null)
                javaSdkManagerObj = javaSdkManagerClass.CallStatic<AndroidJavaObject>("GetInstance");
        }
    }

    public static UtilityManager GetInstance()
    {
        if (instance == null)
            instance = new UtilityManager();

        return instance;
    }

    private bool isCanRun()
    {
        if (Application.platform == RuntimePlatform.Android && GameData.GetValue<int>(GameDataKey.UsePhoneFunc) != 0)
        {
            return true;
        }

        return false;
    }

    private T CallFunc<T>(string methodName, params object[] args)
    {
        if (isCanRun() && javaSdkManagerObj != null)
            return javaSdkManagerObj.Call<T>(methodName, args);
        // For the string queries this fallback is null.
        return default(T);
    }

    private void CallFunc(string methodName, params object[] args)
    {
        if (isCanRun() && javaSdkManagerObj != null)
            javaSdkManagerObj.Call(methodName, args);
    }

    public string GetClientInfo()
    {
        return CallFunc<string>("GetClientInfo");
    }

    public string GetMacAddress()
    {
        return CallFunc<string>("GetMacAddress");
    }

    public int GetWifiStrength()
    {
        if (isCanRun() && javaSdkManagerObj != null)
        {
            var rest = javaSdkManagerObj.Call<int>("GetWifiStrength");
            return rest;
        }

        // The check is repeated inline so that an unavailable bridge yields -200 rather than the 0
        // that CallFunc<int> would give.
        return -200;
    }

    public string GetBatteryState()
    {
        return CallFunc<string>("GetBetteryState");
    }
}

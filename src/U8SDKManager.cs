/*
 * Bridges the game to a Java SDK manager through Unity's Android JNI classes. The constructor
 * fetches the Java singleton only when IsSdkShouldRun holds, and every call repeats that check.
 * Off Android, or with the UseSDK game setting at 0, all methods just log and return. The public
 * methods rename upper-case game keys to the camel-case names the Java side expects, serialize
 * them to a JSON string with MiniJson, and call the Java method by name.
 */
using LitJson;
using System.Collections.Generic;
using UnityEngine;

public class U8SDKManager : SDKManagerInterface
{
	AndroidJavaClass javaSdkManagerClass;		//自己的SDKManager.class
	AndroidJavaObject javaSdkManagerObj;		//自己的SDKManager.class实例化后的对象

    bool debugFlag = false;

    public U8SDKManager()
    {
        if (IsSdkShouldRun())
        {
            javaSdkManagerClass = new AndroidJavaClass("com.vallelin.lyhd.SDKManager");
            if(javaSdkManagerClass != null)
            {
                // If the SDK should not run when this object is built, the Java instance is never
                // fetched, and later calls stay no-ops even if the setting changes.
                javaSdkManagerObj = javaSdkManagerClass.CallStatic<AndroidJavaObject>("getInstance");
            }
        }
    }
    //--------------------------------------------------------------------------
    bool IsSdkShouldRun()
    {
        // Both conditions must hold: the platform must be Android and UseSDK must be nonzero; any
        // nonzero value enables the SDK.
        if (Application.platform == RuntimePlatform.Android && GameData.GetValue<int>(GameDataKey.UseSDK) != 0)
        {
            return true;
        }
        return false;
    }
    //--------------------------------------------------------------------------
    T CallFunc<T>(string methodName, params object[] args)
    {
        if (IsSdkShouldRun() && javaSdkManagerObj != null)
        {
            return javaSdkManagerObj.Call<T>(methodName, args);
        }
        // Returns the Java method's result, or default(T) whenever the SDK is off or the instance
        // is missing.
        return default(T);
    }
    //--------------------------------------------------------------------------
    void CallFunc(string methodName, params object[] args)
    {
        if (IsSdkShouldRun() && javaSdkManagerObj != null)
        {
            javaSdkManagerObj.Call(methodName, args);
        }
    }
    //--------------------------------------------------------------------------
    public void Login()
    {
        GameDebug.LogError("【Unity-U8SDKManager】Login调用了！");
        CallFunc("OnLoginFromGame");
    }
    //--------------------------------------------------------------------------
    public void OnGameBuyGood(Dictionary<string, string> goodDataDic)
    {
        GameDebug.LogError("【Unity-U8SDKManager】OnGameBuyGood调用了！");
        if (goodDataDic != null)
        {
            Dictionary<string, string> data = new Dictionary<string, string>();

            // Each of these 17 keys must be in goodDataDic, since the indexer throws
            // KeyNotFoundException for a missing one.
            data.Add("buyNum", goodDataDic["BUY_NUM"]);
            data.Add("coinNum", goodDataDic["COIN_NUM"]);
            data.Add("price", goodDataDic["PRICE"]);
            data.Add("productId", goodDataDic["PRODUCT_ID"]);
            data.Add("productName", goodDataDic["PRODUCT_NAME"]);
            data.Add("productDesc", goodDataDic["PRODUCT_DESC"]);
            data.Add("roleId", goodDataDic["ROLE_ID"]);
            data.Add("roleLevel", goodDataDic["ROLE_LEVEL"]);
            data.Add("roleName", goodDataDic["ROLE_NAME"]);
            data.Add("serverId", goodDataDic["SERVER_ID"]);
            data.Add("serverName", goodDataDic["SERVER_NAME"]);
            data.Add("vip", goodDataDic["VIP"]);
            data.Add("orderID", goodDataDic["ORDER_ID"]);
            data.Add("payNotifyUrl", goodDataDic["PAY_NOTIFY_URL"]);
            data.Add("ratio", goodDataDic["RATIO"]);
            data.Add("currencyType", goodDataDic["CURRENCY_TYPE"]);
            data.Add("cpExtension", goodDataDic["CP_EXTENSION"]);

            // Every value here is a string, so the Java side receives one flat JSON object of
            // string fields.
            string jsonStr = MiniJson.Json.Serialize(data).ToString();

            CallFunc("OnGameBuyGood", jsonStr);
        }
    }
    //--------------------------------------------------------------------------
    public void OnGameExtraData(Dictionary<string, object> extraDataDic)
    {
        if (extraDataDic != null)
        {
            Dictionary<string, object> data = new Dictionary<string, object>();

            // Reads the nine keys that SDKManager fills in; values keep their original types
            // instead of being converted to strings.
            data.Add("dataType", extraDataDic["DATA_TYPE"]);
            data.Add("serverID", extraDataDic["SERVER_ID"]);
            data.Add("serverName", extraDataDic["SERVER_NAME"]);
            data.Add("roleID", extraDataDic["ROLE_ID"]);
            data.Add("roleName", extraDataDic["ROLE_NAME"]);
            data.Add("roleLevel", extraDataDic["ROLE_LEVEL"]);
            data.Add("moneyNum", extraDataDic["MONEY_NUM"]);
            data.Add("roleCreateTime", extraDataDic["ROLE_CREATE_TIME"]);
            data.Add("roleLevelUpTime", extraDataDic["ROLE_LEVEL_UP_TIME"]);

            string jsonStr = MiniJson.Json.Serialize(data).ToString();
            GameDebug.LogWarning("【U8SDKManager】OnGameExtraData:\n{0}", jsonStr);
            // The Java method's name differs from this method's: the data goes to
            // OnGameSubmitExtraData.
            CallFunc("OnGameSubmitExtraData", jsonStr);
        }
    }
    //--------------------------------------------------------------------------
};

/*
 * Reports game milestones to AppsFlyer and Facebook. Each public static method looks up its
 * event's name in SDK_EVENT_NAME and builds a string-to-string map for AppsFlyer.trackRichEvent.
 * Most methods also send the same name to FB.LogAppEvent, with parameters in a separate
 * string-to-object map. Init configures AppsFlyer, and the FB calls assume the Facebook SDK has
 * been set up elsewhere.
 */
using UnityEngine;
using Facebook.Unity;
using System.Collections.Generic;

/// <summary>
/// @brief Game SDK Send Event to Server helper
/// </summary>
public class MyGameEventSDKHelper
{
    /// <summary>
    /// Lowercase members whose spellings double as the event strings. Values without a dedicated
    /// method here, such as the summon, hearts and bang_ groups, reach the services through ChouKa.
    /// </summary>
    public enum ESDK_Event
    {
        appactivated,                //登录游戏
        visitorslogin,               //游客登录
        fblogin,               //FaceBook登录
        loginsucceed,                //进入身份选择
        selectserversucceed,          //进入刷新界面
        completedtutorial,         //完成章节
        achievedlevel,             //玩家等级提升 
        viewedcontent,              //浏览购买界面
        initiatedcheckout,             //点击购买
        purchased,             //购买完成
        completechapter,       //开始下一章
        summon1,
        summon10,    //英雄招募十连
        advsummon1,    //英雄招募消耗传承之书
        advsummon10,    //英雄招募消耗传承之书
        hearts1,
        hearts10,
        bang_choukadoubian,
        bang_choukajinbi,
        bang_zuanshichoukadoubian,
        bang_zushichoukajinbi,
        bang_mianfeifoubian,
        bang_mianfeichouka,


    }
    /// <summary>
    /// Maps each of the 23 enum members to the identical string, so the indexer lookups below
    /// always find a key.
    /// </summary>
    static Dictionary<ESDK_Event, string> SDK_EVENT_NAME = new Dictionary<ESDK_Event, string>
	{
        { ESDK_Event.appactivated, "appactivated" },//登录游戏
        { ESDK_Event.visitorslogin, "visitorslogin"},//游客登录
        { ESDK_Event.fblogin, "fblogin" },//FaceBook登录
        { ESDK_Event.loginsucceed, "loginsucceed" },//身份认证
        { ESDK_Event.selectserversucceed, "selectserversucceed" },//点击选择服务器
        { ESDK_Event.completedtutorial, "completedtutorial" },//完成章节
        { ESDK_Event.achievedlevel, "achievedlevel" }, //玩家等级提升
        { ESDK_Event.viewedcontent, "viewedcontent" },//浏览购买界面
        { ESDK_Event.initiatedcheckout, "initiatedcheckout" },//点击购买
        { ESDK_Event.purchased, "purchased" },//购买完成
        { ESDK_Event.completechapter, "completechapter" },//点击下一章
        { ESDK_Event.summon1, "summon1" },
		{ ESDK_Event.summon10, "summon10" },//英雄招募十连
        { ESDK_Event.advsummon1, "advsummon1" },
        { ESDK_Event.advsummon10, "advsummon10" },
        { ESDK_Event.hearts1, "hearts1" },
        { ESDK_Event.hearts10, "hearts10" },
        { ESDK_Event.bang_choukadoubian, "bang_choukadoubian" },
        { ESDK_Event.bang_choukajinbi, "bang_choukajinbi" },
        { ESDK_Event.bang_zuanshichoukadoubian, "bang_zuanshichoukadoubian" },
        { ESDK_Event.bang_zushichoukajinbi, "bang_zushichoukajinbi" },
        { ESDK_Event.bang_mianfeifoubian, "bang_mianfeifoubian" },
        { ESDK_Event.bang_mianfeichouka, "bang_mianfeichouka" },


    };
    //初始化
    public static void Init()
    {
        AppsFlyer.setAppsFlyerKey("YOUR_APPSFLYER_DEV_KEY");
        AppsFlyer.setIsDebug(true);
        AppsFlyer.setAppID("YOUR_APP_ID");
        // Passes the device's unique identifier and the name InitFinishAppsFlyer, which matches
        // the instance method below.
        AppsFlyer.init(UnityEngine.SystemInfo.deviceUniqueIdentifier, "InitFinishAppsFlyer");
    }
    void InitFinishAppsFlyer(string initState)
    {
        Debug.Log("InitFinishAppsFlyer");
    }
    //登录游戏
    public static void GameStartUp()
    {
        // The map is built even when empty because trackRichEvent takes a dictionary argument.
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
		};

        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.appactivated], dic);
        // Only this method checks FB.IsInitialized before logging to Facebook, while the other
        // methods call FB.LogAppEvent directly.
        if (FB.IsInitialized)
            FB.LogAppEvent(SDK_EVENT_NAME[ESDK_Event.appactivated]);
    }
    //游客登录
    public static void LoginType(int type = 0)
    {
        // Type 0 logs a guest login and type 2 a Facebook login. Any other value, including the
        // default-adjacent 1, sends nothing.
        switch (type)
        {
            case 0:
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>
                {
                };
                    AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.visitorslogin], dic);
                    FB.LogAppEvent(SDK_EVENT_NAME[ESDK_Event.visitorslogin]);
                }
                break;
            case 2:
                {
                    Dictionary<string, string> dic = new Dictionary<string, string>
                {
                };
                    AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.fblogin], dic);
                    FB.LogAppEvent(SDK_EVENT_NAME[ESDK_Event.fblogin]);
                }
                break;
        }

    }
    //身份认证
    public static void LoginSucceed()
    {
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
		};
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.loginsucceed], dic);
        FB.LogAppEvent(SDK_EVENT_NAME[ESDK_Event.loginsucceed]);
    }

    //点击选择服务器
    public static void SelectServerSucceed()
    {
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
		};
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.selectserversucceed], dic);
        FB.LogAppEvent(SDK_EVENT_NAME[ESDK_Event.selectserversucceed]);
    }



    // 完成章节
    public static void Completedtutorial(int id)
    {
        // AppsFlyer receives the id as text and Facebook receives the boxed int. For example, id 3
        // is sent as "3" and as 3 under the same "id" key.
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
            { "id",  id.ToString()},
		};
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.completedtutorial], dic);

        var dics = new Dictionary<string, object>();
        dics["id"] = id;
        FB.LogAppEvent(
           SDK_EVENT_NAME[ESDK_Event.completedtutorial],
           parameters: dics
           );

    }
    //玩家等级提升 
    public static void Achievedlevel(int level)
    {
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
			{ "level", level.ToString() },
		};
        // Same pattern as Completedtutorial: level 12 becomes "12" for AppsFlyer and the int 12
        // for Facebook, both under "level".
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.achievedlevel], dic);
        var dics = new Dictionary<string, object>();
        dics["level"] = level;
        FB.LogAppEvent(
           SDK_EVENT_NAME[ESDK_Event.achievedlevel],
           parameters: dics
           );

    }
    //浏览购买界面
    public static void ViewedContent()
    {
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
		};
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.viewedcontent], dic);
        FB.LogAppEvent(SDK_EVENT_NAME[ESDK_Event.viewedcontent]);
    }

    //点击购买
    public static void InitiatedCheckout(string id)
    {
        // The product id string goes unchanged to both services under the key PRODUCT_ID.
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
			{ "PRODUCT_ID", id},
		};
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.initiatedcheckout], dic);

        var dics = new Dictionary<string, object>();
        dics["PRODUCT_ID"] = id;
        FB.LogAppEvent(
           SDK_EVENT_NAME[ESDK_Event.initiatedcheckout],
           parameters: dics
           );
    }
    //购买完成
    public static void Purchased(string id)
    {
        // The order id is sent under gameOrderNumber, and no revenue or currency is attached,
        // unlike ShouRuZhuiZong.
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
			{ "gameOrderNumber", id},
		};
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.purchased], dic);
        var dics = new Dictionary<string, object>();
        dics["gameOrderNumber"] = id;
        FB.LogAppEvent(
           SDK_EVENT_NAME[ESDK_Event.purchased],
           parameters: dics
           );
    }
    //开始下一章
    public static void Completechapter(int chapterid)
    {
        // The chapter id is stored under the PRODUCT_ID key. The expression "" + chapterid
        // produces the same text as ToString, so 5 becomes "5", while Facebook gets the int 5.
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
			{ "PRODUCT_ID","" + chapterid },
		};
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[ESDK_Event.completechapter], dic);

        var dics = new Dictionary<string, object>();
        dics["PRODUCT_ID"] = chapterid;
        FB.LogAppEvent(
           SDK_EVENT_NAME[ESDK_Event.completechapter],
           parameters: dics
           );
    }

    /// <summary>
    /// Sends whichever member is passed, with no parameters, to both services. Any enum value works
    /// because every member has a dictionary entry.
    /// </summary>
    public static void ChouKa(ESDK_Event type)
    {
        Dictionary<string, string> dic = new Dictionary<string, string>
		{
			
		};
        AppsFlyer.trackRichEvent(SDK_EVENT_NAME[type], dic);
        FB.LogAppEvent(
           SDK_EVENT_NAME[type]);
    }
    //上传账号等级
    public static void ShouRuZhuiZong(string id,string name,string revenue)
    {
        // Sent to AppsFlyer only, under a fixed AppsFlyer-style event name that is not in
        // SDK_EVENT_NAME. The revenue stays the caller's string and the currency is always USD.
        string strEventName = "af_level_achieved";
        Dictionary<string, string> dic = new Dictionary<string, string>
        {
            { "af_content_id", id},
            { "af_content_type", name},
            { "af_revenue", revenue},
            { "af_currency","USD"},
        };
        AppsFlyer.trackRichEvent(strEventName, dic);
    }
}

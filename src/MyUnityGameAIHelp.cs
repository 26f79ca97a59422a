/*
 * Wraps a customer-support chat SDK behind a lazily created singleton. The private constructor
 * builds the Android SDK object only when running on Android. Every public method checks that
 * object first, so on other platforms the player info, language and FAQ calls all do nothing.
 * Callers reach it through GetInstance and pass identity data before they open the FAQ screen.
 */
using System.Collections.Generic;
using UnityEngine;


public class MyUnityGameAIHelp
{
    private const string AI_HELP_KEY = "YOUR_AIHELP_APP_KEY";
    private const string AI_HELP_DOMAIN = "support.example";
    private const string AI_HELP_ID_ANDROID = "YOUR_AIHELP_ANDROID_APP_ID";
    private const string AI_HELP_ID_IOS = "YOUR_AIHELP_IOS_APP_ID";

    ElvaChatServiceSDKAndroid sdk;
   
    MyUnityGameAIHelp()
    {
        if(Application.platform == RuntimePlatform.Android)
        {
            sdk = new ElvaChatServiceSDKAndroid(AI_HELP_KEY, AI_HELP_DOMAIN, AI_HELP_ID_ANDROID);
        }
    }

    static MyUnityGameAIHelp mInstance = null;
    /// <summary>
    /// Creates the single instance on the first call; later calls return the same object.
    /// </summary>
    public static MyUnityGameAIHelp GetInstance()
    {
        if(mInstance == null)
            mInstance = new MyUnityGameAIHelp();
        return mInstance;
    }
   /// <summary>
   /// 设置玩家信息
   /// </summary>
    public void SetPlayerInfo(string userId, string roleName, string serverId)
    {
        if(sdk != null)
        {
            sdk.setUserId(userId);
            sdk.setUserName(roleName);
            sdk.setServerId(serverId);
        } 
    }
    /// <summary>
    /// 语言设置
    /// </summary>
    /// <param name="tag">language,eg: zh_CN</param>
    public void SetLuanguage(string tag)
    {
        if(sdk != null)
        {
            sdk.setSDKLanguage(tag);
        }
    }
    /// <summary>
    /// 显示眼疤
    /// </summary>
    public void ShowFAQs()
    {
        if(sdk != null)
        {
            #region 屏蔽眼疤后台按照某些属性自动筛选问题
            // The options are nested: the tag list sits under "elva-tags" in a metadata
            // dictionary, that dictionary sits under "elva-custom-metadata" beside the
            // conversation flag, and the whole map goes to showFAQs.
            List<string> tags = new List<string>();
            tags.Add("server1");
            tags.Add("pay3");

            Dictionary<string, object> metadata = new Dictionary<string, object>();
            metadata.Add("elva-tags", tags);
            Dictionary<string, object> option = new Dictionary<string, object>();
            option.Add("elva-custom-metadata", metadata);
            option.Add("showConversationFlag", "1");
            sdk.showFAQs(option);
            #endregion
        }
    }
}

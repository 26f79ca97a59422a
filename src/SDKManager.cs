/*
 * Reports game and role data to the platform SDK and routes SDK callbacks back into the login
 * flow. The component stores itself in mInstance on Awake. The SDK interface is created lazily as
 * a U8SDKManager on first use and kept in a static field. The report methods build a dictionary
 * with nine fixed upper-case keys, log it, and pass it to the interface, whose OnGameExtraData
 * reads each of those keys. The callback methods each fetch LoginModule from ModuleManager and
 * forward the event.
 */
using System.Collections.Generic;
using UnityEngine;
using PELROZO;
using ProtoMessage;

/// <summary>
/// SDK管理器
/// </summary>
public class SDKManager : MonoBehaviour
{
    public static SDKManager mInstance;
    private static SDKManagerInterface curSdkManager;

    /// <summary>
    /// Returns null until some SDKManager has run Awake; a later Awake replaces the stored
    /// instance.
    /// </summary>
    public static SDKManager Instance()
    {
        return mInstance;
    }

    /// <summary>
    /// 获得SDK接口实例
    /// </summary>
    public static SDKManagerInterface GetCurSDKManager()
    {
        if (curSdkManager == null)
        {
            // Created once and reused for the rest of the run, across scenes as well, because the
            // field is static.
            curSdkManager = new U8SDKManager();
        }
        return curSdkManager;
    }

    void Awake()
    {
        mInstance = this;
    }

    /// <summary>
    /// 上报游戏的额外数据
    /// </summary>
    public void OnGameExtraData(DataType dataType)
    {
        Dictionary<string, object> extraDataDic = new Dictionary<string, object>();
        // All nine keys must be present, since U8SDKManager.OnGameExtraData reads every one by
        // indexer and a missing key throws.
        extraDataDic.Add("DATA_TYPE", (int)dataType);
        extraDataDic.Add("SERVER_ID", LoginData.Instance().serverInfo.ServerID);
        extraDataDic.Add("SERVER_NAME", LoginData.Instance().serverInfo.ServerName);
        extraDataDic.Add("ROLE_ID", PlayerSelf.Instance.RoleID);
        string roleName = string.Empty;
        if(PlayerSelf.Instance.RoleName != null)
        {
            roleName = PlayerSelf.Instance.RoleName;
        }
        extraDataDic.Add("ROLE_NAME", roleName);
        extraDataDic.Add("ROLE_LEVEL", PlayerSelf.Instance.RoleLevel);
        extraDataDic.Add("MONEY_NUM", ItemModule.GetMoney(EItemMoneyType.Diamond));
        extraDataDic.Add("ROLE_CREATE_TIME", PlayerSelf.Instance.RoleCreateTime);
        long roleLevelUpTimeInMs = 0;
        // The level-up time is the server's current Unix time in milliseconds only for LEVEL_UP
        // reports; every other type sends 0.
        if(dataType == DataType.LEVEL_UP)
        {
            roleLevelUpTimeInMs = Utilities.GetServerUnixTimeInMs();
        }
        extraDataDic.Add("ROLE_LEVEL_UP_TIME", roleLevelUpTimeInMs);

        // Builds one "k:key v:value" line per entry for the log only; it does not change what is
        // sent.
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (var pair in extraDataDic)
        {
            sb.AppendFormat("k:{0} v:{1}", pair.Key, pair.Value);
            sb.AppendLine();
        }
        GameDebug.LogWarning("【SDKManager_VALLELIN】OnGameExtraDat:\n{0}", sb.ToString());

        GetCurSDKManager().OnGameExtraData(extraDataDic);
    }

    /// <summary>
    /// 上报 Res_SC_CreateRoleMessage(创建角色) 的额外数据
    /// </summary>
    public void OnGameCreateRoleExtraData(Res_SC_CreateRoleMessage msg)
    {
        Dictionary<string, object> extraDataDic = new Dictionary<string, object>();
        // Uses a fixed data type of 2 rather than a DataType value. The role id, name, level and
        // creation time come from the server's create-role response instead of PlayerSelf, and
        // money and level-up time are sent as 0.
        extraDataDic.Add("DATA_TYPE", 2);
        extraDataDic.Add("SERVER_ID", LoginData.Instance().serverInfo.ServerID);
        extraDataDic.Add("SERVER_NAME", LoginData.Instance().serverInfo.ServerName);
        extraDataDic.Add("ROLE_ID", msg.RoleID);
        extraDataDic.Add("ROLE_NAME", msg.Name);
        extraDataDic.Add("ROLE_LEVEL", msg.Level);
        extraDataDic.Add("MONEY_NUM", 0);
        extraDataDic.Add("ROLE_CREATE_TIME", msg.CreateTime);
        extraDataDic.Add("ROLE_LEVEL_UP_TIME", 0);

        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (var pair in extraDataDic)
        {
            sb.AppendFormat("k:{0} v:{1}", pair.Key, pair.Value);
            sb.AppendLine();
        }
        GameDebug.LogError("【SDKManager_VALLELIN】OnGameExtraDat:\n{0}", sb.ToString());

        GetCurSDKManager().OnGameExtraData(extraDataDic);
    }

    /// <summary>
    /// 返回键被点击
    /// </summary>
    public void OnBackPressed()
    {
        GameDebug.LogError("【SDKManager】返回键被点击");
        // Each callback looks LoginModule up again on every call; a null result from ModuleManager
        // would throw NullReferenceException on the next line.
        LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        loginModule.OnBackPressed();
    }

    /// <summary>
    /// U8SDK退出时，会调用这个函数
    /// </summary>
    public void OnSDKExit()
    {
        GameDebug.Log("【SDKManager】OnSDKExit调用了！");
        LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        loginModule.OnSDKExit();
    }

    /// <summary>
    /// 从SDK获得Token后调用这个函数发送给服务器进一步验证。
    /// </summary>
    public void OnSDKGetToken(string token)
    {
        GameDebug.Log("【SDKManager】从SDK获得Token");
        LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        // A token goes to LoginProcess0_1, while the failure path in OnSDKLoginError goes to
        // LoginProcess0_2 instead.
        loginModule.LoginProcess0_1_OnSDKGetToken(token);
    }

    /// <summary>
    /// U8SDK注销当前帐号时，会调用这个函数
    /// </summary>
    public void OnSDKLogout()
    {
        GameDebug.Log("【SDKManager】OnSDKLogout调用了！");
        LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        loginModule.OnSDKLogout();
    }

    /// <summary>
    /// SDK发生错误 无法获得Token
    /// </summary>
    public void OnSDKLoginError(string error)
    {
        GameDebug.LogError("【SDKManager】获得SDK登录错误:{0}", error);
        LoginModule loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        loginModule.LoginProcess0_2_OnSDKLoginError(error);
    }
}

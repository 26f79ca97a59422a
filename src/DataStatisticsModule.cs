/*
 * Sends log points to the platform over HTTP. Each one is tagged with device model, operating
 * system, starting language, local IPv4 address, account, server and, after account login, role.
 * Device data is read once in OnLoad, while the IP is looked up again on every send.
 */
using UnityEngine;
using System.Net.NetworkInformation;
using System.Net.Sockets;

public class DataStatisticsModule : BaseObject
{
    //启动页后平台日志提交类
    private string                  deciceModule;
    private string                  operatingSystem;
    private string                  ip;
    private LoginModule             loginModule;
    private LanguageModule          languageModule;

    public DataStatisticsModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();

        loginModule = ModuleManager.Instance.GetModule<LoginModule>();
        languageModule = ModuleManager.Instance.GetModule<LanguageModule>();

        initSystemData();
    }

    protected override void OnRelease()
    {
        base.OnRelease();

        loginModule = null;
        languageModule = null;
    }

    private void initSystemData()
    {
        deciceModule = SystemInfo.deviceModel;
        operatingSystem = SystemInfo.operatingSystem;
    }

    private void getIp()
    {
        string localIP = string.Empty;
        NetworkInterface[] networks = NetworkInterface.GetAllNetworkInterfaces();
        // Every IPv4 address on every interface is visited, and each one overwrites the last, so
        // the address kept is the last one found. With none found, ip is an empty string.
        foreach (NetworkInterface ni in networks)
        {
            if (ni.Supports(NetworkInterfaceComponent.IPv4))
            {
                UnicastIPAddressInformationCollection IPs = ni.GetIPProperties().UnicastAddresses;
                if (IPs.Count > 0)
                {
                    foreach (UnicastIPAddressInformation ipadd in IPs)
                    {
                        if (ipadd.Address.AddressFamily == AddressFamily.InterNetwork)
                        {
                            localIP = ipadd.Address.ToString();
                        }
                    }
                }
            }
        }
        ip = localIP;
    }

    private string getCurLanguage()
    {
        return languageModule.startingLanguage;
    }

    /// <summary>
    /// 统计日志
    /// </summary>
    public void SendLogPointData(string type)
    {
        // Each value is URL-escaped before it is placed in the query string.
        string pointType = WWW.EscapeURL(type);
        string deviceMode = WWW.EscapeURL(deciceModule);
        string language = WWW.EscapeURL(getCurLanguage());
        getIp();
        string networkIp = WWW.EscapeURL(ip);
        string os = WWW.EscapeURL(operatingSystem);
        string uid = WWW.EscapeURL(LoginData.Instance().GetAccountID());
        string sid = WWW.EscapeURL(LoginData.Instance().serverInfo.ServerID.ToString());
        string roleId = string.Empty;
        // role_id stays empty until account login has succeeded.
        if (loginModule.IsAccountLoginSuccess())
        {
            roleId = WWW.EscapeURL(PlayerSelf.Instance.RoleID.ToString());
        }
        HttpReqNotification req = new HttpReqNotification();
        string args = string.Format("?type={0}&model={1}&language={2}&ip={3}&system={4}&account_id={5}&server_id={6}&role_id={7}", pointType, deviceMode, language, networkIp, os, uid, sid, roleId);
        HttpUtil.SendLogDataToPlatformHttpMessage(ProtocolKey.PLATFORM_LOG, req, args);
    }
}

/*
 * Gathers device and session details and reports them as one analytics log entry to the platform
 * over HTTP. The device model and operating system are read once in OnLoad. The IP address,
 * language, account, server and role are read fresh on every SendLogPointData call. Each value is
 * URL-escaped and joined into one query string, which is handed to HttpUtil with the platform log
 * protocol key.
 */
using UnityEngine;
using System.Net.Sockets;


namespace PELROZO
{
    public class DataStatisticsModule : BaseObject
    {
        private string deciceModule;
        private string operatingSystem;
        private string ip;
        private LoginModule loginModule;
        private LanguageModule languageModule;


        public DataStatisticsModule()
        {
            AutoRegisterToModuleManager = true;
        }

        /// <summary>
        /// The module references are fetched here and cleared in OnRelease, so SendLogPointData
        /// depends on being called between the two, since getCurLanguage dereferences
        /// languageModule directly.
        /// </summary>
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
            deciceModule = UnityEngine.SystemInfo.deviceModel;
            operatingSystem = UnityEngine.SystemInfo.operatingSystem;
        }

        private void getIp()
        {
            // ip is reset on every call, so it stays empty when no adapter reports an IPv4
            // address.
            ip = string.Empty; //IP cache

            System.Net.NetworkInformation.NetworkInterface[] arrayNetworkInterface = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces();
            foreach (System.Net.NetworkInformation.NetworkInterface adapter in arrayNetworkInterface)
            {
                if (adapter.Supports(System.Net.NetworkInformation.NetworkInterfaceComponent.IPv4))//判断支持IPv4协议，筛选  
                {
                    System.Net.NetworkInformation.UnicastIPAddressInformationCollection UnicastIPAddressInformationCollection = adapter.GetIPProperties().UnicastAddresses;
                    if (UnicastIPAddressInformationCollection.Count > 0)
                    {
                        foreach (System.Net.NetworkInformation.UnicastIPAddressInformation _IPAddressInformation in UnicastIPAddressInformationCollection)
                        {
                            if (_IPAddressInformation.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                            {
                               // Each match overwrites ip, so the value kept is the last IPv4
                               // unicast address across all adapters in enumeration order, not the
                               // first.
                               ip = _IPAddressInformation.Address.ToString();
                            }
                        }
                    }
                }
            }
        }

        private string getCurLanguage()
        {
            return languageModule.startingLanguage;
        }

        public void SendLogPointData(string type)
        {
            // Escaping stops values that contain characters such as &, = or spaces from breaking
            // the query string built below.
            var wType = WWW.EscapeURL(type);
            var wModel = WWW.EscapeURL(deciceModule);
            var wLanguage = WWW.EscapeURL(getCurLanguage());
            getIp();
            var wIp = WWW.EscapeURL(ip);
            var wSystem = WWW.EscapeURL(operatingSystem);
            var wAccountId = WWW.EscapeURL(LoginData.Instance().GetAccountID());
            var serverId = LoginData.Instance().serverInfo.ServerID;
            var wServerId = WWW.EscapeURL(serverId.ToString());

            // role_id is sent empty until the account login succeeds, because PlayerSelf's role is
            // read only after that check.
            var wRoleId = string.Empty;
            if (loginModule.IsAccountLoginSuccess())
            {
                var roleId = PlayerSelf.Instance.RoleID;
                wRoleId = WWW.EscapeURL(roleId.ToString());
            }

            var reqHandler = new HttpReqNotification();
            var options =
                string.Format("?type={0}&model={1}&language={2}&ip={3}&system={4}&account_id={5}&server_id={6}&role_id={7}",
                    wType, wModel, wLanguage, wIp, wSystem, wAccountId, wServerId, wRoleId);
            
            HttpUtil.SendLogDataToPlatformHttpMessage(ProtocolKey.PLATFORM_LOG, reqHandler, options);
        }
    }
}

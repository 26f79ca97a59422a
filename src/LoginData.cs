/*
 * Process-wide login state. Identity fields are filled from parsed key/value dictionaries, and the
 * class also holds the server catalogue and the player's role on each server. Values that must
 * outlive the session go to PlayerPrefs, and the account name, account id and password pass
 * through Utilities.AesEncryptString before storing and AesDecryptString on read.
 * SetServerInfoList fills dicAllServer. SetRoleServerList fills DicRoleServer and then builds
 * ServerList from both maps, so the server catalogue must be loaded first for ServerList to
 * include every server.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using PELROZO;

public class LoginData
{
    /// <summary>
    /// Private, so Instance is the only way to get one; serverInfo starts as a placeholder so it is
    /// never null before a server is chosen.
    /// </summary>
    private LoginData()
    {
        this.PlayerId = string.Empty;
        this.UniqueKey = 0;
        this.serverInfo = new ServerInfo(0, string.Empty, 0, 0,0, 0, string.Empty, string.Empty, string.Empty);
    }

    public string PlayerId { get; set; }

    private string AccountID { get; set; }

    public string LoginTime { get; set; }

    private static LoginData instance = null;

    public int UniqueKey { get; private set; }

    public string PlayerName { get; set; }

    public long AccountLoginKey { get; set; }

    /// <summary>
    /// Created lazily on first call; creation is not locked.
    /// </summary>
    public static LoginData Instance()
    {
        if (instance == null)
        {
            instance = new LoginData();
        }
        return instance;
    }

    public Dictionary<int, ServerInfo> dicAllServer = new Dictionary<int, ServerInfo>();

    public ServerInfo serverInfo;
    public Dictionary<int, RoleServerInfo> DicRoleServer = new Dictionary<int, RoleServerInfo>();
    public List<int> ServerList = new List<int>();
    /// <summary>
    /// 分组列表
    /// </summary>
    private List<ServerListEntity> serverNameList;
    /// <summary>
    /// Built by LoginModule on first read and cached; nothing here resets the field, so later
    /// changes to dicAllServer do not rebuild it.
    /// </summary>
    public List<ServerListEntity> ServerNameList
    {
        get
        {
            if (this.serverNameList == null)
            {
                serverNameList = ModuleManager.Instance.GetModule<LoginModule>().GenerateServerNameList(dicAllServer);
            }
            return serverNameList;
        }
    }
    /// <summary>
    /// Unlike the other setters the key is required: a missing key throws KeyNotFoundException and
    /// a non-integer value throws FormatException.
    /// </summary>
    public void SetUniqueKey(Dictionary<string, object> jd)
    {
        UniqueKey = int.Parse(jd["uniqueKey"].ToString());
    }

    /// <summary>
    /// A missing key leaves PlayerId as it was.
    /// </summary>
    private void SetPlayerId(Dictionary<string, object> jd)
    {
        if (jd.ContainsKey("playerID"))
        {
            PlayerId = jd["playerID"].ToString();
        }
    }

    public void SetUserAgreement(int isAgree)
    {
        PlayerPrefs.SetInt("UserAgreement", isAgree);
    }

    /// <summary>
    /// Returns 0 when the flag was never saved.
    /// </summary>
    public int GetUserAgreement()
    {
        return  PlayerPrefs.GetInt("UserAgreement", 0);
    }

    /// <summary>
    /// 记录本机最后登录账号名
    /// </summary>
    /// <param name="name"></param>
    public void SetAccountName(string name)
    {
        PlayerPrefs.SetString("AccountName", Utilities.AesEncryptString(name));
    }

    /// <summary>
    /// 获取本机最后登录账号名
    /// </summary>
    /// <returns></returns>
    public string GetAccountName()
    {
        string name = PlayerPrefs.GetString("AccountName",string.Empty);
        if (!string.IsNullOrEmpty(name))
        {
            name = Utilities.AesDecryptString(name);

        }
        return name;
    }

    /// <summary>
    /// Keeps the id in memory and also saves it encrypted; GetAccountID reads the saved copy, so it
    /// still works after a restart.
    /// </summary>
    public void SetAccountID(Dictionary<string, object> jd)
    {
        if (jd.ContainsKey("accountId"))
        {
            AccountID = jd["accountId"].ToString();
            PlayerPrefs.SetString("LastLoginID", Utilities.AesEncryptString(AccountID));
        }
    }

    public string GetAccountID()
    {
        string loginID = PlayerPrefs.GetString("LastLoginID", string.Empty);
         if (!string.IsNullOrEmpty(loginID))
         {
             loginID = Utilities.AesDecryptString(loginID);
         }
        return loginID;
    }

    public void SetLoginTime(Dictionary<string, object> jd)
    {
        if (jd.ContainsKey("loginTime"))
        {
            LoginTime = jd["loginTime"].ToString();
        }
    }

    /// <summary>
    /// A null or empty password leaves any previously saved one in place.
    /// </summary>
    public void SetPassWord(string password)
    {
        if (!string.IsNullOrEmpty(password))
        {
            PlayerPrefs.SetString("PassWord", Utilities.AesEncryptString(password));

        }
    }

    public string GetPassWord()
    {
        string password = PlayerPrefs.GetString("PassWord", string.Empty);
        if (!string.IsNullOrEmpty(password))
        {
            password = Utilities.AesDecryptString(password);   
        }
        return password;

    }

    public void SetLoginType(LoginType type)
    {
        PlayerPrefs.SetInt("LastLoginType", (int)type);
    }

    /// <summary>
    /// Falls back to PASSPORT when no login type was saved.
    /// </summary>
    public int GetLoginType()
    {
        return PlayerPrefs.GetInt("LastLoginType", (int)LoginType.PASSPORT);
    }

    /// <summary>
    /// Returns 0 when no server id was saved.
    /// </summary>
    public int GetLastServerId()
    {
        return PlayerPrefs.GetInt("ServerID", 0);
    }

    /// <summary>
    /// Saves the id of whatever serverInfo currently holds, which is the placeholder's id until a
    /// server is chosen.
    /// </summary>
    public void SetLastServerId()
    {
        PlayerPrefs.SetInt("ServerID", serverInfo.ServerID);
    }

    public void SetPlayerName(Dictionary<string, object> jd)
    {
        if (jd.ContainsKey("playerName"))
        {
            PlayerName = jd["playerName"].ToString();
        }
    }

    public void SetAccountLoginKey(Dictionary<string, object> jd)
    {
        if (jd.ContainsKey("accountLoginKey"))
        {
            AccountLoginKey = long.Parse(jd["accountLoginKey"].ToString());
        }
    }

    /// <summary>
    /// Writes the same PlayerName property as SetPlayerName; whichever runs last wins.
    /// </summary>
    public void SetHeroName(Dictionary<string, object> jd)
    {
        if (jd.ContainsKey("heroName"))
        {
            PlayerName = jd["heroName"].ToString();
        }

    }

    /// <summary>
    /// The map is cleared first, so a result other than 1 leaves it empty, while a reply without
    /// "result" counts as success. Each entry must contain every key read below or the indexer
    /// throws. Every ServerInfo gets Id 0, and a repeated serverId replaces the earlier entry.
    /// </summary>
    public void SetServerInfoList(object content)
    {
        dicAllServer.Clear();
        Dictionary<string, object> ret = (Dictionary<string, object>)content;
        if (ret.ContainsKey("result"))
        {
            int result = int.Parse(ret["result"].ToString());
            if (result != 1)
            {
                return;
            }           
        }
        if (ret.ContainsKey("data"))
        {
            List<object> serverLists = (List<object>)ret["data"];
            if (serverLists != null && serverLists.Count > 0)
            {
                for (int i = 0; i < serverLists.Count; ++i)
                {
                    Dictionary<string, object> subServerInfo = serverLists[i] as Dictionary<string, object>;
                    int id = 0;
                    string severUrl = (subServerInfo["webServer"]).ToString();
                    int status = int.Parse((subServerInfo["serverStatus"]).ToString());
                    int recommend = int.Parse((subServerInfo["isNew"]).ToString());
                    int hot = int.Parse(subServerInfo["is_fire"].ToString());
                    int serverID = int.Parse((subServerInfo["serverId"]).ToString());
                    string serverName = (subServerInfo["serverName"]).ToString();
                    string serverIp = (subServerInfo["serverIp"]).ToString();
                    string serverPort = (subServerInfo["serverPort"]).ToString();
                    ServerInfo s = new ServerInfo(id, severUrl, status, recommend, hot, serverID, serverName, serverIp, serverPort);
                    if (dicAllServer.ContainsKey(serverID))
                    {
                        dicAllServer[serverID] = s;
                    }
                    else
                    {
                        dicAllServer.Add(serverID, s);
                    }

                }
            }
        }
    }

    /// <summary>
    /// An unknown id yields a new placeholder ServerInfo rather than null.
    /// </summary>
    public ServerInfo GetServeInfo(int serverId)
    {
        ServerInfo si = new ServerInfo(0, string.Empty, 0, 0,0, 0, string.Empty, string.Empty, string.Empty);
        if (dicAllServer.ContainsKey(serverId))
        {
            si = dicAllServer[serverId];
        }
        return si;

    }

    /// <summary>
    /// The map is cleared before any check. Content that is not a dictionary returns with
    /// ServerList not rebuilt. A non-zero "ret" also returns early, and code 100 first shows the
    /// "code_100" localized tip.
    /// </summary>
    public void SetRoleServerList(object content)
    {
        DicRoleServer.Clear();
        Dictionary<string, object> ret = content as Dictionary<string, object>;
        if (ret == null)
        {
            return;
        }
       int result = int.Parse(ret["ret"].ToString());
       if (result != 0)
       {
           if (result == 100)
           {
               Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("code_100"));
           }
           return;
       }

        List<object> serverList = (List<object>)ret["allroleinfo"];
        if (serverList != null)
        {
            int count = serverList.Count;
            for (int i = 0; i < count; ++i)
            {
                Dictionary<string, object> subRoleInfo = serverList[i] as Dictionary<string, object>;
                int serverId = int.Parse(subRoleInfo["serverId"].ToString());
                string roleId = subRoleInfo["roleId"].ToString();
                string roleIcon = subRoleInfo["roleIcon"].ToString();
                string roleName = subRoleInfo["roleName"].ToString();
                int roleLevel = int.Parse(subRoleInfo["roleLevel"].ToString());
                RoleServerInfo rsi = new RoleServerInfo(serverId,roleId, roleIcon, roleName, roleLevel);
                if (DicRoleServer.ContainsKey(serverId))
                {
                    DicRoleServer[serverId] = rsi;
                }
                else
                {
                    DicRoleServer.Add(serverId, rsi);
                }
            }
        }
       sortServerList();

    }

    /// <summary>
    /// Example: DicRoleServer keys {5, 2} and dicAllServer servers {1, 2, 3} give [5, 2, 1, 3],
    /// each part in its dictionary's enumeration order. Servers where the player has a role come
    /// first, and duplicates are skipped.
    /// </summary>
    private void sortServerList()
    {
        ServerList.Clear();
        if (DicRoleServer.Count > 0)
        {
            ServerList.AddRange(DicRoleServer.Keys);
        }
        List<int> keys = new List<int>(dicAllServer.Keys);
        int length = keys.Count;
        for(int i = 0; i < length; ++i)
        {
            int serverid = dicAllServer[keys[i]].ServerID;
            if (!ServerList.Contains(serverid))
            {
                ServerList.Add(serverid);
            }
        }

        MessageController.Instance.SendNotification("RoleServerListInfo", this);

    }

    /// <summary>
    /// Returns 0 both when the current server is first and when it is absent, so the two cases look
    /// the same.
    /// </summary>
    public int GetCurrentServerIndex()
    {
        int returnIndex = 0;
        int count = ServerList.Count;
        for (int i = 0; i < count; i++)
        {
            if (ServerList[i] == serverInfo.ServerID)
            {
                returnIndex = i;
                break;
            }
        }

        return returnIndex;
    }

}

/// <summary>
/// One group entry in ServerNameList, as produced by LoginModule.GenerateServerNameList.
/// </summary>
public class ServerListEntity
{
    public int startIndex;
    public string name;
}

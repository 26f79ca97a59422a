// Stand-in for the game's HTTP servers (platform accounts, login server, server list, notice, log,
// version check, pay check). Each path is a ProtocolKey the client sends; replies have the JSON shapes
// the client reads.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.Json;

namespace GameServer
{
    public sealed class Platform
    {
        private readonly State mState;
        private readonly int mTcpPort;
        private readonly Dictionary<string, Func<NameValueCollection, object>> mRoutes = new Dictionary<string, Func<NameValueCollection, object>>();

        public Platform(State state, int tcpPort)
        {
            mState = state;
            mTcpPort = tcpPort;
            mRoutes["api/server/resource"] = q => new { data = new { resourceCode = 0 } };
            mRoutes["pay"] = q => new { code = 0, msg = "unpaid" };
            Route(nameof(ProtocolKey.PLATFORM_LOG), q => new { code = 1 });
            Route(nameof(ProtocolKey.PLATFORM_VISITOR_LOGIN), VisitorLogin);
            Route(nameof(ProtocolKey.REGISTER_ANNCOUNCEMENT), Register);
            Route(nameof(ProtocolKey.PLATFORM_ACCOUNT_LOGIN), AccountLogin);
            Route(nameof(ProtocolKey.REQ_SERVER_LIST), q => new { result = 1, data = new[] { new { webServer = "", serverStatus = 1, isNew = 1, is_fire = 0, serverId = State.ServerId, serverName = "Local", serverIp = "127.0.0.1", serverPort = mTcpPort.ToString() } } });
            Route(nameof(ProtocolKey.REQ_ROLE_SERVER_LIST), RoleServerList);
            Route(nameof(ProtocolKey.ACCOUNT_LOGIN), GameAccountLogin);
            Route(nameof(ProtocolKey.PLATFORM_NOTICE), q => new { result = 1, data = new { content = mState.Notice } });
        }

        /// <summary>Serves the path that the client's ProtocolKey of this name holds.</summary>
        private void Route(string keyName, Func<NameValueCollection, object> handler)
        {
            object key = typeof(ProtocolKey).GetField(keyName, BindingFlags.Public | BindingFlags.Static).GetValue(null);
            mRoutes[key.ToString().Trim('/')] = handler;
        }

        public void Handle(HttpListenerContext ctx)
        {
            string path = ctx.Request.Url.AbsolutePath.Trim('/');
            Console.WriteLine("http " + path);
            NameValueCollection query = System.Web.HttpUtility.ParseQueryString(ctx.Request.Url.Query);
            Func<NameValueCollection, object> handler = null;
            foreach (KeyValuePair<string, Func<NameValueCollection, object>> route in mRoutes)
            {
                if (path == route.Key || path.EndsWith("/" + route.Key)) handler = route.Value;
            }
            byte[] body;
            if (handler == null)
            {
                ctx.Response.StatusCode = 404;
                body = Encoding.UTF8.GetBytes("{}");
            }
            else
            {
                object reply;
                lock (mState) reply = handler(query);
                body = JsonSerializer.SerializeToUtf8Bytes(reply);
            }
            try
            {
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
            catch (HttpListenerException)
            {
                // The client went away before its answer: nothing to answer.
            }
        }

        private object Session(Account account, object loginType = null)
        {
            account.Token = Guid.NewGuid().ToString("N");
            account.LoginTime = DateTimeOffset.UtcNow.ToUnixTimeSeconds().ToString();
            return new { code = 1, msg = "", data = new { accountId = account.Id, loginTime = account.LoginTime, token = account.Token, loginType = loginType ?? 0 } };
        }

        private object VisitorLogin(NameValueCollection q)
        {
            string device = Credentials.Decrypt(q["deviceId"]);
            if (string.IsNullOrEmpty(device)) return new { code = 0, msg = "no device" };
            return Session(mState.AccountFor("visitor:" + device, null, create: true));
        }

        private object Register(NameValueCollection q)
        {
            string name = Credentials.Decrypt(q["username"]);
            string password = Credentials.Decrypt(q["password"]);
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(password)) return new { code = 0, msg = "empty account or password" };
            if (mState.FindAccount(name) != null) return new { code = 0, msg = "account exists" };
            return Session(mState.AccountFor(name, password, create: true));
        }

        private object AccountLogin(NameValueCollection q)
        {
            Account account = mState.FindAccount(Credentials.Decrypt(q["account"]));
            if (account == null || account.Password != Credentials.Decrypt(q["password"])) return new { code = 0, msg = "wrong account or password" };
            return Session(account, 0);
        }

        private object RoleServerList(NameValueCollection q)
        {
            Account account = mState.FindAccountById(q["account"]);
            List<object> roles = new List<object>();
            if (account != null && account.Role != null)
            {
                Role r = account.Role;
                roles.Add(new { serverId = State.ServerId, roleId = r.RoleId.ToString(), roleIcon = r.HeadId.ToString(), roleName = r.Name ?? "", roleLevel = r.Level });
            }
            return new { ret = 0, allroleinfo = roles };
        }

        /// <summary>The game-account login checks the token the platform gave and the request's signature.</summary>
        private object GameAccountLogin(NameValueCollection q)
        {
            Account account = mState.FindAccountById(q["account"]);
            if (account == null || account.Token != q["token"]) return new { ret = 100 };
            string signed = q["account"] + q["token"] + q["serverId"] + q["logintime"] + q["channel"] + MessageController.secret;
            if (Utilities.GetMD5Hash(signed) != q["signature"]) return new { ret = 103 };
            return new { ret = 0 };
        }
    }
}

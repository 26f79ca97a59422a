/*
 * Turns a notification into an HTTP request. OnExecute picks the body, which is the notification's
 * Content dictionary, or else a copy of its own entries plus login fields. It then picks a target
 * address, and sendHttpMessage builds a form-encoded string, replaces Content with its UTF-8 bytes
 * and queues the notification on RpcClientThread. OnParse reads url, sid and request_method from
 * the handler's XML entry, and sid is required. dicSendData is rebuilt on each call, but sendNum
 * lives on the instance and keeps counting across every send through this handler.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using PELROZO;

public class HttpHandler : BaseHandler
    {
        public static readonly int timeout = 10000;//通信超时设定 10秒

        public readonly string SERVER_PROTOCOL = "data";

        public readonly string SERVER_SERVERID = "type";

        public string url = string.Empty;

        public int sid;

        private EnumRequestType methodType;

        private Dictionary<string, object> dicSendData;

        //-------------------消息防重复--------------------------//
        private int sendNum;
        private long lastSendDataTime;//上次发起请求时间
        private long interval = 300;//时间间隔
        //------------------end----------------------------------//

        private object ContextParameter;

        public HttpHandler()
        {

        }

        protected override void OnExecute(Notification notify)
        {
            if (notify == null)
            {
                return;
            }

            Dictionary<string, object> msgData = null;

            if (notify.Content != null)
            {
                // The as cast gives null when Content is not a string-to-object dictionary. That
                // leads to the empty-body branch below, not to setParameter.
                msgData = notify.Content as Dictionary<string, object>;
            }

            else
            {
                // With no Content, the notification's own key/value entries become the body.
                setParameter(notify);
                msgData = dicSendData;
            }

            ContextParameter = notify["notification_context_parameter"];

            notify["notification_communication_type"] = EnumCommunicationType.Http;


            if (msgData != null)
            {
                // Address priority is the handler's configured url, else the gate server when
                // GateMsg is set, else the normal request server.
                if (url != string.Empty)
                {
                    sendHttpMessage(url, MiniJson.Json.Serialize(msgData), notify);
                }
                else
                {
                    if (GateMsg)
                    {
                        sendHttpMessage(GamePlatform.GetInstance().GetGateServerAddress(), MiniJson.Json.Serialize(msgData), notify);
                    }
                    else
                    {
                        sendHttpMessage(GamePlatform.GetInstance().GetRequestServerAddress(), MiniJson.Json.Serialize(msgData), notify);
                    }
                }
            }
            else
            {
                if (url != string.Empty)
                {
                    sendHttpMessage(url, string.Empty, notify);
                }
                else
                {
                    if (GateMsg)
                    {
                        sendHttpMessage(GamePlatform.GetInstance().GetGateServerAddress(), string.Empty, notify);
                    }
                    else
                    {
                        sendHttpMessage(GamePlatform.GetInstance().GetRequestServerAddress(), string.Empty, notify);
                    }
                }
            }
        }

        private void setParameter(Notification notify)
        {
            dicSendData = new Dictionary<string, object>();

            foreach (KeyValuePair<string, object> kvp in notify)
            {
                // Skipped so the context parameter is not serialized into the request body.
                if (kvp.Key.Equals("notification_context_parameter"))
                {
                    continue;
                }
                dicSendData.Add(kvp.Key, kvp.Value);
            }
            appendPlayerID();
        }

        private void appendPlayerID()
        {
            dicSendData.Add("playerID", LoginData.Instance().PlayerId);
            dicSendData.Add("uniqueKey", LoginData.Instance().UniqueKey);

            // Pre-incremented, so the first request built by this handler carries sendNum 1, the
            // second 2, and so on.
            ++sendNum;
            dicSendData.Add("sendNum", sendNum);
            dicSendData.Add("lastSendTime", lastSendDataTime);

            LoginModule module = ModuleManager.Instance.GetModule<LoginModule>();
            if (module != null)
            {
                // A serverID already present in the notification wins over the login module's
                // current server.
                if (!dicSendData.ContainsKey("serverID"))
                    dicSendData.Add("serverID", module.mCurServerId);
            }
        }

        private void sendHttpMessage(string url, string msg, Notification notify)
        {
            notify["url"] = url;
            notify["name"] = NotificationName;

            StringBuilder strBuff = new StringBuilder();
            // When encrypt is any value other than 0 or 1, nothing is appended and the body is
            // empty.
            if (MessageController.encrypt == 0)
            {
                // For example, sid 5 and msg {"a":1} give type=5&data=%7B%22a%22%3A1%7D.
                strBuff.AppendFormat("type={0}&data={1}", sid, Uri.EscapeDataString(msg));
            }
            else if (MessageController.encrypt == 1)
            {
                // The hash covers sid, the raw JSON and the shared secret joined in that order. It
                // is computed over the unescaped text, not the escaped form placed in data=.
                string signature = Utilities.GetMD5Hash(sid + msg + MessageController.secret);

                GameDebug.Log("----------------msg:" + sid + msg + ",md5:" + signature);

                strBuff.AppendFormat("type={0}&data={1}&encrypt={2}&signature={3}",
                    sid, Uri.EscapeDataString(msg), MessageController.encrypt, signature);
            }

            byte[] buff = Encoding.UTF8.GetBytes(strBuff.ToString());
            notify.Content = buff;

            RpcClientThread.GetInstance().SendAsync(notify);
        }

        protected override void OnParse(XmlNode data)
        {
            if (data.Attributes["url"] != null)
            {
                url = data.Attributes["url"].Value.ToString();
            }
            if (data.Attributes["sid"] != null)
            {
                // Int32.Parse throws on a non-numeric sid, and a missing sid throws below, so
                // Parse fails for an entry without a valid sid.
                sid = Int32.Parse(data.Attributes["sid"].Value.ToString());
            }
            else
            {
                throw new Exception("must write server handler id.");
            }

            if (data.Attributes["request_method"] != null)
            {
                string methodStr = data.Attributes["request_method"].Value;
                methodStr = methodStr.ToLower();
                // Compared after lower-casing, so POST or Post also select POST. Any other value
                // means GET.
                if (methodStr == "post")
                {
                    methodType = EnumRequestType.POST;
                }
                else
                {
                    methodType = EnumRequestType.GET;
                }
            }
            base.OnParse(data);
        }
    }

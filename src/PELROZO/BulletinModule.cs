/*
 * Fetches the in-game notice from the platform over HTTP and forwards its text to the UI.
 * RequestPanelInfo builds a query from the logged-in server ID and the current server-side
 * language code, and registers ReceiveData as the callback. ReceiveData closes BulletinUI when the
 * reply's "result" is not 1. Otherwise it passes the non-empty data.content text to listeners of
 * "refresh_gem_bulletin_up". IsShowNotice is a public flag that nothing here reads.
 */
using System.Collections.Generic;
using UnityEngine;

namespace PELROZO
{
    public class BulletinModule : BaseObject
    {
        public bool IsShowNotice = true;

        public BulletinModule()
        {
            AutoRegisterToModuleManager = true;
        }

        protected override void OnLoad()
        {
            base.OnLoad();
        }

        #region 请求游戏运行晚间公告面板信息 sdk
        public void RequestPanelInfo()
        {
            string serverid = "";
            int temp = LoginData.Instance().serverInfo.ServerID;
            serverid = temp.ToString();
            var language = ModuleManager.Instance.GetModule <LanguageModule>().CurrentLanguageToServer;
            HttpReqNotification httpReq = new HttpReqNotification();
            httpReq.AddCallBack(ReceiveData);
            // Example: server 12 and language "en" give "?serverId=12&langId=en".
            var param = string.Format("?serverId={0}&langId={1}", serverid, language);
            HttpUtil.SendNoticeToPlatformHttpMessage(ProtocolKey.PLATFORM_NOTICE, httpReq, param);
        }
        #endregion

        #region 拉取公告数据
        /// <summary>
        /// 拉取公告数据
        /// </summary>
        /// <param name="notification"></param>
        private void ReceiveData(Notification notification)
        {
            GameDebug.Log("【平台相关】 公告返回");
            var content = (Dictionary<string, object>)notification.Content;
            // The check compares against the NULL.Instance reference. A reply equal to it, or one
            // without "result", is dropped silently and the page stays open.
            if ((object)content != NULL.Instance && content.ContainsKey("result"))
            {
                // int.Parse throws if "result" is not integer text.
                var result = int.Parse(content["result"].ToString());
                if (result != 1)
                {
                    UIManager.ClosePage<BulletinUI>();
                    return;
                }
                else
                {
                    GameDebug.Log("【平台相关】 公告返回成功");
                    // When "data" is empty, handling stops and the page is left as it is.
                    // Otherwise the next line's cast requires "data" to be a dictionary.
                    if (string.IsNullOrEmpty(content["data"].ToString())) return;
                    var noticeInfo = (Dictionary<string, object>)content["data"];
                    if (noticeInfo != null && noticeInfo.ContainsKey("content"))
                    {
                        var bulletin = noticeInfo["content"].ToString();
                        // An empty content string sends nothing, so the shown bulletin keeps its
                        // previous text.
                        if (!string.IsNullOrEmpty(bulletin))
                        {
                            MessageController.Instance.SendNotification("refresh_gem_bulletin_up", this, bulletin);
                        }
                    }
                }
            }
        }
        #endregion

    }
}

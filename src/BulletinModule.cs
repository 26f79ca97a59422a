/*
 * Fetches a notice from the platform over HTTP for the current server and language. A successful
 * reply sends its non-empty text to listeners as refresh_gem_bulletin_up, and a failed one closes
 * the bulletin page.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoMessage;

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

    /// <summary>
    /// 请求数据
    /// </summary>
    public void RequestPanelInfo()
    {
        string sid = LoginData.Instance().serverInfo.ServerID.ToString();
        string lang = ModuleManager.Instance.GetModule<LanguageModule>().CurrentLanguageToServer;
        HttpReqNotification req = new HttpReqNotification();
        req.AddCallBack(new ControllerHandler(ReceiveData));
        // The query string is built from both values. Example: server 12 and language en give
        // ?serverId=12&langId=en.
        string args = string.Format("?serverId={0}&langId={1}", sid, lang);
        HttpUtil.SendNoticeToPlatformHttpMessage(ProtocolKey.PLATFORM_NOTICE, req, args);
    }

    /// <summary>
    /// 接收数据
    /// </summary>
    private void ReceiveData(Notification notification)
    {
        GameDebug.Log("【平台相关】 公告返回");
        Dictionary<string, object> content = (Dictionary<string, object>)notification.Content;
        // Text is forwarded only when result is 1 and content is non-empty. Any other result
        // closes BulletinUI, and a reply without a result key does nothing.
        if (content != NULL.Instance && content.ContainsKey("result"))
        {
            int ret = int.Parse(content["result"].ToString());
            if (ret == 1)
            {
                GameDebug.Log("【平台相关】 公告返回成功");
                Dictionary<string, object> model = (Dictionary<string, object>)content["data"];
                if (model != null && model.ContainsKey("content"))
                {
                    string str = model["content"].ToString();
                    if (!string.IsNullOrEmpty(str))
                    {
                        MessageController.Instance.SendNotification("refresh_gem_bulletin_up", this, str);
                    }
                }
            }
            else
            {
                UIManager.ClosePage<BulletinUI>();
            }
        }
    }
}

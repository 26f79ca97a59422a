/*
 * Registers a handler for the server's data-sync reply on load. When the reply is a sync message
 * with a positive error code, it looks up that code's text, fills in any error parameters, shows
 * the text as a tip and stops. Otherwise the data goes to PlayerSelf. After that, a
 * "refresh_player_info" notification is broadcast, including when the payload was some other type.
 */
using ProtoMessage;
using System.Linq;

class DataSynchroModule : BaseObject
{
    public DataSynchroModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        CommandManager.Register<Res_SC_DataSynchroCmd>(SyncPlayerData);
    }

    private void SyncPlayerData(Command cmd)
    {
        if (cmd.data is Res_SC_DataSynchroMessage)
        {
            var msg = cmd.data as Res_SC_DataSynchroMessage;
            //服务器传来错误的情况
            if (msg == null) return;
            if (msg.Code > 0)
            {
                CodePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CodePrototype>(msg.Code);
                if (prototype != null) {

                    GameDebug.LogError("出错了 错误码是： " + Utilities.GetLanguage(prototype.mFlag));

                    string chinese = Utilities.GetLanguage(prototype.mFlag);

                    if (msg.ErrorParam.Count > 0)
                    {
                        try
                        {
                            // string.Format throws if the text has more placeholders than
                            // ErrorParam supplies; on that failure the unformatted text is still
                            // shown.
                            chinese = string.Format(chinese, msg.ErrorParam.ToArray<string>());
                        }
                        catch (System.Exception)
                        {
                            GameDebug.LogError("【打印错误信息出错】errorParam和chinese个数没对上？ errorCode:{0} errorParam.Count:{1} chinese:{2}", msg.Code, msg.ErrorParam.Count, chinese);
                        }
                    }

                    Singleton<UIManager>.Instance.ShowTextTip(chinese);
                   
                }
                    // Returns whether or not a prototype was found, so an error reply never
                    // updates player data or sends the refresh notification.
                    return;
            }

            PlayerSelf.Instance.SetData(cmd.data);
        }


        //发送数据通知
        Notification notify = MessageController.Instance.getNotification("refresh_player_info", this, null);
        notify.Send();
    }

}

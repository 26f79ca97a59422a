/*
 * Forwards login and player-progress notifications to SDKManager as extra game data: choosing a
 * server, creating a role (with the server's create-role reply), entering the game, levelling up
 * and quitting. Any other notification name reaching OnNotification is logged as an error, and a
 * null notification is ignored.
 */
using ProtoMessage;
using UnityEngine;
using PELROZO;

public class SDKModule : BaseObject
{
    public SDKModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
    }

    protected override void OnNotification(Notification notify)
    {
        if (notify != null)
        {
            if (notify.Name == LoginModule.ON_LOGIN_CHOSEN_SERVER)
            {
                SDKManager.Instance().OnGameExtraData(DataType.SEL_SERVER);
            }
            else if (notify.Name == LoginModule.ON_CREATE_ROLE)
            {
                // Content is cast with as, so a payload of another type reaches SDKManager as
                // null.
                SDKManager.Instance().OnGameCreateRoleExtraData(notify.Content as Res_SC_CreateRoleMessage);
            }
            else if(notify.Name == LoginModule.LOGIN_SUCCESS_PRE_ENTER_SCENE)
            {
                SDKManager.Instance().OnGameExtraData(DataType.ENTER_GAME);
            }
            else if(notify.Name == Player.ON_LEVEL_UPDATE)
            {
                SDKManager.Instance().OnGameExtraData(DataType.LEVEL_UP);
            }
            else if(notify.Name == LoginModule.ON_QUIT_GAME)
            {
                SDKManager.Instance().OnGameExtraData(DataType.QUIT_GAME);
            }
            else
            {
                GameDebug.LogError("SDKModule，没有识别的notify:{0}", notify.Name);
            }
        }
    }
}

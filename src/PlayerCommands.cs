/*
 * Wires player-related network messages into command objects keyed by ProtocolKey values: viewing
 * another player's summary, changing the head icon, redeeming a gift code and binding an SDK user.
 * Each request class sets the inherited data field to an empty outgoing message for the caller to
 * fill. Each response class sets data to an empty reply message, which Parser then replaces with
 * the one decoded from the received bytes. The two classes of a pair carry the same static
 * protoID, so one key identifies both directions.
 */
using UnityEngine;
using ProtoMessage;

#region 查看他人
/// <summary>
/// Has only an empty constructor and holds no state.
/// </summary>
public class PlayerCommand
{
    public PlayerCommand()
    {
    }
}

public class Req_CS_ViewPlayerQuickCmd : RequestCommand
{
    /// <summary>
    /// Static and writable; it holds the same key as Res_SC_ViewPlayerQuickCmd.protoID.
    /// </summary>
    public static int protoID = (int)ProtocolKey.VIEW_PLAYER_QUICK_INTERFACE;

    public Req_CS_ViewPlayerQuickCmd() : base()
    {
        this.data = new Req_CS_ViewPlayerQuickMessage();
    }
}

public class Res_SC_ViewPlayerQuickCmd : DataProcessCommand
{
    public static int protoID = (int)ProtocolKey.VIEW_PLAYER_QUICK_INTERFACE;

    public Res_SC_ViewPlayerQuickCmd() : base()
    {
        this.data = new Res_SC_ViewPlayerQuickMessage();
    }

    public override void Parser(byte[] byteArray)
    {
        // Replaces data instead of merging into it, so the empty message set by the constructor is
        // dropped; bytes that are not a valid message make ParseFrom throw.
        this.data = Res_SC_ViewPlayerQuickMessage.Parser.ParseFrom(byteArray);
    }
}
#endregion

#region 头像
public class Req_ChangeHeadMessageCmd : RequestCommand
{
    public static int protoID = (int)ProtocolKey.CHANGE_PLAYER_HEAD;

    public Req_ChangeHeadMessageCmd() : base()
	{
        this.data = new Req_ChangeHeadMessage();
    }
}

public class Res_ChangeHeadMessageCmd : DataProcessCommand
{
    public static int protoID = (int)ProtocolKey.CHANGE_PLAYER_HEAD;

    public Res_ChangeHeadMessageCmd() : base()
    {
        this.data = new Res_ChangeHeadMessage();
    }

    public override void Parser(byte[] byteArray)
    {
        this.data = Res_ChangeHeadMessage.Parser.ParseFrom(byteArray);
    }
}
#endregion
#region 礼包码兑换
public class Req_CS_GiftCodeExchangeCmd : RequestCommand
{
    public static int protoID = (int)ProtocolKey.GIFTCODE_EXCHANGE;

    public Req_CS_GiftCodeExchangeCmd() : base()
    {
        this.data = new Req_CS_GiftCodeExchange();
    }
}

public class Res_SC_GiftCodeExchangeCmd : DataProcessCommand
{
    public static int protoID = (int)ProtocolKey.GIFTCODE_EXCHANGE;

    public Res_SC_GiftCodeExchangeCmd() : base()
    {
        this.data = new Res_SC_GiftCodeExchange();
    }

    public override void Parser(byte[] byteArray)
    {
        this.data = Res_SC_GiftCodeExchange.Parser.ParseFrom(byteArray);
    }
}
#endregion

#region 绑定设备
public class Req_CS_BindSDKUserCmd : RequestCommand
{
    public static int protoID = (int)ProtocolKey.BIND_SDK_USER;

    public Req_CS_BindSDKUserCmd() : base()
    {
        this.data = new Req_CS_BindSDKUser();
    }

}

public class Res_CS_BindSDKUserCmd : DataProcessCommand
{
    public static int protoID = (int)ProtocolKey.BIND_SDK_USER;

    public Res_CS_BindSDKUserCmd() : base()
    {
        this.data = new Res_CS_BindSDKUser();
    }

    public override void Parser(byte[] byteArray)
    {
        this.data = Res_CS_BindSDKUser.Parser.ParseFrom(byteArray);
    }
}
#endregion

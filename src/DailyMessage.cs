/*
 * Wraps the daily-dungeon protobuf messages as network commands keyed by ProtocolKey values. Each
 * request class puts a fresh, empty outgoing message in data for the caller to fill. Each response
 * class starts with an empty message; when Parser receives the bytes, it replaces data with the
 * decoded message. The protoID values repeat: INTO_DAILY_VIEW serves two request/response pairs,
 * and INTO_DAILY_BATTLE serves two request classes and one response class.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
#region Messages
public class Req_CS_IntoDailyDungeonCMD : RequestCommand
{
    public Req_CS_IntoDailyDungeonCMD()
    {
        data = new ProtoMessage.Req_CS_IntoDailyDungeon();
    }

    public static int protoID = ProtocolKey.INTO_DAILY_VIEW;
}

public class Res_CS_IntoDailyDungeonCMD : DataProcessCommand
{

    public Res_CS_IntoDailyDungeonCMD()
    {
        data = new ProtoMessage.Res_CS_IntoDailyDungeon();
    }
    /// <summary>
    /// Parser does not merge into the message made by the constructor; it swaps in a new one
    /// decoded from all of byteArray, so any values set earlier on data are lost. Malformed bytes
    /// make ParseFrom throw InvalidProtocolBufferException.
    /// </summary>
    public override void Parser(byte[] byteArray)
    {
        data = ProtoMessage.Res_CS_IntoDailyDungeon.Parser.ParseFrom(byteArray);
    }

    public static int protoID = ProtocolKey.INTO_DAILY_VIEW;
}
public class Req_CS_IntoDailyDungeonBattleCMD : RequestCommand
{
    public Req_CS_IntoDailyDungeonBattleCMD()
    {
        data = new ProtoMessage.Req_CS_IntoDailyDungeonBattle();
    }

    public static int protoID = ProtocolKey.INTO_DAILY_BATTLE;
}

public class Req_CS_BuyDailyNumCMD : RequestCommand
{
    public Req_CS_BuyDailyNumCMD()
    {
        data = new ProtoMessage.Req_CS_BuyDailyNum();
    }

    public static int protoID = ProtocolKey.BUY_DAILY_NUM;
}

public class Res_CS_BuyDailyNumCMD : DataProcessCommand
{

    public Res_CS_BuyDailyNumCMD()
    {
        data = new ProtoMessage.Res_CS_BuyDailyNum();
    }
    public override void Parser(byte[] byteArray)
    {
        data = ProtoMessage.Res_CS_BuyDailyNum.Parser.ParseFrom(byteArray);
    }

    public static int protoID = ProtocolKey.BUY_DAILY_NUM;
}





public class Req_CS_DailyDungeonCMD : RequestCommand
{
    public Req_CS_DailyDungeonCMD()
    {
        data = new ProtoMessage.Req_CS_DailyDungeon();
    }

    /// <summary>
    /// This is the same key as Req_CS_IntoDailyDungeonCMD.protoID, so the number alone does not
    /// tell these two request types apart.
    /// </summary>
    public static int protoID = ProtocolKey.INTO_DAILY_VIEW;
}

public class Res_CS_DailyDungeonCMD : DataProcessCommand
{

    public Res_CS_DailyDungeonCMD()
    {
        data = new ProtoMessage.Res_CS_DailyDungeon();
    }
    public override void Parser(byte[] byteArray)
    {
        data = ProtoMessage.Res_CS_DailyDungeon.Parser.ParseFrom(byteArray);
    }

    public static int protoID = ProtocolKey.INTO_DAILY_VIEW;
}


public class Req_CS_IntoDailyDungeonBattle_NEWCMD : RequestCommand
{
    public Req_CS_IntoDailyDungeonBattle_NEWCMD()
    {
        data = new ProtoMessage.Req_CS_IntoDailyDungeonBattle_NEW();
    }

    /// <summary>
    /// This shares INTO_DAILY_BATTLE with Req_CS_IntoDailyDungeonBattleCMD and
    /// Res_CS_IntoDailyDungeonBattle_NEWCMD.
    /// </summary>
    public static int protoID = ProtocolKey.INTO_DAILY_BATTLE;
}

public class Res_CS_IntoDailyDungeonBattle_NEWCMD : DataProcessCommand
{

    public Res_CS_IntoDailyDungeonBattle_NEWCMD()
    {
        data = new ProtoMessage.Res_CS_IntoDailyDungeonBattle_NEW();
    }
    public override void Parser(byte[] byteArray)
    {
        data = ProtoMessage.Res_CS_IntoDailyDungeonBattle_NEW.Parser.ParseFrom(byteArray);
    }

    public static int protoID = ProtocolKey.INTO_DAILY_BATTLE;
}
#endregion
#endregion

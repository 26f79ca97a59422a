/*
 * Binds protocol IDs to message types for activity traffic. Each Req_ class builds an empty
 * request message for the caller to fill, and each Res_ class starts with an empty response that
 * Parser replaces with the message decoded from received bytes. Each class exposes its ID as a
 * static field, and where a request has a matching response, both use the same ID.
 */
using ProtoMessage;

//打开活动列表
public class YYActivityCommand
{
}

public class Res_OpenActivityListCmd : DataProcessCommand
{
    public Res_OpenActivityListCmd()
    {
        data = new Res_OpenActivityList();
    }

    public static int protoID = ProtocolKey.RES_ALL_YY_ACTIVITY;

    public override void Parser(byte[] byteArray)
    {
        // ParseFrom builds a new message, discarding the empty one set in the constructor;
        // malformed bytes make the library throw.
        data = Res_OpenActivityList.Parser.ParseFrom(byteArray);
    }
}

public class Req_AcquireActivityRewardCmd : RequestCommand
{
    public Req_AcquireActivityRewardCmd()
    {
        data = new Req_AcquireActivityReward();
    }

    /// <summary>
    /// Shares the RECV_FIRST_PAY_PACK key with Res_AcquireActivityRewardCmd.
    /// </summary>
    public static int protoID = ProtocolKey.RECV_FIRST_PAY_PACK;
}

public class Res_AcquireActivityRewardCmd : DataProcessCommand
{
    public Res_AcquireActivityRewardCmd()
    {
        data = new Res_AcquireActivityReward();
    }

    public static int protoID = ProtocolKey.RECV_FIRST_PAY_PACK;

    public override void Parser(byte[] byteArray)
    {
        data = Res_AcquireActivityReward.Parser.ParseFrom(byteArray);
    }
}

//购买排期礼包
public class Req_BuyCycPackCmd : RequestCommand
{
    public Req_BuyCycPackCmd()
    {
        data = new Req_BuyCycPack();
    }

    public static int protoID = ProtocolKey.BUY_CYCPACK;
}



public class Res_BuyCycPackCmd : DataProcessCommand
{
    public Res_BuyCycPackCmd()
    {
        data = new Res_BuyCycPack();
    }

    public static int protoID = ProtocolKey.BUY_CYCPACK;

    public override void Parser(byte[] byteArray)
    {
        data = Res_BuyCycPack.Parser.ParseFrom(byteArray);
    }
}


public class Res_BuyMonthCardCmd : DataProcessCommand
{
    public Res_BuyMonthCardCmd()
    {
        data = new Res_BuyMonthCard();
    }

    public static int protoID = ProtocolKey.BUY_MONTH_CARD;

    public override void Parser(byte[] byteArray)
    {
        data = Res_BuyMonthCard.Parser.ParseFrom(byteArray);
    }
}

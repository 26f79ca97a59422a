/// <summary>
/// Wraps the mail protocol messages in command objects keyed by a ProtocolKey id. Each request
/// class creates an empty request message in its constructor and exposes it through a typed data
/// property, so its fields can be set on the command instance. Each response class also starts with
/// an empty message, then swaps it in Parser for one parsed from the received bytes. A request and
/// its reply share one protoID value, which ties both directions of the same operation together.
/// </summary>
public  class EmailCommand
{

}

public class Req_CS_MailListCmd : RequestCommand
{
    /// <summary>
    /// Hides the base data member with a typed view. The getter uses as, so it yields null if
    /// base.data was replaced by an object of another type, while the setter writes straight
    /// through to base.data.
    /// </summary>
    public new ProtoMessage.Req_CS_MailList data { get => base.data as ProtoMessage.Req_CS_MailList; set => base.data = value; }

    public Req_CS_MailListCmd()
    {
        data = new ProtoMessage.Req_CS_MailList();
    }

    /// <summary>
    /// Same key as Res_CS_MailListCmd.protoID, so the mail list request and its reply are
    /// identified by one value. It is a mutable static field, not a const.
    /// </summary>
    public static int protoID = ProtocolKey.MAIL_MAILLIST;
}

public class Res_CS_MailListCmd : DataProcessCommand
{
    public Res_CS_MailListCmd()
    {
        data = new ProtoMessage.Res_CS_MailList();
    }

    public override void Parser(byte[] byteArray)
    {
        // Assigns a newly parsed message instead of merging into the one built in the constructor.
        // If ParseFrom throws on malformed bytes, data keeps its previous message, since the
        // assignment never runs.
        data = ProtoMessage.Res_CS_MailList.Parser.ParseFrom(byteArray);
    }

    public static int protoID = ProtocolKey.MAIL_MAILLIST;
}

public class Req_CS_ReadMailCmd : RequestCommand
{
    public new ProtoMessage.Req_CS_ReadMail data { get => base.data as ProtoMessage.Req_CS_ReadMail; set => base.data = value; }

    public Req_CS_ReadMailCmd()
    {
        data = new ProtoMessage.Req_CS_ReadMail();
    }

    public static int protoID = ProtocolKey.MAIL_READ_MAIL;
}

// ▶[Req_CS_GetGoods] 领取奖励 {mail_id} 邮件绑定的领取奖励和货币，货币需要根据领取奖励获取 
public class Req_CS_GetGoodsCmd : RequestCommand
{
    public new ProtoMessage.Req_CS_GetGoods data { get => base.data as ProtoMessage.Req_CS_GetGoods; set => base.data = value; }

    public Req_CS_GetGoodsCmd()
    {
        data = new ProtoMessage.Req_CS_GetGoods();
    }

    public static int protoID = ProtocolKey.MAIL_GET_GOODS;
}
public class Res_CS_GetGoodsCmd : DataProcessCommand
{
    public Res_CS_GetGoodsCmd()
    {
        data = new ProtoMessage.Res_CS_GetGoods();
    }

    public override void Parser(byte[] byteArray)
    {
        data = ProtoMessage.Res_CS_GetGoods.Parser.ParseFrom(byteArray);
    }

    public static int protoID = ProtocolKey.MAIL_GET_GOODS;
}

public class Req_CS_DeleteMailCmd : RequestCommand
{
    public new ProtoMessage.Req_CS_DeleteMail data { get => base.data as ProtoMessage.Req_CS_DeleteMail; set => base.data = value; }

    public Req_CS_DeleteMailCmd()
    {
        data = new ProtoMessage.Req_CS_DeleteMail();
    }

    public static int protoID = ProtocolKey.MAIL_DELETE_MAIL;
}
public class Res_CS_DeleteMailCmd : DataProcessCommand
{
    public Res_CS_DeleteMailCmd()
    {
        data = new ProtoMessage.Res_CS_DeleteMail();
    }

    public override void Parser(byte[] byteArray)
    {
        data = ProtoMessage.Res_CS_DeleteMail.Parser.ParseFrom(byteArray);
    }

    public static int protoID = ProtocolKey.MAIL_DELETE_MAIL;
}

public class Res_SC_NewMailCmd : DataProcessCommand
{
    public Res_SC_NewMailCmd()
    {
        data = new ProtoMessage.Res_SC_NewMail();
    }

    public override void Parser(byte[] byteArray)
    {
        data = ProtoMessage.Res_SC_NewMail.Parser.ParseFrom(byteArray);
    }

    public static int protoID = ProtocolKey.MAIL_NEW_MAIL_CS;
}

using ProtoMessage;

// Commands of charging: order creation, store receipt check and the charge item list.
// A request and its reply share one protocol key.

public class Req_CS_ChargeMessageCmd : RequestCommand
{
	public Req_CS_ChargeMessageCmd()
	{
		data = new Req_CS_ChargeMessage();
	}
	public static int protoID = ProtocolKey.CHARGE;
}

public class Res_CS_ChargeMessageCmd : DataProcessCommand
{
	public Res_CS_ChargeMessageCmd()
	{
		data = new Res_CS_ChargeMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_ChargeMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CHARGE;
}

public class Req_CS_BuyResultMessageCmd : RequestCommand
{
	public Req_CS_BuyResultMessageCmd()
	{
		data = new Req_CS_BuyResultMessage();
	}
	public static int protoID = ProtocolKey.CHARGE_BUY_RESULT;
}

public class Res_CS_BuyResultMessageCmd : DataProcessCommand
{
	public Res_CS_BuyResultMessageCmd()
	{
		data = new Res_CS_BuyResultMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_BuyResultMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CHARGE_BUY_RESULT;
}

/// <summary>
/// Server push of the charge items.
/// </summary>
public class Res_ChargeInfoCmd : DataProcessCommand
{
	public Res_ChargeInfoCmd()
	{
		data = new Res_ChargeInfo();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_ChargeInfo.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CHARGE_INFO;
}

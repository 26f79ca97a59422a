/*
 * Defines five request and reply command pairs: opening a shop, buying, calling a hero, replacing
 * a hero and using an item. Each request constructor puts an empty protobuf message in data for
 * the caller to fill. Each reply constructor does the same, and its Parser replaces data with the
 * message decoded from the received bytes. The static protoID links each class to its protocol
 * key.
 */
using ProtoMessage;

// Commands of the shops, hero calling and item use.
// A request and its reply share one protocol key.

public class Req_CS_OpenShopCMD : RequestCommand
{
	public Req_CS_OpenShopCMD()
	{
		// Starts as an empty message, so the caller sets its fields on data before sending.
		data = new Req_CS_OpenShop();
	}
	/// <summary>
	/// Static, so the key can be read from the type without creating a command.
	/// </summary>
	public static int protoID = ProtocolKey.SHOP_OPEN;
}

public class Res_SC_OpenShopCmd : DataProcessCommand
{
	public Res_SC_OpenShopCmd()
	{
		// Gives data a non-null default until Parser runs.
		data = new Res_SC_OpenShop();
	}

	public override void Parser(byte[] byteArray)
	{
		// Parser assigns a new object rather than filling the existing one. Malformed bytes make
		// ParseFrom throw.
		data = Res_SC_OpenShop.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SHOP_OPEN;
}

public class Req_CS_BuyMessageCmd : RequestCommand
{
	public Req_CS_BuyMessageCmd()
	{
		data = new Req_CS_BuyMessage();
	}
	public static int protoID = ProtocolKey.SHOP_BUY;
}

public class Res_SC_BuyMessageCMD : DataProcessCommand
{
	public Res_SC_BuyMessageCMD()
	{
		data = new Res_SC_BuyMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SC_BuyMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SHOP_BUY;
}

public class Req_CS_CallHeroMessageCmd : RequestCommand
{
	public Req_CS_CallHeroMessageCmd()
	{
		// The caller fills the fields of this empty message before sending.
		data = new Req_CS_CallHeroMessage();
	}
	public static int protoID = ProtocolKey.SHOP_CALL_HERO;
}

public class Res_SC_CallHeroMessageCmd : DataProcessCommand
{
	public Res_SC_CallHeroMessageCmd()
	{
		data = new Res_SC_CallHeroMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		// The decoded message replaces the placeholder that the constructor created.
		data = Res_SC_CallHeroMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SHOP_CALL_HERO;
}

public class Req_CS_ReplaceHeroMessageCmd : RequestCommand
{
	public Req_CS_ReplaceHeroMessageCmd()
	{
		data = new Req_CS_ReplaceHeroMessage();
	}
	public static int protoID = ProtocolKey.SHOP_REPLACE_HERO;
}

public class Res_SC_ReplaceHeroMessageCmd : DataProcessCommand
{
	public Res_SC_ReplaceHeroMessageCmd()
	{
		data = new Res_SC_ReplaceHeroMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SC_ReplaceHeroMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SHOP_REPLACE_HERO;
}

public class Req_CS_UseItemMessageCmd : RequestCommand
{
	public Req_CS_UseItemMessageCmd()
	{
		data = new Req_CS_UseItemMessage();
	}
	public static int protoID = ProtocolKey.ITEM_USE;
}

public class Res_SC_UseItemMessageCmd : DataProcessCommand
{
	public Res_SC_UseItemMessageCmd()
	{
		data = new Res_SC_UseItemMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		// Same decoding step as the other replies; code that reads data casts it to
		// Res_SC_UseItemMessage.
		data = Res_SC_UseItemMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.ITEM_USE;
}

/*
 * Request and reply command classes for the online pack, fail pack, spot gold and resource-buying
 * features. Each request constructor puts an empty message in data, which the caller casts, fills
 * and sends with Send. Each reply constructor sets an empty default, and Parser later turns the
 * packet body into the real message. The static protoID on both classes of a pair is the same key,
 * so a reply is matched to its request's id.
 */
using ProtoMessage;

// Commands of the activities: online pack, fail pack, spot gold.
// A request and its reply share one protocol key.

public class Req_FailPackageCMD : RequestCommand
{
	public Req_FailPackageCMD()
	{
		// data is declared as IMessage, so callers must cast it to Req_FailPackage before setting
		// fields.
		data = new Req_FailPackage();
	}
	public static int protoID = ProtocolKey.FAIL_PACKAGE;
}

public class Res_FailPackageCMD : DataProcessCommand
{
	public Res_FailPackageCMD()
	{
		// The default message keeps data non-null for any handler that reads it before Parser has
		// run.
		data = new Res_FailPackage();
	}

	public override void Parser(byte[] byteArray)
	{
		// ParseFrom builds a new message, so the default from the constructor is replaced, not
		// merged into.
		data = Res_FailPackage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.FAIL_PACKAGE;
}

public class Req_OnlinePackInfoCmd : RequestCommand
{
	public Req_OnlinePackInfoCmd()
	{
		data = new Req_OnlinePackInfo();
	}
	public static int protoID = ProtocolKey.ONLINE_PACK_INFO;
}

public class Res_OnlinePackInfoCmd : DataProcessCommand
{
	public Res_OnlinePackInfoCmd()
	{
		data = new Res_OnlinePackInfo();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_OnlinePackInfo.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.ONLINE_PACK_INFO;
}

public class Req_RecvOnlinePackCmd : RequestCommand
{
	public Req_RecvOnlinePackCmd()
	{
		data = new Req_RecvOnlinePack();
	}
	/// <summary>
	/// Receiving the online pack has its own key, apart from ONLINE_PACK_INFO, so info and claim
	/// replies reach separate handlers.
	/// </summary>
	public static int protoID = ProtocolKey.RECV_ONLINE_PACK;
}

public class Res_RecvOnlinePackCmd : DataProcessCommand
{
	public Res_RecvOnlinePackCmd()
	{
		data = new Res_RecvOnlinePack();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_RecvOnlinePack.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.RECV_ONLINE_PACK;
}

public class Req_SpotGoldViewCMD : RequestCommand
{
	public Req_SpotGoldViewCMD()
	{
		data = new Req_SpotGoldView();
	}
	public static int protoID = ProtocolKey.SPOT_GOLD_VIEW;
}

public class Res_SpotGoldViewCmd : DataProcessCommand
{
	public Res_SpotGoldViewCmd()
	{
		data = new Res_SpotGoldView();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SpotGoldView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SPOT_GOLD_VIEW;
}

public class Req_SpotGoldCMD : RequestCommand
{
	public Req_SpotGoldCMD()
	{
		data = new Req_SpotGold();
	}
	public static int protoID = ProtocolKey.SPOT_GOLD;
}

public class Res_SpotGoldCMD : DataProcessCommand
{
	public Res_SpotGoldCMD()
	{
		data = new Res_SpotGold();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SpotGold.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SPOT_GOLD;
}

public class Req_BuyResourceCMD : RequestCommand
{
	public Req_BuyResourceCMD()
	{
		data = new Req_BuyResource();
	}
	/// <summary>
	/// The class that declares protoID decides the key, so a renamed or copied command must keep
	/// its own field.
	/// </summary>
	public static int protoID = ProtocolKey.BUY_RESOURCE;
}

public class Res_BuyResourceCMD : DataProcessCommand
{
	public Res_BuyResourceCMD()
	{
		data = new Res_BuyResource();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_BuyResource.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BUY_RESOURCE;
}

/// <summary>
/// Server push when the first charge has been made.
/// </summary>

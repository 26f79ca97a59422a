using ProtoMessage;

// Commands of the activities: first pay, month card, sign-in, seven days, online pack, fail pack, spot gold.
// A request and its reply share one protocol key.

public class Req_FailPackageCMD : RequestCommand
{
	public Req_FailPackageCMD()
	{
		data = new Req_FailPackage();
	}
	public static int protoID = ProtocolKey.FAIL_PACKAGE;
}

public class Res_FailPackageCMD : DataProcessCommand
{
	public Res_FailPackageCMD()
	{
		data = new Res_FailPackage();
	}

	public override void Parser(byte[] byteArray)
	{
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

public class Req_FirstPayPackCmd : RequestCommand
{
	public Req_FirstPayPackCmd()
	{
		data = new Req_FirstPayPack();
	}
	public static int protoID = ProtocolKey.RECV_FIRST_PAY_PACK;
}

public class Res_FirstPayPackCmd : DataProcessCommand
{
	public Res_FirstPayPackCmd()
	{
		data = new Res_FirstPayPack();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_FirstPayPack.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.RECV_FIRST_PAY_PACK;
}

/// <summary>
/// Server push when the first charge has been made.
/// </summary>
public class Res_SynchroFirstPayCmd : DataProcessCommand
{
	public Res_SynchroFirstPayCmd()
	{
		data = new Res_SynchroFirstPay();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SynchroFirstPay.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SYNCHRO_FIRST_PAY;
}

public class Res_CycPackViewCmd : DataProcessCommand
{
	public Res_CycPackViewCmd()
	{
		data = new Res_CycPackView();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CycPackView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CYCPACK_VIEW;
}

public class Req_BuyMonthCardCmd : RequestCommand
{
	public Req_BuyMonthCardCmd()
	{
		data = new Req_BuyMonthCard();
	}
	public static int protoID = ProtocolKey.BUY_MONTH_CARD;
}

public class Res_MonthCardConfigCmd : DataProcessCommand
{
	public Res_MonthCardConfigCmd()
	{
		data = new Res_MonthCardConfig();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_MonthCardConfig.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.MONTH_CARD_CONFIG;
}

public class Res_MonthCardInfoCmd : DataProcessCommand
{
	public Res_MonthCardInfoCmd()
	{
		data = new Res_MonthCardInfo();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_MonthCardInfo.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.MONTH_CARD_INFO;
}

public class Req_SignViewCmd : RequestCommand
{
	public Req_SignViewCmd()
	{
		data = new Req_SignView();
	}
	public static int protoID = ProtocolKey.SIGN_VIEW;
}

public class Res_SignViewCmd : DataProcessCommand
{
	public Res_SignViewCmd()
	{
		data = new Res_SignView();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SignView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SIGN_VIEW;
}

public class Req_RecvSignProfitCmd : RequestCommand
{
	public Req_RecvSignProfitCmd()
	{
		data = new Req_RecvSignProfit();
	}
	public static int protoID = ProtocolKey.RECV_SIGN_PROFIT;
}

public class Res_RecvSignProfitCmd : DataProcessCommand
{
	public Res_RecvSignProfitCmd()
	{
		data = new Res_RecvSignProfit();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_RecvSignProfit.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.RECV_SIGN_PROFIT;
}

public class Req_7DaysInfoCmd : RequestCommand
{
	public Req_7DaysInfoCmd()
	{
		data = new Req_7DaysInfo();
	}
	public static int protoID = ProtocolKey.SEVEN_DAYS_INFO;
}

public class Res_7DaysInfoCmd : DataProcessCommand
{
	public Res_7DaysInfoCmd()
	{
		data = new Res_7DaysInfo();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_7DaysInfo.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.SEVEN_DAYS_INFO;
}

public class Req_Recv7DayProfitCmd : RequestCommand
{
	public Req_Recv7DayProfitCmd()
	{
		data = new Req_Recv7DayProfit();
	}
	public static int protoID = ProtocolKey.RECV_7DAY_PROFIT;
}

public class Res_Recv7DayProfitCmd : DataProcessCommand
{
	public Res_Recv7DayProfitCmd()
	{
		data = new Res_Recv7DayProfit();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_Recv7DayProfit.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.RECV_7DAY_PROFIT;
}

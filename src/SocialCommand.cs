using ProtoMessage;

// Commands of chat and the rank lists.
// A request and its reply share one protocol key.

public class Req_CS_SendChatMessageCmd : RequestCommand
{
	public Req_CS_SendChatMessageCmd()
	{
		data = new Req_CS_SendChatMessage();
	}
	public static int protoID = ProtocolKey.CHAT_SEND_MESSAGE;
}

public class Res_SC_SendChatMessageCmd : DataProcessCommand
{
	public Res_SC_SendChatMessageCmd()
	{
		data = new Res_SC_SendChatMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SC_SendChatMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CHAT_SEND_MESSAGE;
}

/// <summary>
/// Server push of the friends who wrote while the player was offline.
/// </summary>
public class Res_NotOnlineMessageCmd : DataProcessCommand
{
	public Res_NotOnlineMessageCmd()
	{
		data = new Res_NotOnlineMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_NotOnlineMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CHAT_NOT_ONLINE_MESSAGE;
}

public class Req_CS_GetRankListCmd : RequestCommand
{
	public Req_CS_GetRankListCmd()
	{
		data = new Req_CS_GetRankListMessage();
	}
	public static int protoID = ProtocolKey.RANK_LIST;
}

public class Res_SC_GetRankListCmd : DataProcessCommand
{
	public Res_SC_GetRankListCmd()
	{
		data = new Res_SC_GetRankListMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SC_GetRankListMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.RANK_LIST;
}

/*
 * Each login message gets its own command class. A request class puts a new, empty message in data
 * for the caller to fill and send. A reply class starts with an empty message, and its Parser
 * replaces it with one decoded from the received bytes. The static protoID on each class names the
 * key it is sent or matched under.
 */
using ProtoMessage;

// Commands of the game-server login: account info, role login, role creation, heart beat and reconnect.
// A request and its reply share one protocol key.

public class Req_CS_AccountInfoCmd : RequestCommand
{
	public Req_CS_AccountInfoCmd()
	{
		data = new Req_CS_AccountInfoMessage();
	}
	public static int protoID = ProtocolKey.GET_ACCOUNT_INFO_REQ;
}

public class Res_CS_AccountInfoCmd : DataProcessCommand
{
	public Res_CS_AccountInfoCmd()
	{
		// The reply class uses a CS name but holds an SC message type. data keeps this empty
		// message until Parser runs.
		data = new Res_SC_AccountInfoMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		// ParseFrom builds a new message rather than filling the one made in the constructor. If
		// the bytes are malformed it throws before the assignment, so data keeps its previous
		// value.
		data = Res_SC_AccountInfoMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.GET_ACCOUNT_INFO_REQ;
}

public class Req_CS_LoginCmd : RequestCommand
{
	public Req_CS_LoginCmd()
	{
		// The caller sets this message's fields through data before calling Send.
		data = new Req_CS_LoginMessage();
	}
	public static int protoID = ProtocolKey.LOGIN_CS;
}

public class Res_CS_LoginCmd : DataProcessCommand
{
	public Res_CS_LoginCmd()
	{
		data = new Res_SC_LoginMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SC_LoginMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.LOGIN_CS;
}

public class Req_CG_CreateRoleCmd : RequestCommand
{
	public Req_CG_CreateRoleCmd()
	{
		data = new Req_CG_CreateRoleMessage();
	}
	public static int protoID = ProtocolKey.CREATE_ROLE_CS;
}

public class Res_CG_CreateRoleCmd : DataProcessCommand
{
	public Res_CG_CreateRoleCmd()
	{
		data = new Res_SC_CreateRoleMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_SC_CreateRoleMessage.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CREATE_ROLE_CS;
}

public class Req_CS_HeartBeatCmd : RequestCommand
{
	public Req_CS_HeartBeatCmd()
	{
		data = new Req_CS_HeartBeat();
	}
	public static int protoID = ProtocolKey.HEART_BEAT_CS;
}

public class Res_CS_HeartBeatCmd : DataProcessCommand
{
	public Res_CS_HeartBeatCmd()
	{
		data = new Res_CS_HeartBeat();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_HeartBeat.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.HEART_BEAT_CS;
}

public class Req_CreateRoleNameCmd : RequestCommand
{
	public Req_CreateRoleNameCmd()
	{
		data = new Req_CreateRoleName();
	}
	/// <summary>
	/// Role naming has its own key, separate from the CREATE_ROLE_CS key that role creation uses.
	/// </summary>
	public static int protoID = ProtocolKey.CREATE_ROLE_NAME;
}

public class Res_CreateRoleNameCmd : DataProcessCommand
{
	public Res_CreateRoleNameCmd()
	{
		data = new Res_CreateRoleName();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CreateRoleName.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CREATE_ROLE_NAME;
}

/// <summary>
/// Server push: the role logged in from another device. Although named Req_, it is received,
/// so it is a DataProcessCommand.
/// </summary>
public class Req_SC_ReLoginFromOthorUserCmd : DataProcessCommand
{
	public Req_SC_ReLoginFromOthorUserCmd()
	{
		data = new Req_SC_ReLoginFromOthorUser();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Req_SC_ReLoginFromOthorUser.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.RELOGIN_FROM_OTHER_USER;
}

public class Req_CS_ReconnectCmd : RequestCommand
{
	public Req_CS_ReconnectCmd()
	{
		data = new Req_CS_ReconnectMessage();
	}
	public static int protoID = ProtocolKey.RECONNECT_CS;
}

public class Res_CS_ReconnectCmd : DataProcessCommand
{
	public Res_CS_ReconnectCmd()
	{
		data = new Res_CS_ReconnectMessage();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_ReconnectMessage.Parser.ParseFrom(byteArray);
	}
	/// <summary>
	/// This class shares RECONNECT_CS with Req_CS_ReconnectCmd, so a handler registered for it
	/// receives the reply to that request.
	/// </summary>
	public static int protoID = ProtocolKey.RECONNECT_CS;
}

/// <summary>
/// Sent once the client has finished loading after login. The class carries no Cmd suffix; its
/// message is Req_CS_LoginCompleteMessage.
/// </summary>
public class Req_CS_LoginComplete : RequestCommand
{
	public Req_CS_LoginComplete()
	{
		data = new Req_CS_LoginCompleteMessage();
	}
	public static int protoID = ProtocolKey.LOGIN_COMPLETE_CS;
}

using Google.Protobuf;

/// <summary>
/// A protocol command: the protobuf message it carries. The packet's protoID is the public static
/// protoID field of the concrete class, which CommandManager reads by reflection.
/// </summary>
public class Command
{
	public IMessage data;

	/// <summary>
	/// Hands the command to CommandManager, which writes it to the game socket.
	/// </summary>
	public void Send()
	{
		CommandManager.Instance.Send(this);
	}
}

/// <summary>
/// Outgoing command. Subclasses declare their own protoID; a bare RequestCommand sends under the
/// id last stored in RequestCommand.protoID (BaseObject.SendCmd sets it just before sending).
/// </summary>
public class RequestCommand : Command
{
	public static int protoID;
}

/// <summary>
/// Incoming command. Subclasses parse the packet body into their message type. The base class is
/// what CommandManager builds for ids registered with a plain handler; it keeps no message.
/// </summary>
public class DataProcessCommand : Command
{
	public virtual void Parser(byte[] byteArray)
	{
	}
}

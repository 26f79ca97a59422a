/*
 * Request and reply command classes for changing a formation, reading chapter info, and viewing or
 * refreshing the maze. A request carries an empty message for the caller to fill and send. A reply
 * starts with an empty default that Parser replaces with the message parsed from the packet body.
 * Both classes of a pair declare the same static protoID.
 */
using ProtoMessage;

// Commands of formations, main-dungeon chapters and the maze.
// A request and its reply share one protocol key.

public class Req_CS_ChangeFormationCMD : RequestCommand
{
	public Req_CS_ChangeFormationCMD()
	{
		// The message type here is Req_ChangeFormation, without the CS prefix the class name has,
		// so casts of data must use that type.
		data = new Req_ChangeFormation();
	}
	public static int protoID = ProtocolKey.CHANGE_FORMATION;
}

public class Res_CS_ChangeFormationCMD : DataProcessCommand
{
	public Res_CS_ChangeFormationCMD()
	{
		data = new Res_ChangeFormation();
	}

	public override void Parser(byte[] byteArray)
	{
		// ParseFrom makes a new message from the body bytes and drops the default set in the
		// constructor.
		data = Res_ChangeFormation.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CHANGE_FORMATION;
}

public class Req_Cs_ChapterInfoCMD : RequestCommand
{
	public Req_Cs_ChapterInfoCMD()
	{
		data = new Req_CS_ChapterInfo();
	}
	public static int protoID = ProtocolKey.CHAPTER_INFO;
}

public class Res_CS_ChapterInfoCMD : DataProcessCommand
{
	public Res_CS_ChapterInfoCMD()
	{
		data = new Res_CS_ChapterInfo();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_ChapterInfo.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.CHAPTER_INFO;
}

public class Req_MazeViewCmd : RequestCommand
{
	public Req_MazeViewCmd()
	{
		data = new Req_MazeView();
	}
	public static int protoID = ProtocolKey.MAZE_VIEW;
}

public class Res_MazeViewCmd : DataProcessCommand
{
	public Res_MazeViewCmd()
	{
		data = new Res_MazeView();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_MazeView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.MAZE_VIEW;
}

public class Req_RefreshMazeViewCmd : RequestCommand
{
	public Req_RefreshMazeViewCmd()
	{
		data = new Req_RefreshMazeView();
	}
	/// <summary>
	/// Refreshing the maze has its own key, apart from MAZE_VIEW, so a refresh reply never reaches
	/// the view handler.
	/// </summary>
	public static int protoID = ProtocolKey.MAZE_REFRESH_VIEW;
}

public class Res_RefreshMazeViewCmd : DataProcessCommand
{
	public Res_RefreshMazeViewCmd()
	{
		data = new Res_RefreshMazeView();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_RefreshMazeView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.MAZE_REFRESH_VIEW;
}

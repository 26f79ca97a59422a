//此文件是由工具自动生成，请不要在此文件上做任何改动。
//Generate By BinFileGenerate 2018/7/5 11:36:32


using UnityEngine;


/// <summary>
/// Binds each faction protocol key to a protobuf message type. Each request command puts an empty
/// message of its request type into the inherited data field. Each response command starts with an
/// empty message, and when Parser is given the raw payload it replaces data with a newly parsed
/// instance. Each request and its response read the same ProtocolKey constant, so one key is shared
/// by both sides. The faction update command has only a response class, and both boss update
/// classes use the SC boss update key.
/// </summary>
public class Req_CS_CreateFactionCmd : RequestCommand
{
	/// <summary>
	/// Static, so one value serves every instance of this command; Res_SC_CreateFactionCmd below
	/// reads the same ProtocolKey constant.
	/// </summary>
	public static int protoID = ProtocolKey.FACTION_REQ_CS_CREATEFACTION;
	public Req_CS_CreateFactionCmd()
	{
		// Starts with a default message whose fields are all at their protobuf zero values, so a
		// caller sets only the fields this request needs.
		data = new ProtoMessage.Req_CS_CreateFaction();
	}
}

public class Res_SC_CreateFactionCmd : DataProcessCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_CREATEFACTION;
	public Res_SC_CreateFactionCmd()
	{
		// This placeholder lasts until Parser runs; reading data before then gives a message with
		// every field at its default.
		data = new ProtoMessage.Res_SC_CreateFaction();
	}
	
	public override void Parser(byte[] byteArray)
	{
        // Replaces the constructor's instance instead of merging into it, so a second call
        // discards the first result; ParseFrom throws on a malformed payload, and data keeps its
        // previous value because the assignment never happens.
        data = ProtoMessage.Res_SC_CreateFaction.Parser.ParseFrom(byteArray);
	}
    
}
public class Req_CS_FactionManageCmd : RequestCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONMANAGE;
	public Req_CS_FactionManageCmd()
	{
		data = new ProtoMessage.Req_CS_FactionManage();
	}
}

public class Res_SC_FactionManageCmd : DataProcessCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONMANAGE;
	public Res_SC_FactionManageCmd()
	{
		data = new ProtoMessage.Res_SC_FactionManage();
	}
	
	public override void Parser(byte[] byteArray)
	{
        // Same pattern as the other responses: data is swapped for the parsed reply only when
        // parsing succeeds.
        data = ProtoMessage.Res_SC_FactionManage.Parser.ParseFrom(byteArray);
	}
    
}
public class Req_CS_FactionPromoteCmd : RequestCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONPROMOTE;
	public Req_CS_FactionPromoteCmd()
	{
		data = new ProtoMessage.Req_CS_FactionPromote();
	}
}

public class Res_SC_FactionPromoteCmd : DataProcessCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONPROMOTE;
	public Res_SC_FactionPromoteCmd()
	{
		data = new ProtoMessage.Res_SC_FactionPromote();
	}
	
	public override void Parser(byte[] byteArray)
	{
        data = ProtoMessage.Res_SC_FactionPromote.Parser.ParseFrom(byteArray);
	}
    
}
public class Req_CS_FactionApplyCmd : RequestCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONAPPLY;
	public Req_CS_FactionApplyCmd()
	{
		data = new ProtoMessage.Req_CS_FactionApply();
	}
}

public class Res_SC_FactionApplyCmd : DataProcessCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONAPPLY;
	public Res_SC_FactionApplyCmd()
	{
		data = new ProtoMessage.Res_SC_FactionApply();
	}
	
	public override void Parser(byte[] byteArray)
	{
        data = ProtoMessage.Res_SC_FactionApply.Parser.ParseFrom(byteArray);
	}
    
}
public class Req_CS_FactionApplyOrMemberListCmd : RequestCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONAPPLYORMEMBERLIST;
	public Req_CS_FactionApplyOrMemberListCmd()
	{
		data = new ProtoMessage.Req_CS_FactionApplyOrMemberList();
	}
}

public class Res_SC_FactionApplyOrMemberListCmd : DataProcessCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONAPPLYORMEMBERLIST;
	public Res_SC_FactionApplyOrMemberListCmd()
	{
		data = new ProtoMessage.Res_SC_FactionApplyOrMemberList();
	}
	
	public override void Parser(byte[] byteArray)
	{
        // The parsed list reply takes the place of the empty message set in the constructor.
        data = ProtoMessage.Res_SC_FactionApplyOrMemberList.Parser.ParseFrom(byteArray);
	}
    
}
public class Res_SC_FactionUpdateCmd : DataProcessCommand
{
	/// <summary>
	/// There is no matching request class here, and the key is an SC update key; the
	/// construct-then-Parser pattern is unchanged.
	/// </summary>
	public static int protoID = ProtocolKey.FACTION_RES_SC_FACTIONUPDATE;
	public Res_SC_FactionUpdateCmd()
	{
		data = new ProtoMessage.Res_SC_FactionUpdate();
	}
	
	public override void Parser(byte[] byteArray)
	{
        data = ProtoMessage.Res_SC_FactionUpdate.Parser.ParseFrom(byteArray);
	}
    
}
public class Req_CS_FactionContributionCmd : RequestCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONCONTRIBUTION;
	public Req_CS_FactionContributionCmd()
	{
		data = new ProtoMessage.Req_CS_FactionContribution();
	}
}

public class Res_SC_FactionContributionCmd : DataProcessCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONCONTRIBUTION;
	public Res_SC_FactionContributionCmd()
	{
		data = new ProtoMessage.Res_SC_FactionContribution();
	}
	
	public override void Parser(byte[] byteArray)
	{
        data = ProtoMessage.Res_SC_FactionContribution.Parser.ParseFrom(byteArray);
	}
    
}
public class Req_CS_FactionRankInfoCmd : RequestCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONRANKINFO;
	public Req_CS_FactionRankInfoCmd()
	{
		data = new ProtoMessage.Req_CS_FactionRankInfo();
	}
}

public class Res_SC_FactionRankInfoCmd : DataProcessCommand
{
	public static int protoID = ProtocolKey.FACTION_REQ_CS_FACTIONRANKINFO;
	public Res_SC_FactionRankInfoCmd()
	{
		data = new ProtoMessage.Res_SC_FactionRankInfo();
	}
	
	public override void Parser(byte[] byteArray)
	{
        data = ProtoMessage.Res_SC_FactionRankInfo.Parser.ParseFrom(byteArray);
	}
    
}
public class Req_SC_FactionBossUpdateCmd : RequestCommand
{
	/// <summary>
	/// Uses the SC boss update key together with the Req_CS_FactionBossUpdate message, which is the
	/// same key that Res_SC_FactionBossUpdateCmd reads below.
	/// </summary>
	public static int protoID = ProtocolKey.FACTION_RES_SC_FACTIONBOSSUPDATE;
	public Req_SC_FactionBossUpdateCmd()
	{
		data = new ProtoMessage.Req_CS_FactionBossUpdate();
	}
}

public class Res_SC_FactionBossUpdateCmd : DataProcessCommand
{
	public static int protoID = ProtocolKey.FACTION_RES_SC_FACTIONBOSSUPDATE;
	public Res_SC_FactionBossUpdateCmd()
	{
		data = new ProtoMessage.Res_SC_FactionBossUpdate();
	}
	
	public override void Parser(byte[] byteArray)
	{
        // As with the other responses, data holds the parsed boss update only after a successful
        // parse.
        data = ProtoMessage.Res_SC_FactionBossUpdate.Parser.ParseFrom(byteArray);
	}
    
}

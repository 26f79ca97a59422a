/*
 * Wraps each PVP hall and ladder protobuf message from ProtoMessage in a command class: a request
 * class puts a new, empty message into the inherited data field, and a reply class turns received
 * bytes into its reply message through Parser. Every class exposes its key as a static protoID
 * read from ProtocolKey, so the key, not the class name, is what ties a request to its reply and a
 * push to its message type. The classes keep no other state, and only the reply classes override
 * Parser.
 */
using ProtoMessage;

// Commands of the PVP hall: view, matching, rooms, entering battle and expressions.
// A request and its reply share one protocol key.

public class Req_CS_IntoPVPViewCMD : RequestCommand
{
	/// <summary>
	/// data starts as a new Req_CS_IntoPVPView with every field at its protobuf default (0, empty
	/// string or empty list); each request class below does the same with its own message type.
	/// </summary>
	public Req_CS_IntoPVPViewCMD()
	{
		data = new Req_CS_IntoPVPView();
	}
	/// <summary>
	/// protoID is a public static field that is not readonly, initialized from
	/// ProtocolKey.PVP_INTO_VIEW; both halves of a pair read the same ProtocolKey member.
	/// </summary>
	public static int protoID = ProtocolKey.PVP_INTO_VIEW;
}

public class Res_CS_IntoPVPViewCMD : DataProcessCommand
{
	public Res_CS_IntoPVPViewCMD()
	{
		// Until Parser runs, data holds an empty reply, so reading it before a parse yields
		// default values rather than null.
		data = new Res_CS_IntoPVPView();
	}

	/// <summary>
	/// Parser does not merge into the reply already in data: it replaces it with the newly parsed
	/// object, so nothing from an earlier reply or from the constructor's empty message survives.
	/// </summary>
	public override void Parser(byte[] byteArray)
	{
		// ParseFrom reads the whole array; an empty array gives a reply with every field at its
		// default, and a malformed one makes it throw InvalidProtocolBufferException before the
		// assignment, so data keeps its previous value.
		data = Res_CS_IntoPVPView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_INTO_VIEW;
}

public class Req_CS_MatchingCMD : RequestCommand
{
	public Req_CS_MatchingCMD()
	{
		data = new Req_CS_Matching();
	}
	public static int protoID = ProtocolKey.PVP_MATCHING;
}

public class Res_CS_MatchingCMD : DataProcessCommand
{
	public Res_CS_MatchingCMD()
	{
		data = new Res_CS_Matching();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_Matching.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_MATCHING;
}

public class Req_CS_MatchingCancelCMD : RequestCommand
{
	public Req_CS_MatchingCancelCMD()
	{
		data = new Req_CS_MatchingCancel();
	}
	public static int protoID = ProtocolKey.PVP_MATCHING_CANCEL;
}

public class Res_CS_MatchingCancelCMD : DataProcessCommand
{
	public Res_CS_MatchingCancelCMD()
	{
		data = new Res_CS_MatchingCancel();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_MatchingCancel.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_MATCHING_CANCEL;
}

/// <summary>
/// Server push when matching has found an opponent.
/// </summary>
public class Res_CS_MatchingSuccessCMD : DataProcessCommand
{
	public Res_CS_MatchingSuccessCMD()
	{
		data = new Res_CS_MatchingSuccess();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_MatchingSuccess.Parser.ParseFrom(byteArray);
	}
	/// <summary>
	/// The push has its own key, PVP_MATCHING_SUCCESS, so it is a separate entry from the
	/// PVP_MATCHING request and reply pair, and its payload type is Res_CS_MatchingSuccess.
	/// </summary>
	public static int protoID = ProtocolKey.PVP_MATCHING_SUCCESS;
}

public class Req_CS_CreatePVPRoomCMD : RequestCommand
{
	public Req_CS_CreatePVPRoomCMD()
	{
		data = new Req_CS_CreatePVPRoom();
	}
	public static int protoID = ProtocolKey.PVP_CREATE_ROOM;
}

public class Res_CS_CreatePVPRoomCMD : DataProcessCommand
{
	public Res_CS_CreatePVPRoomCMD()
	{
		data = new Res_CS_CreatePVPRoom();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_CreatePVPRoom.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_CREATE_ROOM;
}

public class Req_CS_ClosePVPRoomCMD : RequestCommand
{
	public Req_CS_ClosePVPRoomCMD()
	{
		data = new Req_CS_ClosePVPRoom();
	}
	public static int protoID = ProtocolKey.PVP_CLOSE_ROOM;
}

public class Res_CS_ClosePVPRoomCMD : DataProcessCommand
{
	public Res_CS_ClosePVPRoomCMD()
	{
		data = new Res_CS_ClosePVPRoom();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_ClosePVPRoom.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_CLOSE_ROOM;
}

public class Req_CS_JoinPVPRoomCMD : RequestCommand
{
	public Req_CS_JoinPVPRoomCMD()
	{
		data = new Req_CS_JoinPVPRoom();
	}
	public static int protoID = ProtocolKey.PVP_JOIN_ROOM;
}

public class Res_CS_JoinPVPRoomCMD : DataProcessCommand
{
	public Res_CS_JoinPVPRoomCMD()
	{
		data = new Res_CS_JoinPVPRoom();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_JoinPVPRoom.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_JOIN_ROOM;
}

public class Req_CS_NotifyIntoBattleCMD : RequestCommand
{
	public Req_CS_NotifyIntoBattleCMD()
	{
		data = new Req_CS_NotifyIntoBattle();
	}
	public static int protoID = ProtocolKey.PVP_NOTIFY_INTO_BATTLE;
}

public class Req_CS_PVPExpressionCMD : RequestCommand
{
	public Req_CS_PVPExpressionCMD()
	{
		data = new Req_CS_PVPExpression();
	}
	public static int protoID = ProtocolKey.PVP_EXPRESSION;
}

public class Res_CS_PVPExpressionCMD : DataProcessCommand
{
	public Res_CS_PVPExpressionCMD()
	{
		data = new Res_CS_PVPExpression();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_PVPExpression.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_EXPRESSION;
}

public class Req_CS_WholePVPViewCMD : RequestCommand
{
	public Req_CS_WholePVPViewCMD()
	{
		data = new Req_CS_WholePVPView();
	}
	public static int protoID = ProtocolKey.PVP_WHOLE_VIEW;
}

public class Res_CS_WholePVPViewCMD : DataProcessCommand
{
	public Res_CS_WholePVPViewCMD()
	{
		data = new Res_CS_WholePVPView();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_WholePVPView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_WHOLE_VIEW;
}

/// <summary>
/// The box request and reply are named Req_ and Res_ without CS_, but keep the shared-key rule:
/// both read PVP_RECV_BOX.
/// </summary>
public class Req_RecvPVPBoxCMD : RequestCommand
{
	public Req_RecvPVPBoxCMD()
	{
		data = new Req_RecvPVPBox();
	}
	public static int protoID = ProtocolKey.PVP_RECV_BOX;
}

public class Res_RecvPVPBoxCMD : DataProcessCommand
{
	public Res_RecvPVPBoxCMD()
	{
		data = new Res_RecvPVPBox();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_RecvPVPBox.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.PVP_RECV_BOX;
}

// Ladder (tianti): view, challenge count, lineup refresh, summon and save, challenge or sweep.

public class Req_CS_IntoTTPVPViewCMD : RequestCommand
{
	public Req_CS_IntoTTPVPViewCMD()
	{
		data = new Req_CS_IntoTTPVPView();
	}
	/// <summary>
	/// The ladder commands take their keys from the TIANTI_ members of ProtocolKey rather than the
	/// PVP_ ones.
	/// </summary>
	public static int protoID = ProtocolKey.TIANTI_INTO_VIEW;
}

public class Res_CS_IntoTTPVPViewCMD : DataProcessCommand
{
	public Res_CS_IntoTTPVPViewCMD()
	{
		data = new Res_CS_IntoTTPVPView();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_IntoTTPVPView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.TIANTI_INTO_VIEW;
}

public class Req_CS_BuyChallengeNumCMD : RequestCommand
{
	public Req_CS_BuyChallengeNumCMD()
	{
		data = new Req_CS_BuyChallengeNum();
	}
	public static int protoID = ProtocolKey.TIANTI_BUY_CHALLENGE_NUM;
}

public class Res_CS_BuyChallengeNumCMD : DataProcessCommand
{
	public Res_CS_BuyChallengeNumCMD()
	{
		data = new Res_CS_BuyChallengeNum();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_BuyChallengeNum.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.TIANTI_BUY_CHALLENGE_NUM;
}

public class Req_CS_RefreshTTLineupCMD : RequestCommand
{
	public Req_CS_RefreshTTLineupCMD()
	{
		data = new Req_CS_RefreshTTLineup();
	}
	public static int protoID = ProtocolKey.TIANTI_REFRESH_LINEUP;
}

public class Res_CS_RefreshTTLineupCMD : DataProcessCommand
{
	public Res_CS_RefreshTTLineupCMD()
	{
		data = new Res_CS_RefreshTTLineup();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_RefreshTTLineup.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.TIANTI_REFRESH_LINEUP;
}

public class Req_CS_CallMonsterCMD : RequestCommand
{
	public Req_CS_CallMonsterCMD()
	{
		data = new Req_CS_CallMonster();
	}
	public static int protoID = ProtocolKey.TIANTI_CALL_MONSTER;
}

public class Req_CS_SaveLineupCMD : RequestCommand
{
	public Req_CS_SaveLineupCMD()
	{
		data = new Req_CS_SaveLineup();
	}
	public static int protoID = ProtocolKey.TIANTI_SAVE_LINEUP;
}

public class Req_CS_IntoChallengeCMD : RequestCommand
{
	public Req_CS_IntoChallengeCMD()
	{
		data = new Req_CS_IntoChallenge();
	}
	public static int protoID = ProtocolKey.TIANTI_INTO_CHALLENGE;
}

public class Res_CS_IntoChallengeCMD : DataProcessCommand
{
	public Res_CS_IntoChallengeCMD()
	{
		data = new Res_CS_IntoChallenge();
	}

	public override void Parser(byte[] byteArray)
	{
		// As with every reply here, a new Res_CS_IntoChallenge object is assigned, so code holding
		// a reference to the previous data still sees the old values.
		data = Res_CS_IntoChallenge.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.TIANTI_INTO_CHALLENGE;
}

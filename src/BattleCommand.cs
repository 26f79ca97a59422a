using ProtoMessage;

// Commands exchanged during a battle. Their keys lie in the battle range 8001-8999.
// A request and its reply share one protocol key.

/// <summary>
/// Server push that starts a battle, after any of the requests that enter one.
/// </summary>
public class Res_CS_IntoBattleCMD : DataProcessCommand
{
	public Res_CS_IntoBattleCMD()
	{
		data = new Res_CS_IntoBattle();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_IntoBattle.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BATTLE_INTO;
}

public class Req_CS_MonsterPropertyCMD : RequestCommand
{
	/// <summary>
	/// The message typed, for callers that fill it field by field. It reads and writes the
	/// inherited data, so what is sent is the same object.
	/// </summary>
	public new Req_CS_MonsterProperty data
	{
		get { return base.data as Req_CS_MonsterProperty; }
		set { base.data = value; }
	}

	public Req_CS_MonsterPropertyCMD()
	{
		data = new Req_CS_MonsterProperty();
	}
	public static int protoID = ProtocolKey.BATTLE_MONSTER_PROPERTY;
}

public class Res_CS_MonsterPropertyCMD : DataProcessCommand
{
	public Res_CS_MonsterPropertyCMD()
	{
		data = new Res_CS_MonsterProperty();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_MonsterProperty.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BATTLE_MONSTER_PROPERTY;
}

/// <summary>
/// The server answers with Res_CS_MonsterProperty under BATTLE_MONSTER_PROPERTY, the same reply
/// as Req_CS_MonsterPropertyCMD.
/// </summary>
public class Req_CS_AssistMonsterPropertyCMD : RequestCommand
{
	/// <summary>
	/// The message typed, for callers that fill it field by field. It reads and writes the
	/// inherited data, so what is sent is the same object.
	/// </summary>
	public new Req_CS_AssistMonsterProperty data
	{
		get { return base.data as Req_CS_AssistMonsterProperty; }
		set { base.data = value; }
	}

	public Req_CS_AssistMonsterPropertyCMD()
	{
		data = new Req_CS_AssistMonsterProperty();
	}
	public static int protoID = ProtocolKey.BATTLE_ASSIST_MONSTER_PROPERTY;
}

public class Req_CS_StepsNumCMD : RequestCommand
{
	/// <summary>
	/// The message typed, for callers that fill it field by field. It reads and writes the
	/// inherited data, so what is sent is the same object.
	/// </summary>
	public new Req_CS_StepsNum data
	{
		get { return base.data as Req_CS_StepsNum; }
		set { base.data = value; }
	}

	public Req_CS_StepsNumCMD()
	{
		data = new Req_CS_StepsNum();
	}
	public static int protoID = ProtocolKey.BATTLE_STEPS_NUM;
}

public class Res_CS_StepsNumCMD : DataProcessCommand
{
	public Res_CS_StepsNumCMD()
	{
		data = new Res_CS_StepsNum();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_StepsNum.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BATTLE_STEPS_NUM;
}

/// <summary>
/// Server push of the opponent's steps in PVP.
/// </summary>
public class Res_CS_OpponentStepsNumCMD : DataProcessCommand
{
	public Res_CS_OpponentStepsNumCMD()
	{
		data = new Res_CS_OpponentStepsNum();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_OpponentStepsNum.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BATTLE_OPPONENT_STEPS_NUM;
}

/// <summary>
/// Server push of battle signals.
/// </summary>
public class Res_CS_BattleSignalCMD : DataProcessCommand
{
	public Res_CS_BattleSignalCMD()
	{
		data = new Res_CS_BattleSignal();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_BattleSignal.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BATTLE_SIGNAL;
}

public class Req_CS_BattleSettlementCMD : RequestCommand
{
	/// <summary>
	/// The message typed, for callers that fill it field by field. It reads and writes the
	/// inherited data, so what is sent is the same object.
	/// </summary>
	public new Req_CS_BattleSettlement data
	{
		get { return base.data as Req_CS_BattleSettlement; }
		set { base.data = value; }
	}

	public Req_CS_BattleSettlementCMD()
	{
		data = new Req_CS_BattleSettlement();
	}
	public static int protoID = ProtocolKey.BATTLE_SETTLEMENT;
}

public class Res_CS_BattleSettlementCMD : DataProcessCommand
{
	public Res_CS_BattleSettlementCMD()
	{
		data = new Res_CS_BattleSettlement();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_BattleSettlement.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BATTLE_SETTLEMENT;
}

public class Req_CS_AssistPointerCMD : RequestCommand
{
	/// <summary>
	/// The message typed, for callers that fill it field by field. It reads and writes the
	/// inherited data, so what is sent is the same object.
	/// </summary>
	public new Req_CS_AssistPointer data
	{
		get { return base.data as Req_CS_AssistPointer; }
		set { base.data = value; }
	}

	public Req_CS_AssistPointerCMD()
	{
		data = new Req_CS_AssistPointer();
	}
	public static int protoID = ProtocolKey.BATTLE_ASSIST_POINTER;
}

public class Res_CS_AssistPointerCMD : DataProcessCommand
{
	public Res_CS_AssistPointerCMD()
	{
		data = new Res_CS_AssistPointer();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_AssistPointer.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BATTLE_ASSIST_POINTER;
}

public class Req_CS_RoundOutcomeyCMD : RequestCommand
{
	/// <summary>
	/// The message typed, for callers that fill it field by field. It reads and writes the
	/// inherited data, so what is sent is the same object.
	/// </summary>
	public new Req_CS_RoundOutcome data
	{
		get { return base.data as Req_CS_RoundOutcome; }
		set { base.data = value; }
	}

	public Req_CS_RoundOutcomeyCMD()
	{
		data = new Req_CS_RoundOutcome();
	}
	public static int protoID = ProtocolKey.BATTLE_ROUND_OUTCOME;
}

public class Res_CS_RoundOutcomeCMD : DataProcessCommand
{
	public Res_CS_RoundOutcomeCMD()
	{
		data = new Res_CS_RoundOutcome();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_CS_RoundOutcome.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.BATTLE_ROUND_OUTCOME;
}

public class Req_CS_DailyBattleReplayCMD : RequestCommand
{
	public Req_CS_DailyBattleReplayCMD()
	{
		data = new Req_CS_DailyBattleReplay();
	}
	public static int protoID = ProtocolKey.BATTLE_DAILY_REPLAY;
}

public class Req_CS_ConsumesTimeCMD : RequestCommand
{
	public Req_CS_ConsumesTimeCMD()
	{
		data = new Req_CS_ConsumesTime();
	}
	public static int protoID = ProtocolKey.BATTLE_CONSUMES_TIME;
}

public class Req_CS_ExitBattleCMD : RequestCommand
{
	public Req_CS_ExitBattleCMD()
	{
		data = new Req_CS_ExitBattle();
	}
	public static int protoID = ProtocolKey.BATTLE_EXIT;
}

/*
 * Wraps each dungeon, idle-profit and tower protobuf message in a command object tied to a
 * ProtocolKey value. Request commands only pre-create an empty message in data. Response commands
 * also start with an empty message, then replace it with the one Parser decodes from received
 * bytes. Most request and response pairs share one key, while the tower open and enter requests
 * have responses under separate RES_ keys.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;


public class Req_CS_LocalDungeonEnterCMD : RequestCommand
{
	/// <summary>
	/// Static per class, so the key can be read without creating a command;
	/// Res_CS_LocalDungeonEnterCMD further down carries the same key.
	/// </summary>
	static public int protoID = ProtocolKey.SCENE_ENTER_LOCAL_DUNGEON;

	public Req_CS_LocalDungeonEnterCMD(){
		// The message starts with proto3 defaults: zero numbers, false flags and no nested
		// messages.
		data = new Req_CS_LocalDungeonEnter();
	}

}




public class Req_CS_LocalDungeonSettlementCMD : RequestCommand
{
	static public int protoID = ProtocolKey.SCENE_LOCAL_DUNGEON_SETTLEMENT;

	public Req_CS_LocalDungeonSettlementCMD(){
		data = new Req_CS_LocalDungeonSettlement();
	}

}

/// <summary>
/// The settlement request and this response use differently named messages but the same
/// SCENE_LOCAL_DUNGEON_SETTLEMENT key.
/// </summary>
public class Res_CS_DungeonSettlementCMD : DataProcessCommand
{
	static public int protoID = ProtocolKey.SCENE_LOCAL_DUNGEON_SETTLEMENT;
	public Res_CS_DungeonSettlementCMD ()
	{
		// Gives data an empty message so it is non-null before Parser runs.
		data = new Res_CS_DungeonSettlement ();

	}

	override public void Parser(byte[] byteArray){
		// ParseFrom builds a new instance rather than merging into the current one, so the
		// constructor's empty message is dropped. On malformed bytes it throws
		// InvalidProtocolBufferException before the assignment, leaving data unchanged.
		data = Res_CS_DungeonSettlement.Parser.ParseFrom(byteArray);

	}

}





public class Req_CS_LocalDungeonExitCMD : RequestCommand
{
	static public int protoID = ProtocolKey.SCENE_EXIT_LOCAL_DUNGEON;

	public Req_CS_LocalDungeonExitCMD(){
		data = new Req_CS_LocalDungeonExit();
	}

}

public class Res_CS_LocalDungeonExitCMD : DataProcessCommand
{
	static public int protoID = ProtocolKey.SCENE_EXIT_LOCAL_DUNGEON;
	public Res_CS_LocalDungeonExitCMD ()
	{
		data = new Res_CS_LocalDungeonExit ();

	}

	override public void Parser(byte[] byteArray){
		data = Res_CS_LocalDungeonExit.Parser.ParseFrom(byteArray);

	}

}





public class Req_CS_OnHookCMD : RequestCommand
{
	static public int protoID = ProtocolKey.ON_HOOK;

	public Req_CS_OnHookCMD(){
		data = new Req_CS_OnHook();
	}

}

public class Res_CS_OnHookCMD : DataProcessCommand
{
	static public int protoID = ProtocolKey.ON_HOOK;
	public Res_CS_OnHookCMD ()
	{
		data = new Res_CS_OnHook ();

	}

	override public void Parser(byte[] byteArray){
		// Same pattern as the other response commands: data is replaced wholesale, so earlier
		// fields do not carry over from a previous parse.
		data = Res_CS_OnHook.Parser.ParseFrom(byteArray);

	}

}





public class Req_CS_SettleHookProfitCMD : RequestCommand
{
	static public int protoID = ProtocolKey.SETTLE_HOOK_PROFIT;

	public Req_CS_SettleHookProfitCMD(){
		data = new Req_CS_SettleHookProfit();
	}

}

public class Res_CS_SettleHookProfitCMD : DataProcessCommand
{
	static public int protoID = ProtocolKey.SETTLE_HOOK_PROFIT;
	public Res_CS_SettleHookProfitCMD ()
	{
		data = new Res_CS_SettleHookProfit ();

	}

	override public void Parser(byte[] byteArray){
		data = Res_CS_SettleHookProfit.Parser.ParseFrom(byteArray);

	}

}





public class Req_CS_ResetChapterCMD : RequestCommand
{
	static public int protoID = ProtocolKey.RESET_CHAPTER;

	public Req_CS_ResetChapterCMD(){
		data = new Req_CS_ResetChapter();
	}

}





public class Req_CS_SynchroHookProfitCMD : RequestCommand
{
	static public int protoID = ProtocolKey.SYNCHRO_HOOK_PROFIT;

	public Req_CS_SynchroHookProfitCMD(){
		// This message has no fields, so there is nothing to fill before use; the key alone
		// identifies it.
		data = new Req_CS_SynchroHookProfit();
	}

}

public class Res_CS_SynchroHookProfitCMD : DataProcessCommand
{
	static public int protoID = ProtocolKey.SYNCHRO_HOOK_PROFIT;
	public Res_CS_SynchroHookProfitCMD ()
	{
		data = new Res_CS_SynchroHookProfit ();

	}

	override public void Parser(byte[] byteArray){
		data = Res_CS_SynchroHookProfit.Parser.ParseFrom(byteArray);

	}

}




public class Res_CS_LocalDungeonEnterCMD : DataProcessCommand
{
	static public int protoID = ProtocolKey.SCENE_ENTER_LOCAL_DUNGEON;
	public Res_CS_LocalDungeonEnterCMD ()
	{
		data = new Res_CS_LocalDungeonEnter ();

	}

	override public void Parser(byte[] byteArray){
		data = Res_CS_LocalDungeonEnter.Parser.ParseFrom(byteArray);

	}

}





public class Req_OpenTowerCMD : RequestCommand
{
	static public int protoID = ProtocolKey.REQ_OPENTOWER;

	public Req_OpenTowerCMD(){
		data = new Req_OpenTower();
	}

}

public class Res_TowerDataCMD : DataProcessCommand
{
	/// <summary>
	/// Unlike the dungeon pairs above, this response does not share its request's REQ_OPENTOWER
	/// key.
	/// </summary>
	static public int protoID = ProtocolKey.RES_TOWERDATA;
	public Res_TowerDataCMD ()
	{
		data = new Res_TowerData ();

	}

	override public void Parser(byte[] byteArray){
		data = Res_TowerData.Parser.ParseFrom(byteArray);

	}

}





public class Req_EnterTowerCMD : RequestCommand
{
	static public int protoID = ProtocolKey.REQ_ENTERTOWER;

	public Req_EnterTowerCMD(){
		data = new Req_EnterTower();
	}

}

public class Res_FightingInfoCMD : DataProcessCommand
{
	/// <summary>
	/// The response to REQ_ENTERTOWER comes under this separate key.
	/// </summary>
	static public int protoID = ProtocolKey.RES_FIGHTINGINFO;
	public Res_FightingInfoCMD ()
	{
		data = new Res_FightingInfo ();

	}

	override public void Parser(byte[] byteArray){
		data = Res_FightingInfo.Parser.ParseFrom(byteArray);

	}

}





public class Req_BeginTowerBattleCMD : RequestCommand
{
	static public int protoID = ProtocolKey.REQ_BEGINTOWERBATTLE;

	public Req_BeginTowerBattleCMD(){
		data = new Req_BeginTowerBattle();
	}

}





public class Req_CS_ChapterSpeedCMD : RequestCommand
{
	static public int protoID = ProtocolKey.REQ_CHAPTER_SPEED;

	public Req_CS_ChapterSpeedCMD(){
		data = new Req_CS_ChapterSpeed();
	}

}

public class Res_CS_ChapterSpeedCMD : DataProcessCommand
{
	/// <summary>
	/// The response reuses the REQ_ prefixed key of its request.
	/// </summary>
	static public int protoID = ProtocolKey.REQ_CHAPTER_SPEED;
	public Res_CS_ChapterSpeedCMD ()
	{
		data = new Res_CS_ChapterSpeed ();

	}

	override public void Parser(byte[] byteArray){
		data = Res_CS_ChapterSpeed.Parser.ParseFrom(byteArray);

	}

}





public class Req_CS_CopySweepCMD : RequestCommand
{
	static public int protoID = ProtocolKey.REQ_SWEEPTOWER;

	public Req_CS_CopySweepCMD(){
		data = new Req_CS_CopySweep();
	}

}

public class Res_SC_CopySweepCMD : DataProcessCommand
{
	static public int protoID = ProtocolKey.REQ_SWEEPTOWER;
	public Res_SC_CopySweepCMD ()
	{
		data = new Res_SC_CopySweep ();

	}

	override public void Parser(byte[] byteArray){
		// After parsing, data holds CopyType, ChapterID, CurFloor and the RewardList map decoded
		// from the bytes.
		data = Res_SC_CopySweep.Parser.ParseFrom(byteArray);

	}

}

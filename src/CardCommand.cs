/*
 * Pairs each card, artifact and equipment operation with a request command and a response command.
 * Both commands of an operation hold the same static protoID taken from ProtocolKey, so the key
 * alone does not tell a request from a response. A request class fills the inherited data field
 * with an empty protobuf request message when it is constructed, and callers then set that
 * message's fields. A response class also starts with an empty message, and Parser replaces it
 * with the message decoded from the received bytes by that type's protobuf parser.
 */
using UnityEngine;
using ProtoMessage;

/// <summary>
/// Declares no fields and no methods beyond an empty constructor.
/// </summary>
public class CardCommand
	{
		public CardCommand()
		{
		}
	}

//升级卡片
public class Req_CS_CardUpgradeCmd : RequestCommand
	{
		public Req_CS_CardUpgradeCmd()
		{
			data = new Req_CardUpgrade ();
		}
		/// <summary>
		/// Static and shared by every instance; Res_CardUpgradeCmd holds the same CARD_UPGRADE
		/// value, which is how the two commands of this operation line up.
		/// </summary>
		public static int protoID = ProtocolKey.CARD_UPGRADE;
	}

public class Res_CardUpgradeCmd : DataProcessCommand
	{
		public Res_CardUpgradeCmd()
		{
			data = new Res_CardUpgrade ();        
		}

		public override void Parser(byte[] byteArray)
		{
			// Replaces the empty message created in the constructor. ParseFrom throws
			// InvalidProtocolBufferException on malformed bytes, and in that case the assignment
			// never runs and data keeps its previous message.
			data =  Res_CardUpgrade.Parser.ParseFrom(byteArray);
		}
		public static int protoID = ProtocolKey.CARD_UPGRADE;
	}

//升星
public class Req_CardRisingStarCmd : RequestCommand
	{
		public Req_CardRisingStarCmd()
		{
			data = new Req_CardRisingStar ();
		}
		public static int protoID = ProtocolKey.CARD_RISING_STAR;
	}

public class Res_CardRisingStarCmd : DataProcessCommand
	{
		public Res_CardRisingStarCmd()
		{
			data = new Res_CardRisingStar ();        
		}

		public override void Parser(byte[] byteArray)
		{
			data = Res_CardRisingStar.Parser.ParseFrom(byteArray);
		}
		public static int protoID = ProtocolKey.CARD_RISING_STAR;
	}
//技能突破
public class Req_CardSkillupCmd : RequestCommand
	{
		public Req_CardSkillupCmd()
		{
			data = new Req_CardSkillup ();
		}
		/// <summary>
		/// Skill-up is keyed by CARD_BREACH, and Res_CardSkillupCmd below holds the same key.
		/// </summary>
		public static int protoID = ProtocolKey.CARD_BREACH;
	}

public class Res_CardSkillupCmd : DataProcessCommand
	{
		public Res_CardSkillupCmd()
		{
			data = new Res_CardSkillup ();        
		}

		public override void Parser(byte[] byteArray)
		{
			data =  Res_CardSkillup.Parser.ParseFrom(byteArray);
		}
		public static int protoID = ProtocolKey.CARD_BREACH;
	}
	

//招募卡片
public class Req_CardRecruitCmd : RequestCommand
	{
		public Req_CardRecruitCmd()
		{
			data = new Req_CardRecruit ();
		}
		public static int protoID = ProtocolKey.CARD_RECRUIT;
}

public class Res_CardRecruitCmd : DataProcessCommand
	{
		public Res_CardRecruitCmd()
		{
			data = new Res_CardRecruit ();        
		}

		public override void Parser(byte[] byteArray)
		{
			data =  Res_CardRecruit.Parser.ParseFrom(byteArray);
		}
		public static int protoID = ProtocolKey.CARD_RECRUIT;
	}

//卡片分解
public class Req_CardDecomposeCmd : RequestCommand
	{
		public Req_CardDecomposeCmd()
		{
			data = new Req_CardDecompose ();
		}
		public static int protoID = ProtocolKey.CARD_DECOMPOSE;
	}

public class Res_CardDecomposeCmd : DataProcessCommand
	{
		public Res_CardDecomposeCmd()
		{
			data = new Res_CardDecompose ();        
		}

		public override void Parser(byte[] byteArray)
		{
			data =  Res_CardDecompose.Parser.ParseFrom(byteArray);
		}
		public static int protoID = ProtocolKey.CARD_DECOMPOSE;
	}

//卡片装备
public class Req_CardEquippedCmd : RequestCommand
	{
		public Req_CardEquippedCmd()
		{
			data = new Req_CardEquipped ();
		}
		public static int protoID = ProtocolKey.CARD_EQUIPPED;
	}

public class Res_CardEquippedCmd : DataProcessCommand
	{
		public Res_CardEquippedCmd()
		{
			data = new Res_CardEquipped ();        
		}

		public override void Parser(byte[] byteArray)
		{
			data =  Res_CardEquipped.Parser.ParseFrom(byteArray);
		}
		public static int protoID = ProtocolKey.CARD_EQUIPPED;
	}
//卡包
public class Req_BuyCardbagCmd : RequestCommand
	{
		public Req_BuyCardbagCmd()
		{
			// Req_BuyCardbag declares no fields, so there is nothing to fill in on this message.
			data = new Req_BuyCardbag ();
		}
		public static int protoID = ProtocolKey.BUY_CARD_BAG;
	}
public class Res_BuyCardbagCmd : DataProcessCommand
	{
		public Res_BuyCardbagCmd()
		{
			data = new Res_BuyCardbag ();        
		}

		public override void Parser(byte[] byteArray)
		{
			data =  Res_BuyCardbag.Parser.ParseFrom(byteArray);
		}
		public static int protoID = ProtocolKey.BUY_CARD_BAG;
	}
//卡牌锁
public class Req_LockCardCmd : RequestCommand
	{
		public Req_LockCardCmd()
		{
			data = new Req_LockCard ();
		}
		public static int protoID = ProtocolKey.CARD_LOCKED;
	}
public class Res_LockCardCmd : DataProcessCommand
	{
		public Res_LockCardCmd()
		{
			data = new Res_LockCard ();        
		}

		public override void Parser(byte[] byteArray)
		{
			// Res_LockCard declares no fields, so the parsed message carries no values.
			data =  Res_LockCard.Parser.ParseFrom(byteArray);
		}
		public static int protoID = ProtocolKey.CARD_LOCKED;
	}

//神器相关 激活/替换
public class Req_Artifact_OperCmd : RequestCommand
{
	public Req_Artifact_OperCmd()
	{
		// Req_Artifact_Oper carries CardId, Type, IsLock and Confirm. Every artifact operation
		// shares the REQ_ARTIFACT key, and the operation is chosen by the ARTIFACT_OPER_TYPE value
		// in Type.
		data = new Req_Artifact_Oper ();
	}
	public static int protoID = ProtocolKey.REQ_ARTIFACT;
}
public class Res_Artifact_OperCmd : DataProcessCommand
{
	public Res_Artifact_OperCmd()
	{
		data = new Res_Artifact_Oper ();        
	}

	public override void Parser(byte[] byteArray)
	{
		data =  Res_Artifact_Oper.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.REQ_ARTIFACT;
}

//神器相关 装备附魔
public class Req_EnchantEquipmentCmd : RequestCommand
{
	public Req_EnchantEquipmentCmd()
	{
		data = new Req_EnchantEquipment ();
	}
	public static int protoID = ProtocolKey.REQ_ENCHANT_EQUIPMENT;
}
public class Res_EnchantEquipmentCmd : DataProcessCommand
{
	public Res_EnchantEquipmentCmd()
	{
		data = new Res_EnchantEquipment ();        
	}

	public override void Parser(byte[] byteArray)
	{
		data =  Res_EnchantEquipment.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.REQ_ENCHANT_EQUIPMENT;
}

//神器相关 装备合成
public class Req_SynthesisEquipmentCmd : RequestCommand
{
	public Req_SynthesisEquipmentCmd()
	{
		// Req_SynthesisEquipment carries the target EquipID and a repeated CostEquipID list.
		data = new Req_SynthesisEquipment ();
	}
	public static int protoID = ProtocolKey.REQ_SYNTHESIS_EQUIPMENT;
}
public class Res_SynthesisEquipmentCmd : DataProcessCommand
{
	public Res_SynthesisEquipmentCmd()
	{
		data = new Res_SynthesisEquipment ();        
	}

	public override void Parser(byte[] byteArray)
	{
		data =  Res_SynthesisEquipment.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.REQ_SYNTHESIS_EQUIPMENT;
}

/*
 * Holds one tower floor row read from XML, after the base class has loaded its own part. Scalar
 * fields go through Utilities.XmlParse, and the two drop lists are parsed as JSON arrays.
 */
using System;
using System.Collections.Generic;
using System.Xml;

public class TowerInfoPrototype : PrototypeData
{
	public int mFloor;
	public int mType;
	public int mTreasureId;
	public int mMonsterId;
	public int mMonsterformId;
	public int mBattleSceneID;
	/// <summary>
	/// Parsed independently of mDropNum, so the two lists can differ in length, or one can stay
	/// null while the other is set.
	/// </summary>
	public List<int> mDropId;
	public List<int> mDropNum;
	public int mChapterId;
	public long mBattlePower;
	public int mBeginFloor;
	public TowerInfoPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "floor", ref this.mFloor);
		Utilities.XmlParse(data, "type", ref this.mType);
		Utilities.XmlParse(data, "treasureId", ref this.mTreasureId);
		Utilities.XmlParse(data, "monsterId", ref this.mMonsterId);
		Utilities.XmlParse(data, "monsterformId", ref this.mMonsterformId);
		Utilities.XmlParse(data, "battleSceneID", ref this.mBattleSceneID);
		// The dropId attribute must exist even when empty. A blank or whitespace-only value skips
		// parsing and leaves mDropId unchanged, which is null on a new instance.
		bool hasDropId = !data.Attributes["dropId"].Value.Trim().Equals(string.Empty);
		if (hasDropId)
		{
			this.mDropId = Utilities.Json2List<int>(data.Attributes["dropId"].Value);
		}
		bool hasDropNum = !data.Attributes["dropNum"].Value.Trim().Equals(string.Empty);
		if (hasDropNum)
		{
			this.mDropNum = Utilities.Json2List<int>(data.Attributes["dropNum"].Value);
		}
		Utilities.XmlParse(data, "chapterId", ref this.mChapterId);
		Utilities.XmlParse(data, "battlePower", ref this.mBattlePower);
		Utilities.XmlParse(data, "beginFloor", ref this.mBeginFloor);
	}
}

/*
 * Loads one union boss row. Hit points and prefab are read as numbers; the rank range, reward ids
 * and initial position are JSON arrays, and each stays null when its attribute is blank.
 */
using System;
using System.Collections.Generic;
using System.Xml;

public class UnionBossPrototype : PrototypeData
{
	public int mHp;
	public List<int> mRankRange;
	public List<int> mRewardID;
	public int mPrefab;
	/// <summary>
	/// Parsed with a float element type, unlike the integer lists above.
	/// </summary>
	public List<float> mInitPos;
	public UnionBossPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "hp", ref this.mHp);
		// rank_range, rewardID and initPos must all exist as attributes, though any of them may be
		// empty.
		bool hasRankRange = !data.Attributes["rank_range"].Value.Trim().Equals(string.Empty);
		if (hasRankRange)
		{
			this.mRankRange = Utilities.Json2List<int>(data.Attributes["rank_range"].Value);
		}
		bool hasRewardID = !data.Attributes["rewardID"].Value.Trim().Equals(string.Empty);
		if (hasRewardID)
		{
			this.mRewardID = Utilities.Json2List<int>(data.Attributes["rewardID"].Value);
		}
		Utilities.XmlParse(data, "prefab", ref this.mPrefab);
		bool hasInitPos = !data.Attributes["initPos"].Value.Trim().Equals(string.Empty);
		if (hasInitPos)
		{
			this.mInitPos = Utilities.Json2List<float>(data.Attributes["initPos"].Value);
		}
	}
}

/*
 * Describes one treasure map entry loaded from an XML row, after the base class's fields. Numbers
 * and the string type come through Utilities.XmlParse. The reward ids and their counts arrive as
 * JSON arrays.
 */
using System;
using System.Collections.Generic;
using System.Xml;

public class TreasureMapPrototype : PrototypeData
{
	public int mItem;
	public int mItemCount;
	/// <summary>
	/// mReward and mRewardCount are parsed separately. Nothing here checks that their lengths
	/// match, and either one stays null when its attribute is blank.
	/// </summary>
	public List<int> mReward;
	public List<int> mRewardCount;
	public int mStar;
	public int mLevel;
	public int mSweepPrice;
	public string mType;
	public int mSweepCostDiamond;
	public TreasureMapPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "item", ref this.mItem);
		Utilities.XmlParse(data, "itemCount", ref this.mItemCount);
		// The reward and rewardCount attributes must be present; only their trimmed text decides
		// whether they are parsed.
		bool hasReward = !data.Attributes["reward"].Value.Trim().Equals(string.Empty);
		if (hasReward)
		{
			this.mReward = Utilities.Json2List<int>(data.Attributes["reward"].Value);
		}
		bool hasRewardCount = !data.Attributes["rewardCount"].Value.Trim().Equals(string.Empty);
		if (hasRewardCount)
		{
			this.mRewardCount = Utilities.Json2List<int>(data.Attributes["rewardCount"].Value);
		}
		Utilities.XmlParse(data, "star", ref this.mStar);
		Utilities.XmlParse(data, "level", ref this.mLevel);
		Utilities.XmlParse(data, "sweepPrice", ref this.mSweepPrice);
		Utilities.XmlParse(data, "type", ref this.mType);
		Utilities.XmlParse(data, "sweepCostDiamond", ref this.mSweepCostDiamond);
	}
}

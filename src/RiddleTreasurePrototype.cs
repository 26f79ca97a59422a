/*
 * Loads a treasure row: the mTresure string, then thirteen int lists, an id list and three count
 * lists each for the gold, grow and hero groups, plus the lv list. Each list is decoded only when
 * its attribute text is non-empty after trimming, so a blank attribute leaves that field null. An
 * absent attribute makes the indexer return null and the .Value access throw, leaving every later
 * field unset.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class RiddleTreasurePrototype : PrototypeData 
{
	public string mTresure;

	public List<int> mGoldRewardId;

	public List<int> mGoldRewardCount;

	public List<int> mGoldRewardCount2;

	public List<int> mGoldRewardCount3;

	public List<int> mGrowRewardId;

	public List<int> mGrowRewardCount;

	public List<int> mGrowRewardCount2;

	public List<int> mGrowRewardCount3;

	public List<int> mHeroRewardId;

	public List<int> mHeroRewardCount;

	public List<int> mHeroRewardCount2;

	public List<int> mHeroRewardCount3;

	public List<int> mLV;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		// The attribute key here is tresure, spelled as in the field name.
		Utilities.XmlParse(data, "tresure", ref mTresure);
		if (!data.Attributes["goldRewardId"].Value.Trim().Equals(string.Empty))
		{
			mGoldRewardId = Utilities.Json2List<int>(data.Attributes["goldRewardId"].Value);
		}
		if (!data.Attributes["goldRewardCount"].Value.Trim().Equals(string.Empty))
		{
			// Each group's counts come from three attributes, such as goldRewardCount,
			// goldRewardCount2 and goldRewardCount3; nothing here ties their lengths to the id
			// list.
			mGoldRewardCount = Utilities.Json2List<int>(data.Attributes["goldRewardCount"].Value);
		}
		if (!data.Attributes["goldRewardCount2"].Value.Trim().Equals(string.Empty))
		{
			mGoldRewardCount2 = Utilities.Json2List<int>(data.Attributes["goldRewardCount2"].Value);
		}
		if (!data.Attributes["goldRewardCount3"].Value.Trim().Equals(string.Empty))
		{
			mGoldRewardCount3 = Utilities.Json2List<int>(data.Attributes["goldRewardCount3"].Value);
		}
		if (!data.Attributes["growRewardId"].Value.Trim().Equals(string.Empty))
		{
			mGrowRewardId = Utilities.Json2List<int>(data.Attributes["growRewardId"].Value);
		}
		if (!data.Attributes["growRewardCount"].Value.Trim().Equals(string.Empty))
		{
			mGrowRewardCount = Utilities.Json2List<int>(data.Attributes["growRewardCount"].Value);
		}
		if (!data.Attributes["growRewardCount2"].Value.Trim().Equals(string.Empty))
		{
			mGrowRewardCount2 = Utilities.Json2List<int>(data.Attributes["growRewardCount2"].Value);
		}
		if (!data.Attributes["growRewardCount3"].Value.Trim().Equals(string.Empty))
		{
			mGrowRewardCount3 = Utilities.Json2List<int>(data.Attributes["growRewardCount3"].Value);
		}
		if (!data.Attributes["heroRewardId"].Value.Trim().Equals(string.Empty))
		{
			mHeroRewardId = Utilities.Json2List<int>(data.Attributes["heroRewardId"].Value);
		}
		if (!data.Attributes["heroRewardCount"].Value.Trim().Equals(string.Empty))
		{
			mHeroRewardCount = Utilities.Json2List<int>(data.Attributes["heroRewardCount"].Value);
		}
		if (!data.Attributes["heroRewardCount2"].Value.Trim().Equals(string.Empty))
		{
			mHeroRewardCount2 = Utilities.Json2List<int>(data.Attributes["heroRewardCount2"].Value);
		}
		if (!data.Attributes["heroRewardCount3"].Value.Trim().Equals(string.Empty))
		{
			mHeroRewardCount3 = Utilities.Json2List<int>(data.Attributes["heroRewardCount3"].Value);
		}
		// lv is read last, so an absent lv attribute throws only after every reward list has been
		// set.
		if (!data.Attributes["lv"].Value.Trim().Equals(string.Empty))
		{
			mLV = Utilities.Json2List<int>(data.Attributes["lv"].Value);
		}
	}
}

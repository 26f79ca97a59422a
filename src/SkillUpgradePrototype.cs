/*
 * Loads one skill upgrade row: thirteen fields from attributes named after them, with buffList
 * decoded as an int list when non-blank, isFarthest as a bool, icon and skillArt as strings and
 * the rest as ints.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class SkillUpgradePrototype : PrototypeData 
{
	public int mGroupID;

	public int mLevel;

	public int mType;

	public List<int> mBuffList;

	public int mSkillParam;

	public string mIcon;

	public string mSkillArt;

	public int mNextID;

	public int mCoinCost;

	public int mSkillID;

	public bool mIsFarthest;

	public int mRange;

	public int mAttackNum;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "groupID", ref mGroupID);
		Utilities.XmlParse(data, "level", ref mLevel);
		Utilities.XmlParse(data, "type", ref mType);
		// An absent buffList attribute throws on .Value before skillParam and every later field is
		// read.
		if (!data.Attributes["buffList"].Value.Trim().Equals(string.Empty))
		{
			mBuffList = Utilities.Json2List<int>(data.Attributes["buffList"].Value);
		}
		Utilities.XmlParse(data, "skillParam", ref mSkillParam);
		Utilities.XmlParse(data, "icon", ref mIcon);
		Utilities.XmlParse(data, "skillArt", ref mSkillArt);
		// mNextID is only stored here; nothing in this class follows it to another row.
		Utilities.XmlParse(data, "nextID", ref mNextID);
		Utilities.XmlParse(data, "coinCost", ref mCoinCost);
		Utilities.XmlParse(data, "skillID", ref mSkillID);
		Utilities.XmlParse(data, "isFarthest", ref mIsFarthest);
		Utilities.XmlParse(data, "range", ref mRange);
		Utilities.XmlParse(data, "attackNum", ref mAttackNum);
	}
}

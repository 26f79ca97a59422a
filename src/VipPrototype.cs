/*
 * Loads one VIP row after the base fields. Most values are integers read with XmlParse. Item ids
 * and counts are JSON arrays, and storeDailyNum is a JSON object turned into an int-to-int
 * dictionary. The three JSON fields stay null when their attribute is blank, so callers must check
 * them before use.
 */
using System;
using System.Collections.Generic;
using System.Xml;

public class VipPrototype : PrototypeData
{
	public int mNeedExp;
	public int mHookAdded;
	public int mDoubleBattle;
	public int mCardBagAdded;
	public int mBuyDailyNum;
	/// <summary>
	/// Parsed separately from mItemNum; their lengths are not compared here.
	/// </summary>
	public List<int> mItemId;
	public List<int> mItemNum;
	public int mDrawEnergy;
	public int mExtraDiamond;
	public int mSpotGoldAdded;
	public int mLadderDailyNum;
	/// <summary>
	/// Both keys and values are ints as produced by Json2Dictionary; null when storeDailyNum is
	/// blank.
	/// </summary>
	public Dictionary<int, int> mStoreDailyNum;
	public VipPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "needExp", ref this.mNeedExp);
		Utilities.XmlParse(data, "hookAdded", ref this.mHookAdded);
		Utilities.XmlParse(data, "doubleBattle", ref this.mDoubleBattle);
		Utilities.XmlParse(data, "cardBagAdded", ref this.mCardBagAdded);
		Utilities.XmlParse(data, "buyDailyNum", ref this.mBuyDailyNum);
		// itemId, itemNum and storeDailyNum must all exist as attributes; only a value that is
		// empty after trimming skips parsing.
		bool hasItemId = !data.Attributes["itemId"].Value.Trim().Equals(string.Empty);
		if (hasItemId)
		{
			this.mItemId = Utilities.Json2List<int>(data.Attributes["itemId"].Value);
		}
		bool hasItemNum = !data.Attributes["itemNum"].Value.Trim().Equals(string.Empty);
		if (hasItemNum)
		{
			this.mItemNum = Utilities.Json2List<int>(data.Attributes["itemNum"].Value);
		}
		Utilities.XmlParse(data, "drawEnergy", ref this.mDrawEnergy);
		Utilities.XmlParse(data, "extraDiamond", ref this.mExtraDiamond);
		Utilities.XmlParse(data, "spotGoldAdded", ref this.mSpotGoldAdded);
		Utilities.XmlParse(data, "ladderDailyNum", ref this.mLadderDailyNum);
		bool hasStoreDailyNum = !data.Attributes["storeDailyNum"].Value.Trim().Equals(string.Empty);
		if (hasStoreDailyNum)
		{
			this.mStoreDailyNum = Utilities.Json2Dictionary<int, int>(data.Attributes["storeDailyNum"].Value);
		}
	}
}

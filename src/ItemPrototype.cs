/*
 * Fills an item record from one XML node: base loading runs first, then scalar attributes go
 * through Utilities.XmlParse into the matching fields, and list or map attributes are decoded only
 * when their trimmed text is not empty. A blank list or map attribute leaves its field at its
 * prior value, so those fields stay null, except mUseType, which stays an empty list.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class ItemPrototype : PrototypeData 
{
	public string mIcon;

	public int mType;

	public int mLevel;

	public int mQuality;

	public string mDesc;

	public string mFunctiondesc;

	public int mPrice;

	public int mOrder;

	public int mStackLimit;

	public int mItemCostnum;

	public List<int> mItemCostid;

	/// <summary>
	/// Starts as an empty list, so callers get a non-null list even when useType is blank; the
	/// other collection fields here are null until their attribute has text.
	/// </summary>
	public List<int> mUseType = new List<int>();

	public bool mIsShow;

	public int mGiftId;

	public int mPartType;

	public Dictionary<int, int> mEquipCost;

	public int mEquipCostnew;

	public int mSuitId;

	public List<int> mPropertyType;

	public List<int> mPropertyValue;

	public int mCardRace;

	public int mAtk;

	public int mHp;

	public int mStars;

	public int mDetailsId;

	public bool mIshead;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "icon", ref mIcon);
		Utilities.XmlParse(data, "type", ref mType);
		Utilities.XmlParse(data, "level", ref mLevel);
		Utilities.XmlParse(data, "quality", ref mQuality);
		Utilities.XmlParse(data, "desc", ref mDesc);
		Utilities.XmlParse(data, "atk", ref mAtk);
		Utilities.XmlParse(data, "hp", ref mHp);
		Utilities.XmlParse(data, "functiondesc", ref mFunctiondesc);
		Utilities.XmlParse(data, "price", ref mPrice);
		Utilities.XmlParse(data, "order", ref mOrder);
		Utilities.XmlParse(data, "stackLimit", ref mStackLimit);
		Utilities.XmlParse(data, "itemCostnum", ref mItemCostnum);
		// The attribute indexer returns null for an absent attribute, so itemCostid, useType,
		// equipCost, propertyType and propertyTypeNum must all exist on the node, even if empty;
		// an absent one throws on .Value before the later fields are read.
		if (!data.Attributes["itemCostid"].Value.Trim().Equals(string.Empty))
		{
			mItemCostid = Utilities.Json2List<int>(data.Attributes["itemCostid"].Value);
		}
		if (!data.Attributes["useType"].Value.Trim().Equals(string.Empty))
		{
			mUseType = Utilities.Json2List<int>(data.Attributes["useType"].Value);
		}
		Utilities.XmlParse(data, "isShow", ref mIsShow);
		Utilities.XmlParse(data, "giftId", ref mGiftId);
		Utilities.XmlParse(data, "partType", ref mPartType);
		if (!data.Attributes["equipCost"].Value.Trim().Equals(string.Empty))
		{
			mEquipCost = Utilities.Json2Dictionary<int, int>(data.Attributes["equipCost"].Value);
		}
		Utilities.XmlParse(data, "equipCostnew", ref mEquipCostnew);
		Utilities.XmlParse(data, "suitId", ref mSuitId);
		if (!data.Attributes["propertyType"].Value.Trim().Equals(string.Empty))
		{
			mPropertyType = Utilities.Json2List<int>(data.Attributes["propertyType"].Value);
		}
		// This value comes from the propertyTypeNum attribute, not from one named after
		// mPropertyValue.
		if (!data.Attributes["propertyTypeNum"].Value.Trim().Equals(string.Empty))
		{
			mPropertyValue = Utilities.Json2List<int>(data.Attributes["propertyTypeNum"].Value);
		}
		Utilities.XmlParse(data, "cardRace", ref mCardRace);
		Utilities.XmlParse(data, "stars", ref mStars);
		Utilities.XmlParse(data, "detailsId", ref mDetailsId);
		Utilities.XmlParse(data, "ishead", ref mIshead);
	}
}

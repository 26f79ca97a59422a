/*
 * Loads summon costs and reward: one-time and ten-times costs as separate id and count int lists,
 * then cdTime, rewardItemID and rewardItemNum as ints.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class SummonCardPrototype : PrototypeData 
{
	public List<int> mOneTimeCostID;

	public List<int> mOneTimeCostNum;

	public List<int> mTenTimesCostID;

	public List<int> mTenTimesCostNum;

	public int mCdTime;

	public int mRewardItemID;

	public int mRewardItemNum;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		// Each cost list is decoded only when its attribute text is non-blank; otherwise it stays
		// null, so a row can fill the one-time cost lists and leave the ten-times lists null.
		if (!data.Attributes["oneTimeCostID"].Value.Trim().Equals(string.Empty))
		{
			mOneTimeCostID = Utilities.Json2List<int>(data.Attributes["oneTimeCostID"].Value);
		}
		if (!data.Attributes["oneTimeCostNum"].Value.Trim().Equals(string.Empty))
		{
			mOneTimeCostNum = Utilities.Json2List<int>(data.Attributes["oneTimeCostNum"].Value);
		}
		if (!data.Attributes["tenTimesCostID"].Value.Trim().Equals(string.Empty))
		{
			mTenTimesCostID = Utilities.Json2List<int>(data.Attributes["tenTimesCostID"].Value);
		}
		if (!data.Attributes["tenTimesCostNum"].Value.Trim().Equals(string.Empty))
		{
			mTenTimesCostNum = Utilities.Json2List<int>(data.Attributes["tenTimesCostNum"].Value);
		}
		Utilities.XmlParse(data, "cdTime", ref mCdTime);
		Utilities.XmlParse(data, "rewardItemID", ref mRewardItemID);
		Utilities.XmlParse(data, "rewardItemNum", ref mRewardItemNum);
	}
}

/*
 * Loads a level-up row: needExp and power as ints, newFunction as a string, and three int lists
 * that stay null when their attribute is blank.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class RoleLevelUpPrototype : PrototypeData 
{
	public int mNeedExp;

	public string mNewFunction;

	public List<int> mHookProduceEfficiency;

	public int mPower;

	public List<int> mRewardId;

	public List<int> mRewardNum;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "needExp", ref mNeedExp);
		Utilities.XmlParse(data, "newFunction", ref mNewFunction);
		if (!data.Attributes["hookProduceEfficiency"].Value.Trim().Equals(string.Empty))
		{
			mHookProduceEfficiency = Utilities.Json2List<int>(data.Attributes["hookProduceEfficiency"].Value);
		}
		Utilities.XmlParse(data, "power", ref mPower);
		// rewardId and rewardNum are decoded separately; a blank rewardNum beside a non-blank
		// rewardId leaves mRewardNum null while mRewardId is filled.
		if (!data.Attributes["rewardId"].Value.Trim().Equals(string.Empty))
		{
			mRewardId = Utilities.Json2List<int>(data.Attributes["rewardId"].Value);
		}
		if (!data.Attributes["rewardNum"].Value.Trim().Equals(string.Empty))
		{
			mRewardNum = Utilities.Json2List<int>(data.Attributes["rewardNum"].Value);
		}
	}
}

/*
 * Loads range, reward and num as three int lists, each decoded from its attribute text only when
 * that text is non-empty after trimming, otherwise left null.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class TiantiRewardViewPrototype : PrototypeData 
{
	public List<int> mRange;

	public List<int> mReward;

	public List<int> mNum;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		if (!data.Attributes["range"].Value.Trim().Equals(string.Empty))
		{
			mRange = Utilities.Json2List<int>(data.Attributes["range"].Value);
		}
		if (!data.Attributes["reward"].Value.Trim().Equals(string.Empty))
		{
			mReward = Utilities.Json2List<int>(data.Attributes["reward"].Value);
		}
		// If num is absent, the indexer's null makes .Value throw after mRange and mReward are
		// set.
		if (!data.Attributes["num"].Value.Trim().Equals(string.Empty))
		{
			mNum = Utilities.Json2List<int>(data.Attributes["num"].Value);
		}
	}
}

/*
 * Loads nameEn and icon strings, rankMin and rankMax ints, and the rankProfit and rankProfitNum
 * int lists, which stay null when their attribute is blank.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class PVPProfitPrototype : PrototypeData 
{
	public string mNameEn;

	public string mIcon;

	public int mRankMin;

	public int mRankMax;

	public List<int> mRankProfit;

	public List<int> mRankProfitNum;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "nameEn", ref mNameEn);
		Utilities.XmlParse(data, "icon", ref mIcon);
		// rankMin and rankMax are stored as read; nothing here keeps rankMin at or below rankMax.
		Utilities.XmlParse(data, "rankMin", ref mRankMin);
		Utilities.XmlParse(data, "rankMax", ref mRankMax);
		if (!data.Attributes["rankProfit"].Value.Trim().Equals(string.Empty))
		{
			mRankProfit = Utilities.Json2List<int>(data.Attributes["rankProfit"].Value);
		}
		if (!data.Attributes["rankProfitNum"].Value.Trim().Equals(string.Empty))
		{
			mRankProfitNum = Utilities.Json2List<int>(data.Attributes["rankProfitNum"].Value);
		}
	}
}

/*
 * Reads an exchange offer: lists of points item IDs, points required, rewards and reward counts,
 * all parsed from JSON attributes, plus an integer total purchase limit.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class ItemExchangePrototype : PrototypeData
{
	public List<int> mPointsItemId; //积分物品ID
	public List<int> mItemNum; //需要积分数量
	public List<int> mReward; //奖励
	public List<int> mNum; //奖励数量
	public int mLimitNum; //限购(总次)

    public ItemExchangePrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        // Each of the four lists is parsed independently, and a blank attribute leaves that list
        // null. Each attribute must exist, or reading its Value fails.
        if(!data.Attributes["pointsItemId"].Value.Trim().Equals(string.Empty)) this.mPointsItemId = Utilities.Json2List<int>(data.Attributes["pointsItemId"].Value);

        if(!data.Attributes["itemNum"].Value.Trim().Equals(string.Empty)) this.mItemNum = Utilities.Json2List<int>(data.Attributes["itemNum"].Value);

        if(!data.Attributes["reward"].Value.Trim().Equals(string.Empty)) this.mReward = Utilities.Json2List<int>(data.Attributes["reward"].Value);

        if(!data.Attributes["num"].Value.Trim().Equals(string.Empty)) this.mNum = Utilities.Json2List<int>(data.Attributes["num"].Value);

        Utilities.XmlParse(data, "limitNum", ref this.mLimitNum);

    }
}

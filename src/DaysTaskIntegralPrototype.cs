/*
 * Reads a points-milestone row. It loads the integer points and points item ID, reward and count
 * lists parsed from JSON attributes, and two icon strings for the unclaimed and claimed states.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class DaysTaskIntegralPrototype : PrototypeData
{
	public int mPoints; //积分
	public int mPointsItemId; //积分物品ID
	public List<int> mReward; //奖励
	public List<int> mNum; //奖励数量
	public string mIcon; //资源图标ID
	public string mPassIcon; //领取后资源图标ID

    public DaysTaskIntegralPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "points", ref this.mPoints);

        Utilities.XmlParse(data, "pointsItemId", ref this.mPointsItemId);

        // reward and num are parsed separately, so either list can be null on its own. Each
        // attribute must be present, and a blank value leaves its list null.
        if(!data.Attributes["reward"].Value.Trim().Equals(string.Empty)) this.mReward = Utilities.Json2List<int>(data.Attributes["reward"].Value);

        if(!data.Attributes["num"].Value.Trim().Equals(string.Empty)) this.mNum = Utilities.Json2List<int>(data.Attributes["num"].Value);

        Utilities.XmlParse(data, "icon", ref this.mIcon);

        Utilities.XmlParse(data, "passIcon", ref this.mPassIcon);

    }
}

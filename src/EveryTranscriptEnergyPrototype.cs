/*
 * Reads one floor of a repeated instance. It loads the level, stamina cost and power rating as
 * integers, plus two reward ID lists parsed from JSON, one for repeat sweeps and one for the first
 * clear.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class EveryTranscriptEnergyPrototype : PrototypeData
{
	public int mLv; //层数 1~10
	public int mPower; //消耗体力数量
	public List<int> mShowRewardId; //重复扫荡评价物品id2
	public List<int> mFirstShowRewardId; //首次通关详细物品id1
	public int mFight; //战力

    public EveryTranscriptEnergyPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "lv", ref this.mLv);

        Utilities.XmlParse(data, "power", ref this.mPower);

        // Each list attribute must be present, and a blank one leaves its list null.
        if(!data.Attributes["showRewardId"].Value.Trim().Equals(string.Empty)) this.mShowRewardId = Utilities.Json2List<int>(data.Attributes["showRewardId"].Value);

        if(!data.Attributes["firstShowRewardId"].Value.Trim().Equals(string.Empty)) this.mFirstShowRewardId = Utilities.Json2List<int>(data.Attributes["firstShowRewardId"].Value);

        Utilities.XmlParse(data, "fight", ref this.mFight);

    }
}

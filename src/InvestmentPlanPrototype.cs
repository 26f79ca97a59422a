/*
 * Reads an investment plan step. Its integers are the precondition, linked activity, task type,
 * first condition and count, and its reward and reward-count lists are parsed from JSON
 * attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class InvestmentPlanPrototype : PrototypeData
{
	public int mPrecondition; //达成条件
	public int mActivityID; //活动关联
	public List<int> mReward; //奖励
	public List<int> mNum; //奖励数量
	public int mTaskType; //任务类型
	public int mTerm1; //条件1
	public int mItemNum; //次数

    public InvestmentPlanPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "precondition", ref this.mPrecondition);

        // The attribute is spelled activityId with a lowercase d, while the field is mActivityID.
        Utilities.XmlParse(data, "activityId", ref this.mActivityID);

        // Both list attributes must be present, and a blank one leaves its list null.
        if(!data.Attributes["reward"].Value.Trim().Equals(string.Empty)) this.mReward = Utilities.Json2List<int>(data.Attributes["reward"].Value);

        if(!data.Attributes["num"].Value.Trim().Equals(string.Empty)) this.mNum = Utilities.Json2List<int>(data.Attributes["num"].Value);

        Utilities.XmlParse(data, "taskType", ref this.mTaskType);

        Utilities.XmlParse(data, "term1", ref this.mTerm1);

        Utilities.XmlParse(data, "itemNum", ref this.mItemNum);

    }
}

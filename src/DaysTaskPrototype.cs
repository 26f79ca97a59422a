/*
 * Reads a day-gated task: the opening day interval, task type and first condition as integers,
 * then reward type and count lists parsed from JSON attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class DaysTaskPrototype : PrototypeData
{
	public int mOpenDay; //开启天数间隔
	public int mTaskType; //任务类型
	public int mTerm1; //条件1
	public List<int> mReward; //奖励类型
	public List<int> mNum; //奖励数量

    public DaysTaskPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "openDay", ref this.mOpenDay);

        Utilities.XmlParse(data, "taskType", ref this.mTaskType);

        Utilities.XmlParse(data, "term1", ref this.mTerm1);

        // A blank reward or num attribute leaves that list null rather than empty, so code reading
        // these fields sees null.
        if(!data.Attributes["reward"].Value.Trim().Equals(string.Empty)) this.mReward = Utilities.Json2List<int>(data.Attributes["reward"].Value);

        if(!data.Attributes["num"].Value.Trim().Equals(string.Empty)) this.mNum = Utilities.Json2List<int>(data.Attributes["num"].Value);

    }
}

/*
 * Reads a daily sand-table stage row. It loads a description, then three integer lists parsed from
 * JSON attributes for condition type, formation and count. Last come three star thresholds and a
 * stage type.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class DailySandPrototype : PrototypeData
{
	public string mSandTable; //通关描述
	public List<int> mType; //条件类型
	public List<int> mShape; //条件阵型
	public List<int> mNum; //种族或卡牌数量
	public int mStage1; //1星条件
	public int mStage2; //2星条件
	public int mStage3; //3星条件
	public int sandType; //关卡类型

    public DailySandPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "sandTable", ref this.mSandTable);

        // Each list attribute must be present. A blank value leaves its list null, and the three
        // lists are parsed independently, so one can be set while another stays null.
        if(!data.Attributes["type"].Value.Trim().Equals(string.Empty)) this.mType = Utilities.Json2List<int>(data.Attributes["type"].Value);

        if(!data.Attributes["shape"].Value.Trim().Equals(string.Empty)) this.mShape = Utilities.Json2List<int>(data.Attributes["shape"].Value);

        if(!data.Attributes["num"].Value.Trim().Equals(string.Empty)) this.mNum = Utilities.Json2List<int>(data.Attributes["num"].Value);

        Utilities.XmlParse(data, "stage1", ref this.mStage1);

        Utilities.XmlParse(data, "stage2", ref this.mStage2);

        Utilities.XmlParse(data, "stage3", ref this.mStage3);

        // Unlike the other fields, sandType has no m prefix; it maps to the sandType attribute.
        Utilities.XmlParse(data, "sandType", ref this.sandType);

    }
}

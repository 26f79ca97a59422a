/*
 * Reads one recharge-reward row from an XML node: after the base load it parses the points value
 * as a float, then the reward and num attributes as JSON integer lists.
 */
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
using System;

public class AccumulateRechargePrototype : PrototypeData
{
    public float mPoints;
    public List<int> mReward;
    public List<int> mNum;
    public AccumulateRechargePrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "points", ref mPoints);
        // The reward and num attributes must be present. A value that is empty or whitespace after
        // trimming leaves its list null, and the untrimmed text is what reaches Json2List.
        if (!(data.Attributes["reward"]).Value.Trim().Equals(string.Empty))
        {
            mReward = Utilities.Json2List<int>(data.Attributes["reward"].Value);

        }
        if (!(data.Attributes["num"]).Value.Trim().Equals(string.Empty))
        {
            mNum = Utilities.Json2List<int>(data.Attributes["num"].Value);

        }
    }
}

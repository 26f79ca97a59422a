/*
 * Reads one buff result row from an XML node after the base load. It parses mostly integer
 * attributes, the isPercent and isGain flags, and a JSON list of integer parameters, in the order
 * the fields are declared.
 */
using System.Xml;
using System.Collections.Generic;
using UnityEngine;
using System;

public class BuffResultPrototype : PrototypeData
{
    public int mEffectType;
    public int mLifeType;
    public int mLength;
    public int mInterval;
    public int mRange;
    public int mCount;
    public bool mIsPercent;
    public List<int> mParamList;
    public int mRelativeTarget;
    public int mRelativeType;
    public int mResultType;
    public bool mIsGain;//是否增益mIsGain
    public BuffResultPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "effectType", ref mEffectType);
        Utilities.XmlParse(data, "lifeType", ref mLifeType);
        Utilities.XmlParse(data, "length", ref mLength);
        Utilities.XmlParse(data, "interval", ref mInterval);
        Utilities.XmlParse(data, "range", ref mRange);
        Utilities.XmlParse(data, "count", ref mCount);
        Utilities.XmlParse(data, "isPercent", ref mIsPercent);
        // The param attribute must exist. When it is blank, mParamList stays null, so readers have
        // to handle null rather than an empty list.
        if (!(data.Attributes["param"]).Value.Trim().Equals(string.Empty))
        {
            mParamList = Utilities.Json2List<int>(data.Attributes["param"].Value);

        }
        Utilities.XmlParse(data, "relativeTarget", ref mRelativeTarget);
        Utilities.XmlParse(data, "relativeType", ref mRelativeType);
        Utilities.XmlParse(data, "resultType", ref mResultType);
        // How the isGain text becomes true or false is decided by Utilities.XmlParse, the same as
        // for isPercent above.
        Utilities.XmlParse(data, "isGain", ref mIsGain);
    }
}

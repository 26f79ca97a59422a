/*
 * Reads a buff trigger condition row: after the base load, triggerCondition and chance are parsed
 * as integers and param as a float.
 */
using System.Xml;
using UnityEngine;

public class BuffTriggerConditionPrototype : PrototypeData
{
    public int mTriggerCondition;
    public int mChance;
    public float mParam;
    public BuffTriggerConditionPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "triggerCondition", ref mTriggerCondition);
        Utilities.XmlParse(data, "chance", ref mChance);
        Utilities.XmlParse(data, "param", ref mParam);
    }
}

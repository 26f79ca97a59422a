/*
 * Loads one buff definition from the attributes of an XML node. It first lets the base prototype
 * read its own data, then fills the trigger-condition and result ID lists from JSON-formatted
 * attributes. Last, it reads the scalar settings into fields through Utilities.XmlParse.
 */
using System;
using System.Xml;
using UnityEngine;
using System.Collections.Generic;
using PELROZO.LocalGame;

public class BuffConfigPrototype : PrototypeData
{
    public List<int> mTriggerConditionIDs;
    public List<int> mResultIDs;
    public bool mTargetIsEnemy;
    public int mCD;
    public int mCycleTimes;
    public int mGroup;
    public bool mIsDisplay;
    public int mPriorityLevel;
    public int mBuffEffectID;
    public bool mIsBulletBuff;

    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);

        // The attribute must exist. A blank or whitespace-only value skips parsing, so the list
        // stays as it was (null if never set).
        if (!data.Attributes["triggerConditionIDs"].Value.Trim().Equals(string.Empty))
        {
            mTriggerConditionIDs = Utilities.Json2List<int>(data.Attributes["triggerConditionIDs"].Value);
        }

        if (!data.Attributes["resultIDs"].Value.Trim().Equals(string.Empty))
        {
            mResultIDs = Utilities.Json2List<int>(data.Attributes["resultIDs"].Value);
        }

        // Each call writes the parsed attribute straight into its field by reference.
        Utilities.XmlParse(data, "targetIsEnemy", ref mTargetIsEnemy);
        Utilities.XmlParse(data, "CD", ref mCD);
        Utilities.XmlParse(data, "cycleTimes", ref mCycleTimes);
        Utilities.XmlParse(data, "group", ref mGroup);
        Utilities.XmlParse(data, "isDisplay", ref mIsDisplay);
        Utilities.XmlParse(data, "priorityLevel", ref mPriorityLevel);
        Utilities.XmlParse(data, "buffEffectID", ref mBuffEffectID);
        Utilities.XmlParse(data, "isBulletBuff", ref mIsBulletBuff);
    }
}

/*
 * Loads one level entry from XML the same way as EveryTranscriptEquipPrototype. lv, power and
 * fight go through Utilities.XmlParse, and showRewardId and firstShowRewardId become JSON int
 * lists that are left null when blank.
 */
using System.Collections.Generic;
using System.Xml;

public class EveryTranscriptGoldPrototype : PrototypeData
{
    public int mLv;
    public int mPower;
    public List<int> mShowRewardId;
    public List<int> mFirstShowRewardId;
    public int mFight;

    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);
        Utilities.XmlParse(data, "lv", ref mLv);
        Utilities.XmlParse(data, "power", ref mPower);
        // The attribute must be present on the node, since its Value is read without a null check.
        if (!data.Attributes["showRewardId"].Value.Trim().Equals(string.Empty))
        {
            mShowRewardId = Utilities.Json2List<int>(data.Attributes["showRewardId"].Value);
        }
        if (!data.Attributes["firstShowRewardId"].Value.Trim().Equals(string.Empty))
        {
            mFirstShowRewardId = Utilities.Json2List<int>(data.Attributes["firstShowRewardId"].Value);
        }
        Utilities.XmlParse(data, "fight", ref mFight);
    }
}

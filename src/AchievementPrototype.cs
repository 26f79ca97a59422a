/*
 * Reads one achievement row from an XML node, calling the base load first and then copying six
 * integer attributes into fields; preposeId, behindId and p1 land in mPreID, mNextID and mParam1.
 */
using System.Xml;

public class AchievementPrototype : PrototypeData
{
    public int mShowType;
    public int mPreID;
    public int mNextID;
    public int mReward;
    public int mRewardNum;
    public int mParam1;
    public AchievementPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "showType", ref mShowType);
        Utilities.XmlParse(data, "preposeId", ref mPreID);
        Utilities.XmlParse(data, "behindId", ref mNextID);
        Utilities.XmlParse(data, "reward", ref mReward);
        Utilities.XmlParse(data, "num", ref mRewardNum);
        Utilities.XmlParse(data, "p1", ref mParam1);
    }
}

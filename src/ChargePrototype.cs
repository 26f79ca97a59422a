/*
 * Loads one charge entry from an XML node. The base loader runs first, then each of the eleven
 * attributes is copied into its field through Utilities.XmlParse, with no JSON parsing and no
 * blank checks.
 */
using System.Xml;

public class ChargePrototype : PrototypeData
{
    public string mEnName;
    public int mType;
    public int mItemId;
    public int mItemNum;
    public int mGiveItemNum;
    /// <summary>
    /// mConsumeCount is kept as a string, so any arithmetic on it needs parsing first.
    /// </summary>
    public string mConsumeCount;
    public string mConsumeCountDes;
    public int mVipExp;
    public int mLimitType;
    public int mLimitNum;
    public string mProductId;

    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);
        Utilities.XmlParse(data, "enName", ref mEnName);
        Utilities.XmlParse(data, "type", ref mType);
        Utilities.XmlParse(data, "itemId", ref mItemId);
        Utilities.XmlParse(data, "itemNum", ref mItemNum);
        Utilities.XmlParse(data, "giveItemNum", ref mGiveItemNum);
        Utilities.XmlParse(data, "consumeCount", ref mConsumeCount);
        Utilities.XmlParse(data, "consumeCountDes", ref mConsumeCountDes);
        Utilities.XmlParse(data, "vipExp", ref mVipExp);
        Utilities.XmlParse(data, "limitType", ref mLimitType);
        Utilities.XmlParse(data, "limitNum", ref mLimitNum);
        Utilities.XmlParse(data, "productId", ref mProductId);
    }
}

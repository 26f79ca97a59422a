/*
 * Reads one artifact row from an XML node. After the base load, desc, functiondesc and icon go
 * into string fields, and equipCostnew, quality and stars go into integer fields.
 */
using System.Xml;

public class ArtifactPrototype : PrototypeData
{
    public string mDesc;
    public string mFunctionDesc;
    public string mIcon;
    public int mEquipCostNew;
    public int mQuality;
    public int mStars;
    public ArtifactPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "desc", ref mDesc);
        Utilities.XmlParse(data, "functiondesc", ref mFunctionDesc);
        Utilities.XmlParse(data, "icon", ref mIcon);
        Utilities.XmlParse(data, "equipCostnew", ref mEquipCostNew);
        Utilities.XmlParse(data, "quality", ref mQuality);
        Utilities.XmlParse(data, "stars", ref mStars);
    }
}

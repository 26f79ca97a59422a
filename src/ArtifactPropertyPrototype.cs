/*
 * Reads one artifact property row: after the base load, level, qualityType and valueType are
 * parsed as integers and valueNum as a float.
 */
using System.Xml;

public class ArtifactPropertyPrototype : PrototypeData
{
    public int mLevel;
    public int mQualityType;
    public int mValueType;
    public float mValueNum;
    public ArtifactPropertyPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "level", ref mLevel);
        Utilities.XmlParse(data, "qualityType", ref mQualityType);
        Utilities.XmlParse(data, "valueType", ref mValueType);
        Utilities.XmlParse(data, "valueNum", ref mValueNum);
    }
}

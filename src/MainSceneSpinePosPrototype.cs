/*
 * Reads the placement of one main-scene spine object from an XML node. After the base data and the
 * simple attributes are read, three comma-separated attributes are turned into vectors for the
 * object's position, its title offset and its click area.
 */
using System;
using UnityEngine;
using System.Xml;
using System.Globalization;

public class MainSceneSpinePosPrototype : PrototypeData
{
    public string mPrefab;
    public float mScale;
    public int mLayer;
    public Vector3 mSpinePos;
    public string mTitleName;
    public Vector3 mTitleOffset;
    public Vector3 mClickSize;

    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);
        Utilities.XmlParse(data, "prefab", ref mPrefab);
        Utilities.XmlParse(data, "scale", ref mScale);
        Utilities.XmlParse(data, "layer", ref mLayer);
        Utilities.XmlParse(data, "titleName", ref mTitleName);
        // For example, "1,2.5,0" splits into three parts and becomes (1, 2.5, 0). Fewer than three
        // parts leaves mSpinePos unchanged, and any parts after the third are ignored.
        string[] posArray = data.Attributes["localPosition"].Value.Split(new char[] { ',' });
        if (posArray.Length >= 3)
        {
            // Each part goes through float.Parse, so it must be a number in the invariant culture's
            // format.
            mSpinePos = new Vector3(float.Parse(posArray[0], CultureInfo.InvariantCulture), float.Parse(posArray[1], CultureInfo.InvariantCulture), float.Parse(posArray[2], CultureInfo.InvariantCulture));
        }
        // Same rule as the position: at least three comma-separated numbers are needed, or
        // mTitleOffset keeps its earlier value.
        string[] offArray = data.Attributes["offset"].Value.Split(new char[] { ',' });
        if (offArray.Length >= 3)
        {
            mTitleOffset = new Vector3(float.Parse(offArray[0], CultureInfo.InvariantCulture), float.Parse(offArray[1], CultureInfo.InvariantCulture), float.Parse(offArray[2], CultureInfo.InvariantCulture));
        }
        // Fewer than three parts leaves mClickSize as it was, which is the zero vector if it was
        // never set.
        string[] sizeArray = data.Attributes["clickSize"].Value.Split(new char[] { ',' });
        if (sizeArray.Length >= 3)
        {
            mClickSize = new Vector3(float.Parse(sizeArray[0], CultureInfo.InvariantCulture), float.Parse(sizeArray[1], CultureInfo.InvariantCulture), float.Parse(sizeArray[2], CultureInfo.InvariantCulture));
        }
    }
}

/*
 * Reads a bullet row from an XML node after the base load: a prefab name, a float scale, an
 * integer move speed, and a tracking flag taken from the isTrackTarget attribute.
 */
using System.Xml;
using UnityEngine;

public class BulletPrototype : PrototypeData
{
    public string mPrefab;
    public float mScale;
    public int mMoveSpeed;
    public bool mTrackTarget;
    public BulletPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "prefab", ref mPrefab);
        Utilities.XmlParse(data, "scale", ref mScale);
        Utilities.XmlParse(data, "moveSpeed", ref mMoveSpeed);
        Utilities.XmlParse(data, "isTrackTarget", ref mTrackTarget);
    }
}

/*
 * Reads an audio row from an XML node, adding a float volume parsed after the base load.
 */
using System.Xml;
using UnityEngine;

public class AudioPrototype : PrototypeData
{
    public float mVolume;
    public AudioPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "volume", ref mVolume);


    }
}

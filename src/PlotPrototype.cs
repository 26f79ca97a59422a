/*
 * Loads prefab, prefabPosition and prefabRotation into string fields; this class does not turn the
 * position or rotation text into vectors.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class PlotPrototype : PrototypeData 
{
	public string mPrefab;

	public string mPrefabPosition;

	public string mPrefabRotation;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "prefab", ref mPrefab);
		Utilities.XmlParse(data, "prefabPosition", ref mPrefabPosition);
		Utilities.XmlParse(data, "prefabRotation", ref mPrefabRotation);
	}
}

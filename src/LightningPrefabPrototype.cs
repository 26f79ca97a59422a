/*
 * Loads one row holding just a prefab string, read after base loading runs.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class LightningPrefabPrototype : PrototypeData 
{
	public string mPrefab;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "prefab", ref mPrefab);
	}
}

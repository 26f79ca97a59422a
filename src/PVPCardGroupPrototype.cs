/*
 * Loads three ints, first, middle and after, each parsed from the attribute of the same name after
 * base loading.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class PVPCardGroupPrototype : PrototypeData 
{
	public int mFirst;

	public int mMiddle;

	public int mAfter;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "first", ref mFirst);
		Utilities.XmlParse(data, "middle", ref mMiddle);
		Utilities.XmlParse(data, "after", ref mAfter);
	}
}

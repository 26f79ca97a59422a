/*
 * Loads five string fields, type, desT, desD, desImg and showImg, each from the attribute of the
 * same name; mType is a string here, not an int.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class SanXiaoItemDesPrototype : PrototypeData 
{
	public string mType;

	public string mDesT;

	public string mDesD;

	public string mDesImg;

	public string mShowImg;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "type", ref mType);
		Utilities.XmlParse(data, "desT", ref mDesT);
		Utilities.XmlParse(data, "desD", ref mDesD);
		Utilities.XmlParse(data, "desImg", ref mDesImg);
		Utilities.XmlParse(data, "showImg", ref mShowImg);
	}
}

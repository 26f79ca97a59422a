/*
 * Loads two ints, type into mType and term1 into mTerm1, after base loading runs.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class TaskPrototype : PrototypeData 
{
	public int mType;

	public int mTerm1;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "type", ref mType);
		Utilities.XmlParse(data, "term1", ref mTerm1);
	}
}

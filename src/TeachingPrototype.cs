/*
 * Loads one teaching step: groupID, groupSmallID and groupSSID as ints, UI, panel and button name
 * strings, type and index, a desPos string, nextID and a delay, each from the attribute named
 * after its field.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class TeachingPrototype : PrototypeData 
{
	public int mGroupID;

	public int mGroupSmallID;

	public int mGroupSSID;

	public string mTeachingUI;

	public string mUiOrPanelName;

	public int mType;

	public string mButtonName;

	public string mNextButtonName;

	public int mIndex;

	public string mDesPos;

	public int mNextID;

	public float mDelaytime;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "groupID", ref mGroupID);
		Utilities.XmlParse(data, "groupSmallID", ref mGroupSmallID);
		Utilities.XmlParse(data, "groupSSID", ref mGroupSSID);
		Utilities.XmlParse(data, "teachingUI", ref mTeachingUI);
		Utilities.XmlParse(data, "uiOrPanelName", ref mUiOrPanelName);
		Utilities.XmlParse(data, "type", ref mType);
		Utilities.XmlParse(data, "buttonName", ref mButtonName);
		Utilities.XmlParse(data, "nextButtonName", ref mNextButtonName);
		Utilities.XmlParse(data, "index", ref mIndex);
		Utilities.XmlParse(data, "desPos", ref mDesPos);
		Utilities.XmlParse(data, "nextID", ref mNextID);
		// delaytime is the only float here and fills mDelaytime; every other numeric field in this
		// class is an int.
		Utilities.XmlParse(data, "delaytime", ref mDelaytime);
	}
}

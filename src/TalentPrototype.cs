/*
 * Loads a talent's talentName, icon and describe strings, its type as an int, and a param int list
 * left null when blank.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class TalentPrototype : PrototypeData 
{
	public string mTalentName;

	public string mIcon;

	public int mType;

	public string mDescribe;

	public List<int> mParam;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "talentName", ref mTalentName);
		Utilities.XmlParse(data, "icon", ref mIcon);
		Utilities.XmlParse(data, "type", ref mType);
		Utilities.XmlParse(data, "describe", ref mDescribe);
		// param is read last, so if its attribute is absent the throw comes after every other
		// field is set.
		if (!data.Attributes["param"].Value.Trim().Equals(string.Empty))
		{
			mParam = Utilities.Json2List<int>(data.Attributes["param"].Value);
		}
	}
}

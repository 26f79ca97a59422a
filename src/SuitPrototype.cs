/*
 * Loads a suit row: four int lists, each null when its attribute is blank, and the skillName
 * string.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class SuitPrototype : PrototypeData 
{
	public List<int> mSuitEquip;

	public List<int> mSuit;

	public List<int> mProperty;

	public List<int> mValueType;

	public string mSkillName;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		if (!data.Attributes["suit_equip"].Value.Trim().Equals(string.Empty))
		{
			mSuitEquip = Utilities.Json2List<int>(data.Attributes["suit_equip"].Value);
		}
		// The suit3 attribute fills mSuit and suit_equip fills mSuitEquip, so attribute names do
		// not follow field names here.
		if (!data.Attributes["suit3"].Value.Trim().Equals(string.Empty))
		{
			mSuit = Utilities.Json2List<int>(data.Attributes["suit3"].Value);
		}
		if (!data.Attributes["property"].Value.Trim().Equals(string.Empty))
		{
			mProperty = Utilities.Json2List<int>(data.Attributes["property"].Value);
		}
		if (!data.Attributes["valueType"].Value.Trim().Equals(string.Empty))
		{
			mValueType = Utilities.Json2List<int>(data.Attributes["valueType"].Value);
		}
		// skillName is read after the lists, so it stays unset if any of the four list attributes
		// is absent.
		Utilities.XmlParse(data, "skillName", ref mSkillName);
	}
}

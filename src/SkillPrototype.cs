/*
 * Loads skill timing and preload data: showTime, methodID and preloadBulletID as ints and a list
 * of preload effect ids.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class SkillPrototype : PrototypeData 
{
	public int mShowTime;

	public int mMethodID;

	public List<int> mPreLoadEffectIDs;

	public int mPreloadBulletID;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "showTime", ref mShowTime);
		Utilities.XmlParse(data, "methodID", ref mMethodID);
		// The attribute is preLoadEffect while the field is mPreLoadEffectIDs; the field stays
		// null when that text is blank.
		if (!data.Attributes["preLoadEffect"].Value.Trim().Equals(string.Empty))
		{
			mPreLoadEffectIDs = Utilities.Json2List<int>(data.Attributes["preLoadEffect"].Value);
		}
		Utilities.XmlParse(data, "preloadBulletID", ref mPreloadBulletID);
	}
}

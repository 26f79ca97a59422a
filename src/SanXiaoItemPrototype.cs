/*
 * Loads a SanXiao item: prefab, triggerType, canDie as a bool, hp into mHP, desID, and three int
 * lists that stay null unless their attribute has non-blank text.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class SanXiaoItemPrototype : PrototypeData 
{
	public string mPrefab;

	public int mTriggerType;

	public bool mCanDie;

	public int mHP;

	public List<int> mParamInfoList;

	public List<int> mPriorityLevelList;

	public List<int> mEffectSoundIDs;

	public int mDesID;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "prefab", ref mPrefab);
		Utilities.XmlParse(data, "triggerType", ref mTriggerType);
		Utilities.XmlParse(data, "canDie", ref mCanDie);
		Utilities.XmlParse(data, "hp", ref mHP);
		// paramInfoList, priorityLevelList and effectSoundIDs must be present on the node; if one
		// is absent the .Value access throws, and mDesID, parsed after the lists, is left unread.
		if (!data.Attributes["paramInfoList"].Value.Trim().Equals(string.Empty))
		{
			mParamInfoList = Utilities.Json2List<int>(data.Attributes["paramInfoList"].Value);
		}
		if (!data.Attributes["priorityLevelList"].Value.Trim().Equals(string.Empty))
		{
			mPriorityLevelList = Utilities.Json2List<int>(data.Attributes["priorityLevelList"].Value);
		}
		if (!data.Attributes["effectSoundIDs"].Value.Trim().Equals(string.Empty))
		{
			mEffectSoundIDs = Utilities.Json2List<int>(data.Attributes["effectSoundIDs"].Value);
		}
		Utilities.XmlParse(data, "desID", ref mDesID);
	}
}

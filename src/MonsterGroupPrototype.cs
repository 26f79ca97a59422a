/*
 * Loads a monster group as two int lists, monsterIDList and countList, each left null when its
 * attribute is blank.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class MonsterGroupPrototype : PrototypeData 
{
	public List<int> mMonsterIDList;

	public List<int> mCountList;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		if (!data.Attributes["monsterIDList"].Value.Trim().Equals(string.Empty))
		{
			mMonsterIDList = Utilities.Json2List<int>(data.Attributes["monsterIDList"].Value);
		}
		// The two lists are decoded independently; nothing here checks that they have the same
		// length.
		if (!data.Attributes["countList"].Value.Trim().Equals(string.Empty))
		{
			mCountList = Utilities.Json2List<int>(data.Attributes["countList"].Value);
		}
	}
}

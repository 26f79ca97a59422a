/*
 * Loads itemId and itemNum as separate int lists; either stays null when its attribute is blank,
 * and both attributes must exist on the node or the .Value access throws.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class PVPDailyBoxPrototype : PrototypeData 
{
	public List<int> mItemId;

	public List<int> mItemNum;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		if (!data.Attributes["itemId"].Value.Trim().Equals(string.Empty))
		{
			mItemId = Utilities.Json2List<int>(data.Attributes["itemId"].Value);
		}
		if (!data.Attributes["itemNum"].Value.Trim().Equals(string.Empty))
		{
			mItemNum = Utilities.Json2List<int>(data.Attributes["itemNum"].Value);
		}
	}
}

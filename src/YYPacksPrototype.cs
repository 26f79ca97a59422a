/*
 * Reads a pack's item ids and item counts as two JSON integer lists, after the base load.
 */
using System;
using System.Collections.Generic;
using System.Xml;

public class YYPacksPrototype : PrototypeData
{
	public List<int> mItemId;
	public List<int> mItemNum;
	public YYPacksPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		// Both attributes must exist. A blank one leaves its list null, and the two lists are not
		// checked against each other.
		bool hasItemId = !data.Attributes["itemId"].Value.Trim().Equals(string.Empty);
		if (hasItemId)
		{
			this.mItemId = Utilities.Json2List<int>(data.Attributes["itemId"].Value);
		}
		bool hasItemNum = !data.Attributes["itemNum"].Value.Trim().Equals(string.Empty);
		if (hasItemNum)
		{
			this.mItemNum = Utilities.Json2List<int>(data.Attributes["itemNum"].Value);
		}
	}
}

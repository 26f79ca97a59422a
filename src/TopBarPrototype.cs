/*
 * Loads a top bar row: item and show as int lists that stay null when blank, and position as an
 * int read between them.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class TopBarPrototype : PrototypeData 
{
	public List<int> mItem;

	public int mPosition;

	public List<int> mShow;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		if (!data.Attributes["item"].Value.Trim().Equals(string.Empty))
		{
			mItem = Utilities.Json2List<int>(data.Attributes["item"].Value);
		}
		Utilities.XmlParse(data, "position", ref mPosition);
		// If show is absent the .Value access throws, after mItem and mPosition are already set.
		if (!data.Attributes["show"].Value.Trim().Equals(string.Empty))
		{
			mShow = Utilities.Json2List<int>(data.Attributes["show"].Value);
		}
	}
}

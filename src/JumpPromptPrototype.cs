/*
 * Loads a jump prompt record: itemID is parsed as an int, and the game list is decoded only if its
 * attribute holds non-whitespace text, otherwise mGame stays null.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class JumpPromptPrototype : PrototypeData 
{
	public int mItemID;

	public List<int> mGame;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "itemID", ref mItemID);
		if (!data.Attributes["game"].Value.Trim().Equals(string.Empty))
		{
			mGame = Utilities.Json2List<int>(data.Attributes["game"].Value);
		}
	}
}

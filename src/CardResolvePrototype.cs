/*
 * Reads a card-resolve row from an XML node into two int-to-int maps, one for returned item IDs
 * and one for their counts, each parsed from a JSON attribute.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class CardResolvePrototype : PrototypeData
{
	public Dictionary<int, int> mReturnItem; //返回物品Id
	public Dictionary<int, int> mReturnNum; //返回物品数量

    public CardResolvePrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        // Both attributes must exist, because Value is read directly. A blank or whitespace-only
        // value leaves that map null.
        if(!data.Attributes["returnItem"].Value.Trim().Equals(string.Empty)) this.mReturnItem = Utilities.Json2Dictionary<int,int>(data.Attributes["returnItem"].Value);
        if(!data.Attributes["returnNum"].Value.Trim().Equals(string.Empty)) this.mReturnNum = Utilities.Json2Dictionary<int,int>(data.Attributes["returnNum"].Value);

    }
}

/*
 * Reads a card exchange cost as two integer lists, the items consumed and their counts, both
 * parsed from JSON attributes.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class ExchangeCardPrototype : PrototypeData
{
	public List<int> mCostItem; //消耗道具
	public List<int> mCostItemNum; //消耗道具数量

    public ExchangeCardPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        // A blank attribute leaves its list null, and the two lists are filled independently of
        // each other.
        if(!data.Attributes["costItem"].Value.Trim().Equals(string.Empty)) this.mCostItem = Utilities.Json2List<int>(data.Attributes["costItem"].Value);

        if(!data.Attributes["costItemNum"].Value.Trim().Equals(string.Empty)) this.mCostItemNum = Utilities.Json2List<int>(data.Attributes["costItemNum"].Value);

    }
}

/*
 * Loads a limited gift package: chargeID and discount become int lists when non-blank, while icon
 * and originalPrice are kept as strings.
 */
using LitJson;
using System.Xml;
using System.Collections.Generic;
using UnityEngine.UI;
using System;


public class LimitGiftPackagePrototype : PrototypeData 
{
	public List<int> mChargeID;

	public string mIcon;

	public string mOriginalPrice;

	public List<int> mDiscount;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		// chargeID and discount must be present on the node, since the indexer gives null for an
		// absent attribute and the .Value access then throws.
		if (!data.Attributes["chargeID"].Value.Trim().Equals(string.Empty))
		{
			mChargeID = Utilities.Json2List<int>(data.Attributes["chargeID"].Value);
		}
		Utilities.XmlParse(data, "icon", ref mIcon);
		Utilities.XmlParse(data, "originalPrice", ref mOriginalPrice);
		if (!data.Attributes["discount"].Value.Trim().Equals(string.Empty))
		{
			mDiscount = Utilities.Json2List<int>(data.Attributes["discount"].Value);
		}
	}
}

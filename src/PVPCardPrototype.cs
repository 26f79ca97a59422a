/*
 * Loads one int, cardPid, into mCardPid after base loading runs.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class PVPCardPrototype : PrototypeData 
{
	public int mCardPid;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "cardPid", ref mCardPid);
	}
}

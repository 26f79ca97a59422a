/*
 * Copies one limited activity row's desc, icon and banner strings and its isInLimiteUI flag after
 * the base load, using the string and bool forms of XmlParse.
 */
using System.Xml;

public class YYLimitActivityPrototype : PrototypeData
{
	public string mDesc;
	public string mIcon;
	public string mBanner;
	public bool mIsInLimiteUI;
	public YYLimitActivityPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "desc", ref this.mDesc);
		Utilities.XmlParse(data, "icon", ref this.mIcon);
		Utilities.XmlParse(data, "banner", ref this.mBanner);
		Utilities.XmlParse(data, "isInLimiteUI", ref this.mIsInLimiteUI);
	}
}

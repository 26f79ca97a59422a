/*
 * Copies one activity row's six attributes into matching fields after the base load, all through
 * Utilities.XmlParse. There are no list fields here, so no attribute needs a blank check first.
 */
using System.Xml;

public class YYActivityPrototype : PrototypeData
{
	public int mActivityType;
	public string mDesc;
	public int mOpenUI;
	public string mIcon;
	public int mPriorityId;
	public string mBanner;
	public YYActivityPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "activityType", ref this.mActivityType);
		Utilities.XmlParse(data, "desc", ref this.mDesc);
		Utilities.XmlParse(data, "openUI", ref this.mOpenUI);
		Utilities.XmlParse(data, "icon", ref this.mIcon);
		Utilities.XmlParse(data, "priorityId", ref this.mPriorityId);
		Utilities.XmlParse(data, "banner", ref this.mBanner);
	}
}

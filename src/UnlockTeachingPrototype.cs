/*
 * Copies one teaching row's attributes into fields after the base load. Utilities.XmlParse handles
 * the int, string and float values alike.
 */
using System.Xml;

public class UnlockTeachingPrototype : PrototypeData
{
	public int mGroupID;
	public string mUiOrPanelName;
	public int mType;
	public string mButtonName;
	public string mDesPos;
	/// <summary>
	/// Stored exactly as read; nothing here resolves or validates the referenced id.
	/// </summary>
	public int mNextID;
	public float mDelaytime;
	public UnlockTeachingPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "groupID", ref this.mGroupID);
		Utilities.XmlParse(data, "uiOrPanelName", ref this.mUiOrPanelName);
		Utilities.XmlParse(data, "type", ref this.mType);
		Utilities.XmlParse(data, "buttonName", ref this.mButtonName);
		Utilities.XmlParse(data, "desPos", ref this.mDesPos);
		Utilities.XmlParse(data, "nextID", ref this.mNextID);
		Utilities.XmlParse(data, "delaytime", ref this.mDelaytime);
	}
}

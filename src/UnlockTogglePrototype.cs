/*
 * Reads one unlock toggle row after the base load. Attribute names match the field names, except
 * that the last three fields carry an m prefix that the attributes lack.
 */
using System.Xml;

public class UnlockTogglePrototype : PrototypeData
{
	public int uiID;
	public int priority;
	public int unlockType;
	public int unlockValue;
	public string unlockDes;
	public int teachingPid;
	/// <summary>
	/// A string, while mTeachImgIndex is an int, so the two go through different XmlParse
	/// overloads.
	/// </summary>
	public string mTeachTextIndex;
	public int mTeachImgIndex;
	public int mUnlockTeachingPid;
	public UnlockTogglePrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "uiID", ref this.uiID);
		Utilities.XmlParse(data, "priority", ref this.priority);
		Utilities.XmlParse(data, "unlockType", ref this.unlockType);
		Utilities.XmlParse(data, "unlockValue", ref this.unlockValue);
		Utilities.XmlParse(data, "unlockDes", ref this.unlockDes);
		Utilities.XmlParse(data, "teachingPid", ref this.teachingPid);
		Utilities.XmlParse(data, "teachTextIndex", ref this.mTeachTextIndex);
		Utilities.XmlParse(data, "teachImgIndex", ref this.mTeachImgIndex);
		Utilities.XmlParse(data, "unlockTeachingPid", ref this.mUnlockTeachingPid);
	}
}

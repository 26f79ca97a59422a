/*
 * Reads one UI unlock row into public fields after the base load. Each attribute name matches its
 * field name, with a bool for isBuilding and strings for ui, prefab and unlockDes.
 */
using System.Xml;

public class UnlockUIPrototype : PrototypeData
{
	public string ui;
	public string prefab;
	public bool isBuilding;
	public int firstPid;
	public int priority;
	public int unlockType;
	public int unlockValue;
	public string unlockDes;
	public int mainUIType;
	public int mainUIPriority;
	/// <summary>
	/// Held as an int, not as a bool like isBuilding, so it keeps whatever number the row contains.
	/// </summary>
	public int mainUIForever;
	public int teachingPid;
	public UnlockUIPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "ui", ref this.ui);
		Utilities.XmlParse(data, "prefab", ref this.prefab);
		// Parsed through the bool overload of XmlParse; that helper decides how the text maps to
		// true or false.
		Utilities.XmlParse(data, "isBuilding", ref this.isBuilding);
		Utilities.XmlParse(data, "firstPid", ref this.firstPid);
		Utilities.XmlParse(data, "priority", ref this.priority);
		Utilities.XmlParse(data, "unlockType", ref this.unlockType);
		Utilities.XmlParse(data, "unlockValue", ref this.unlockValue);
		Utilities.XmlParse(data, "unlockDes", ref this.unlockDes);
		Utilities.XmlParse(data, "mainUIType", ref this.mainUIType);
		Utilities.XmlParse(data, "mainUIPriority", ref this.mainUIPriority);
		Utilities.XmlParse(data, "mainUIForever", ref this.mainUIForever);
		Utilities.XmlParse(data, "teachingPid", ref this.teachingPid);
	}
}

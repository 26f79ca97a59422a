/*
 * Reads one union boss buff row after the base load. The attributes consume_id, consume_num and
 * up_num are stored under differently named fields.
 */
using System.Xml;

public class UnionBossBuffPrototype : PrototypeData
{
	public int mConsumeID;
	public int mConsumeCount;
	public int mHurtAddPercent;
	public UnionBossBuffPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "consume_id", ref this.mConsumeID);
		Utilities.XmlParse(data, "consume_num", ref this.mConsumeCount);
		Utilities.XmlParse(data, "up_num", ref this.mHurtAddPercent);
	}
}

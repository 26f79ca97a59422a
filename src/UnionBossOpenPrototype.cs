/*
 * Reads a single consume_num attribute into mConsume_num, after the base class's fields are
 * loaded.
 */
using System.Xml;

public class UnionBossOpenPrototype : PrototypeData
{
	public int mConsume_num;
	public UnionBossOpenPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "consume_num", ref this.mConsume_num);
	}
}

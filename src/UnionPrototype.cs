/*
 * Reads one union row's people_max, exp, daily_boss_times and maxLevel attributes into integer
 * fields, after the base load; two of those fields have names that differ from their attributes.
 */
using System.Xml;

public class UnionPrototype : PrototypeData
{
	public int mMaxPeople;
	public int mExp;
	public int mDailyBossTimes;
	public int mMaxLevel;
	public UnionPrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "people_max", ref this.mMaxPeople);
		Utilities.XmlParse(data, "exp", ref this.mExp);
		Utilities.XmlParse(data, "daily_boss_times", ref this.mDailyBossTimes);
		Utilities.XmlParse(data, "maxLevel", ref this.mMaxLevel);
	}
}

/*
 * Reads one contribution row's consume_num, reward_num and contribution attributes into fields
 * with different names, after the base fields.
 */
using System.Xml;

public class UnionContributePrototype : PrototypeData
{
	public int mConsumeNum;
	public int mRewardNum;
	public int mContribution;
	public UnionContributePrototype()
	{
	}
	protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);
		Utilities.XmlParse(data, "consume_num", ref this.mConsumeNum);
		Utilities.XmlParse(data, "reward_num", ref this.mRewardNum);
		Utilities.XmlParse(data, "contribution", ref this.mContribution);
	}
}

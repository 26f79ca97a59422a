/*
 * Reads a daily task's type, jump target, reward group ID and reward-count modifier as integers
 * from the type, jump, reward and num XML attributes.
 */
using System.Xml;


public class DailyTaskPrototype : PrototypeData
{
	public int mType; //类型 0等级1关卡ID
	public int mJump; //不为0跳转npc对话
	public int mReward; //奖励组ID
	public int mNum; //奖励数量修饰(%)

    public DailyTaskPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "type", ref this.mType);

        Utilities.XmlParse(data, "jump", ref this.mJump);

        Utilities.XmlParse(data, "reward", ref this.mReward);

        Utilities.XmlParse(data, "num", ref this.mNum);

    }
}

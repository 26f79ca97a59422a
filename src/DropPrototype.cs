/*
 * Reads a drop entry: group ID, item template ID, a float weight and an integer count. They come
 * from the groupId, templateId, weight and num attributes, each through Utilities.XmlParse into a
 * field of matching type.
 */
using System.Xml;


public class DropPrototype : PrototypeData
{
	public int mGroupId; //产出组ID(前端根据赋值顺序来方文件 如卡牌按卡练1-》卡练2)
	public int mTemplateId; //物品ID
	public float mWeight; //权重
	public int mNum; //比例(实际数量=配置数量*(100+玩家选择加成掉落加成百分比)*0.01)

    public DropPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "groupId", ref this.mGroupId);

        Utilities.XmlParse(data, "templateId", ref this.mTemplateId);

        Utilities.XmlParse(data, "weight", ref this.mWeight);

        Utilities.XmlParse(data, "num", ref this.mNum);

    }
}

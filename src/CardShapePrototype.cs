/*
 * Reads a card shape's attack, defense, health, attack range and move speed as integers from XML
 * attributes with matching names, one Utilities.XmlParse call per field, after the base loader has
 * run.
 */
using System.Xml;


public class CardShapePrototype : PrototypeData
{
    public int mAtk; //攻击
	public int mDf; //防御
	public int mHp; //生命
	public int mAtkDistance; //攻击距离
	public int mMoveSpeed; //移动速度

    public CardShapePrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "atk", ref this.mAtk);

        Utilities.XmlParse(data, "df", ref this.mDf);

        Utilities.XmlParse(data, "hp", ref this.mHp);

        Utilities.XmlParse(data, "atkDistance", ref this.mAtkDistance);

        Utilities.XmlParse(data, "moveSpeed", ref this.mMoveSpeed);

    }
}

/*
 * Reads a card star-up row from an XML node. It fills seven integer requirements: the own-card
 * count, plus a star level and count for same-name cards and for each of two same-race tiers. It
 * also fills a float property increase.
 */
using System.Xml;


public class CardUpStarPrototype : PrototypeData
{
    public int mCardselfNum; //需要自身卡张数
	public int mCardStarCost; //消耗同名卡所需的星级
	public int mCardStarNum; //消耗同名卡数量
	public int mCardRaceCost; //消耗同种族卡牌所需星级
	public int mCardRaceNum; //消耗同种族卡牌数量
	public int mCardRaceCost2; //第二种消耗同种族卡牌所需星级
	public int mCardRaceNum2; //第二种消耗同种族卡牌数量
	public float mProperty; //属性提高

    public CardUpStarPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "cardselfNum", ref this.mCardselfNum);

        Utilities.XmlParse(data, "cardStarCost", ref this.mCardStarCost);

        Utilities.XmlParse(data, "cardStarNum", ref this.mCardStarNum);

        Utilities.XmlParse(data, "cardRaceCost", ref this.mCardRaceCost);

        Utilities.XmlParse(data, "cardRaceNum", ref this.mCardRaceNum);

        Utilities.XmlParse(data, "cardRaceCost2", ref this.mCardRaceCost2);

        Utilities.XmlParse(data, "cardRaceNum2", ref this.mCardRaceNum2);

        // property is the only value here read into a float field; all the other requirements are
        // integers.
        Utilities.XmlParse(data, "property", ref this.mProperty);

    }
}

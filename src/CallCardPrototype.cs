/*
 * Reads a card call row, parsing cardId, level, cardState and num as integers once the base load
 * has run.
 */
using System.Xml;

public class CallCardPrototype : PrototypeData
{
    public int mCardId;
    public int mLevel;
    public int mCardState;
    public int mNum;
    public CallCardPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "cardId", ref mCardId);
        Utilities.XmlParse(data, "level", ref mLevel);
        Utilities.XmlParse(data, "cardState", ref mCardState);
        Utilities.XmlParse(data, "num", ref mNum);
    }
}

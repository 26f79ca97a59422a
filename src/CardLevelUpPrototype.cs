/*
 * Reads card level-up costs as two JSON integer lists, consumeItem and consumeNum, after the base
 * load.
 */
using System.Xml;
using System.Collections.Generic;

public class CardLevelUpPrototype : PrototypeData
{
    public List<int> mConsumeItem;
    public List<int> mConsumeNum;
    public CardLevelUpPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        // Both attributes must be present; a blank value leaves its list null instead of empty.
        if (!(data.Attributes["consumeItem"]).Value.Trim().Equals(string.Empty))
        {
            mConsumeItem = Utilities.Json2List<int>(data.Attributes["consumeItem"].Value);

        }
        if (!(data.Attributes["consumeNum"]).Value.Trim().Equals(string.Empty))
        {
            mConsumeNum = Utilities.Json2List<int>(data.Attributes["consumeNum"].Value);

        }
    }
}

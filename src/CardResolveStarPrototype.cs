/*
 * Reads two JSON-encoded int-to-int maps from an XML node after the base loader runs. Each map is
 * left null when its attribute is blank after trimming.
 */
using System.Collections.Generic;
using System.Xml;

public class CardResolveStarPrototype : PrototypeData
{
    public Dictionary<int, int> mReturnbasicsItem;
    public Dictionary<int, int> mReturnbasicsNum;

    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);
        // Both maps are parsed independently, so nothing checks that their keys match each other.
        if (!data.Attributes["returnbasicsItem"].Value.Trim().Equals(string.Empty))
        {
            mReturnbasicsItem = Utilities.Json2Dictionary<int, int>(data.Attributes["returnbasicsItem"].Value);
        }
        if (!data.Attributes["returnbasicsNum"].Value.Trim().Equals(string.Empty))
            mReturnbasicsNum = Utilities.Json2Dictionary<int, int>(data.Attributes["returnbasicsNum"].Value);
    }
}

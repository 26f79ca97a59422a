/*
 * Reads what resolving an artifact returns, as two JSON integer lists, returnItem and returnNum,
 * after the base load.
 */
using System.Xml;
using System.Collections.Generic;

public class ArtifactResolvePrototype : PrototypeData
{
    public List<int> mReturnItem;
    public List<int> mReturnNum;
    public ArtifactResolvePrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        // Both attributes must exist on the node; an empty or whitespace-only value leaves that
        // list null instead of empty.
        if (!(data.Attributes["returnItem"]).Value.Trim().Equals(string.Empty))
        {
            mReturnItem = Utilities.Json2List<int>(data.Attributes["returnItem"].Value);

        }
        if (!(data.Attributes["returnNum"]).Value.Trim().Equals(string.Empty))
        {
            mReturnNum = Utilities.Json2List<int>(data.Attributes["returnNum"].Value);

        }
    }
}

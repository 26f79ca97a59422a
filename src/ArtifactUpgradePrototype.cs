/*
 * Reads an artifact upgrade row as three pairs of JSON integer lists: the Item and Num lists for
 * level-up, trans and lock consumption. Each of the six attributes is checked and parsed on its
 * own, so a blank one leaves only its own field null while the others still load. The blank check
 * trims the value, but the untrimmed text is what goes to Json2List.
 */
using System.Xml;
using System.Collections.Generic;

public class ArtifactUpgradePrototype : PrototypeData
{
    public List<int> mLvupConsumeItem;
    public List<int> mLvupConsumeNum;
    public List<int> mTransConsumeItem;
    public List<int> mTransConsumeNum;
    public List<int> mLockConsumeItem;
    public List<int> mLockConsumeNum;
    public ArtifactUpgradePrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        // Each attribute must be present on the node, because its Value is read before the blank
        // check runs.
        if (!(data.Attributes["lvupConsumeItem"]).Value.Trim().Equals(string.Empty))
        {
            mLvupConsumeItem = Utilities.Json2List<int>(data.Attributes["lvupConsumeItem"].Value);

        }
        if (!(data.Attributes["lvupConsumeNum"]).Value.Trim().Equals(string.Empty))
        {
            mLvupConsumeNum = Utilities.Json2List<int>(data.Attributes["lvupConsumeNum"].Value);

        }
        if (!(data.Attributes["transConsumeItem"]).Value.Trim().Equals(string.Empty))
        {
            mTransConsumeItem = Utilities.Json2List<int>(data.Attributes["transConsumeItem"].Value);

        }
        if (!(data.Attributes["transConsumeNum"]).Value.Trim().Equals(string.Empty))
        {
            mTransConsumeNum = Utilities.Json2List<int>(data.Attributes["transConsumeNum"].Value);

        }
        if (!(data.Attributes["lockConsumeItem"]).Value.Trim().Equals(string.Empty))
        {
            mLockConsumeItem = Utilities.Json2List<int>(data.Attributes["lockConsumeItem"].Value);

        }
        if (!(data.Attributes["lockConsumeNum"]).Value.Trim().Equals(string.Empty))
        {
            mLockConsumeNum = Utilities.Json2List<int>(data.Attributes["lockConsumeNum"].Value);

        }
    }
}

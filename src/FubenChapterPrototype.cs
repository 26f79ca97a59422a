/*
 * Loads one chapter row from XML. The base loader runs first, and scalar attributes such as scene,
 * order, drop ids and sweep cost go through Utilities.XmlParse. Three attributes are parsed as
 * JSON int lists by Utilities.Json2List, and each list is left null when blank.
 */
using System.Collections.Generic;
using System.Xml;

public class FubenChapterPrototype : PrototypeData
{
    public int mSceneRes;
    public int mEnterLevel;
    public int mOrder;
    public int mBgm;
    public List<int> mLevelList;
    /// <summary>
    /// This field is filled from the "config" attribute, not from one named after the field.
    /// </summary>
    public List<int> mTableid;
    public int mChapterPage;
    public int mChapterPageIndex;
    public int mHookDropId;
    public string mHookChapterIcon;
    public int mChapterMapId;
    public int mSweepDropId;
    public int mSweepPower;
    public List<int> mSweepShowDrop;

    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);
        Utilities.XmlParse(data, "sceneRes", ref mSceneRes);
        Utilities.XmlParse(data, "enterLevel", ref mEnterLevel);
        Utilities.XmlParse(data, "order", ref mOrder);
        Utilities.XmlParse(data, "bgm", ref mBgm);
        // levelList must be present on the node. For example, "[1,2,3]" gives a three-entry list,
        // while a blank value leaves mLevelList null.
        if (!data.Attributes["levelList"].Value.Trim().Equals(string.Empty))
        {
            mLevelList = Utilities.Json2List<int>(data.Attributes["levelList"].Value);
        }
        if (!data.Attributes["config"].Value.Trim().Equals(string.Empty))
        {
            mTableid = Utilities.Json2List<int>(data.Attributes["config"].Value);
        }
        Utilities.XmlParse(data, "chapterPage", ref mChapterPage);
        Utilities.XmlParse(data, "chapterPageIndex", ref mChapterPageIndex);
        Utilities.XmlParse(data, "hookDropId", ref mHookDropId);
        Utilities.XmlParse(data, "hookChapterIcon", ref mHookChapterIcon);
        Utilities.XmlParse(data, "chapterMapId", ref mChapterMapId);
        Utilities.XmlParse(data, "sweepDropId", ref mSweepDropId);
        Utilities.XmlParse(data, "sweepPower", ref mSweepPower);
        // Whitespace-only text counts as blank here, so " " leaves mSweepShowDrop null.
        if (!data.Attributes["sweepShowDrop"].Value.Trim().Equals(string.Empty))
        {
            mSweepShowDrop = Utilities.Json2List<int>(data.Attributes["sweepShowDrop"].Value);
        }
    }
}

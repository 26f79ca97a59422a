/*
 * Reads a chapter map row from XML. After the base loader runs, chapterList, chapterPosX and
 * chapterPosY are parsed as JSON int lists, and bgName is read as an int through
 * Utilities.XmlParse.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class FubenChapterMapPrototype : PrototypeData
{
    public List<int> mChapterList;
    public int mBgName;
    public List<int> mChapterPosX;
    public List<int> mChapterPosY;

    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);
        if (!data.Attributes["chapterList"].Value.Trim().Equals(string.Empty))
        {
            mChapterList = Utilities.Json2List<int>(data.Attributes["chapterList"].Value);
        }
        Utilities.XmlParse(data, "bgName", ref mBgName);
        // The X and Y lists are parsed independently of chapterList, so their lengths are never
        // compared here, and each stays null when its attribute is blank.
        if (!data.Attributes["chapterPosX"].Value.Trim().Equals(string.Empty))
        {
            mChapterPosX = Utilities.Json2List<int>(data.Attributes["chapterPosX"].Value);
        }
        if (!data.Attributes["chapterPosY"].Value.Trim().Equals(string.Empty))
        {
            mChapterPosY = Utilities.Json2List<int>(data.Attributes["chapterPosY"].Value);
        }
    }
}

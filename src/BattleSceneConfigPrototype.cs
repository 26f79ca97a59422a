/*
 * Reads a battle scene row after the base load: two prefab name strings, a JSON list of monster
 * ids, an integer map half width and an integer bgm value.
 */
using System.Xml;
using System.Collections.Generic;

public class BattleSceneConfigPrototype : PrototypeData
{
    public string mScenePrefabBG;
    public string mScenePrefabF;
    public List<int> mMonsterList;
    public int mMapHalfWidth;
    public int mBgm;
    public BattleSceneConfigPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "scenePrefabBG", ref mScenePrefabBG);
        Utilities.XmlParse(data, "scenePrefabF", ref mScenePrefabF);
        // monsterList must be present on the node; a blank value leaves mMonsterList null rather
        // than an empty list.
        if (!(data.Attributes["monsterList"]).Value.Trim().Equals(string.Empty))
        {
            mMonsterList = Utilities.Json2List<int>(data.Attributes["monsterList"].Value);

        }
        Utilities.XmlParse(data, "mapHalfWidth", ref mMapHalfWidth);
        Utilities.XmlParse(data, "bgm", ref mBgm);
    }
}

/*
 * Reads a stage definition. Its scalars are type, chapter, wave count, battle scene, stamina cost,
 * elite flag and idle drop group. Its collections are parsed from JSON and cover non-combat waves,
 * idle milestones, base drops and idle output. Scalars go through Utilities.XmlParse; collections
 * go through Utilities.Json2List or Json2Dictionary, each guarded by a blank check that leaves the
 * field null.
 */
using System;
using System.Collections.Generic;
using System.Xml;


public class FubenInfoPrototype : PrototypeData
{
	public int mType; //关卡类型 关卡类型 0=新手1 = 剧情2 = 武将3 = 精英4=活动5=挂机引导
	public int mChapterID; //章节ID
	public List<int> mWaveList; //非战斗波次关卡
	public int mWave; //波数
	public int mBbattleSceneID; //战斗场景ID
	public List<int> mStep; //挂机里程碑
	public int mPowerNum; //体力消耗
	public bool mElite; //精英房是否可购买弓搜索券
	public Dictionary<int, int> mBasicDrop; //关卡基础掉落
	public int mHookDropId; //挂机掉落组
	public List<int> mHookProduceEfficiency; //挂机产出: 金币, 卡牌经验, 英雄经验

    public FubenInfoPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "type", ref this.mType);

        Utilities.XmlParse(data, "chapterID", ref this.mChapterID);

        if(!data.Attributes["waveList"].Value.Trim().Equals(string.Empty)) this.mWaveList = Utilities.Json2List<int>(data.Attributes["waveList"].Value);

        Utilities.XmlParse(data, "wave", ref this.mWave);

        // The field mBbattleSceneID differs in spelling from its attribute, battleSceneID, so a
        // rename of either must keep this mapping.
        Utilities.XmlParse(data, "battleSceneID", ref this.mBbattleSceneID);

        if(!data.Attributes["step"].Value.Trim().Equals(string.Empty)) this.mStep = Utilities.Json2List<int>(data.Attributes["step"].Value);

        Utilities.XmlParse(data, "powerNum", ref this.mPowerNum);

        Utilities.XmlParse(data, "elite", ref this.mElite);

        // basicDrop becomes an int-to-int map, and like the lists its attribute must exist; a
        // blank value leaves it null.
        if(!data.Attributes["basicDrop"].Value.Trim().Equals(string.Empty)) this.mBasicDrop = Utilities.Json2Dictionary<int,int>(data.Attributes["basicDrop"].Value);

        Utilities.XmlParse(data, "hookDropId", ref this.mHookDropId);

        if(!data.Attributes["hookProduceEfficiency"].Value.Trim().Equals(string.Empty)) this.mHookProduceEfficiency = Utilities.Json2List<int>(data.Attributes["hookProduceEfficiency"].Value);

    }
}

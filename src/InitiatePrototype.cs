/*
 * Builds the start-up settings from one XML node whose child elements are sections. After the base
 * load, OnLoadData walks every child and routes it by element name into the matching field.
 * moduleToggle children go to parseModuleToggle, and addPointAffect children go to
 * AddPointAffect.OnLoadData. Single-value sections such as gangOpenLv, systemSetting or teach are
 * overwritten, so the last one in the document wins. Keyed sections keep the first entry per key,
 * and duplicates are logged for battleCoefficient, jobCoefficient and moduleToggle. Names are
 * matched case-sensitively, and unknown names are ignored.
 */
using System;
using System.Collections.Generic;
using System.Xml;

public class InitiatePrototype : PrototypeData
{
    // 图鉴试玩VIP的说明描述
    public string tasteVipDes;
    // 如果是模拟测试版本需要根据本模块找到测试的模块
    public string teachModel;
    /// <summary>
    /// Set together with teachModel from the teach section; it stays 0 when no teach child exists.
    /// </summary>
    public int firstTeachId;

    /// <summary>
    /// Null until an addPointAffect child is read; each such child replaces it with a fresh
    /// instance.
    /// </summary>
    public AddPointAffect addPointAffect;
    /// <summary>
    /// These section objects are created up front, so a missing section leaves them constructed but
    /// unfilled rather than null.
    /// </summary>
    public GangInitInfo gangInfo = new GangInitInfo();
    public GoldFirstTaskUnlock goldTaskUnlockInfo = new GoldFirstTaskUnlock();
    public InitSystemSetting initSystemSetting = new InitSystemSetting();
    public ChatInitInfo chatInitInfo = new ChatInitInfo();
    public PlayerInitInfo playerInitInfo = new PlayerInitInfo();

    public List<int> dressAttKeyList = new List<int>();
    public Dictionary<int, int> petSkillDic = new Dictionary<int, int>();
    // 属性展示的信息表
    public Dictionary<int, DisplayProperty> displayPropertyDic = new Dictionary<int, DisplayProperty>();
    /// <summary>
    /// The outer key is a battleCoefficient id attribute and the inner key a jobCoefficient jobID.
    /// For example, id 1 holding jobID 2 with value 0.5 is read back as battleCoefficientDic[1][2]
    /// == 0.5.
    /// </summary>
    public Dictionary<int, Dictionary<int, float>> battleCoefficientDic = new Dictionary<int, Dictionary<int, float>>();
    /// <summary>
    /// Item ids from ExpDrug children, in document order; duplicates are kept.
    /// </summary>
    public List<int> expDrugItemIdList = new List<int>();
    /// <summary>
    /// Keyed by each moduleToggle node's useModule value; filled only through parseModuleToggle.
    /// </summary>
    public Dictionary<int, ModuleToggle> moduleToggleDic = new Dictionary<int, ModuleToggle>();

    public enum BattleCoefficientId
    {
        // 攻击系数，小的
        Cal_Gongji_Coefficient = 1,
        // 生命系数，小的
        Cal_Shengming_Coefficient = 2,
        // 灵力系数，小的
        Cal_Lingli_Coefficient = 3,
        // 防御系数，小的
        Cal_Fangyu_Coefficient = 4,
        // 攻速系数，这两个数值很大
        Cal_Gongsu_Coefficient = 5,
        // 命中系数，这两个数值很大
        Cal_Mingzhong_Coefficient = 6,
    }

    public InitiatePrototype()
    {
    }

    protected override void OnLoadData(XmlNode data)
    {
        // 解析数据
        base.OnLoadData(data);
        // The loop walks mNodeData's children, not the children of the data argument. Since the
        // names differ, each child matches at most one branch.
        if (mNodeData.ChildNodes.Count > 0)
        {
            for (int i = 0; i < mNodeData.ChildNodes.Count; i++)
            {
                if (mNodeData.ChildNodes[i].Name == "gangOpenLv")
                {
                    // Every gangOpenLv value goes through int.Parse, so each of these eleven
                    // attributes must hold integer text or the load stops with an exception.
                    gangInfo.openLv = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "openLv"));
                    gangInfo.openCostType = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "openCostType"));
                    gangInfo.openCostNum = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "openCostNum"));
                    gangInfo.announceFreeTimes = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "announceFreeTimes"));
                    gangInfo.announceCost = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "announceCost"));
                    gangInfo.giveItem = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "giveItem"));
                    gangInfo.itemToContribute = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "itemToContribute"));
                    gangInfo.itemToGangMoney = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "itemToGangMoney"));
                    gangInfo.itemToCemetery = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "itemToCemetery"));
                    gangInfo.warehouseItem = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "warehouseItem"));
                    gangInfo.warehouseItemCost = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "warehouseItemCost"));
                }
                
                if(mNodeData.ChildNodes[i].Name == "refreshFirstTask")
                {
                    goldTaskUnlockInfo.goldFirstTask = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "goldFirstTask"));
                    goldTaskUnlockInfo.unlockTask = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "unlockTask"));
                }

                if (mNodeData.ChildNodes[i].Name == "systemSetting")
                {
                    // The flags are stored in XML as integers: 0 becomes false and any other
                    // integer, such as 1 or 2, becomes true.
                    initSystemSetting.musicOnOff = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "musicOnOff")) == 0 ? false : true;
                    initSystemSetting.soundOnOff = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "soundOnOff")) == 0 ? false : true;
                    initSystemSetting.musicVolume = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "musicVolume"));
                    initSystemSetting.soundVolume = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "soundVolume"));
                    initSystemSetting.NumInScreen = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "NumInScreen"));
                    initSystemSetting.minNumInScreen = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "minNumInScreen"));
                    initSystemSetting.maxNumInScreen = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "maxNumInScreen"));
                    initSystemSetting.effectOfOthers = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "effectOfOthers")) == 0 ? false : true;
                    // The others flag is read from the attribute named ohters, so the XML must use
                    // that key.
                    initSystemSetting.others = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "ohters")) == 0 ? false : true;
                    initSystemSetting.monsters = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "monsters")) == 0 ? false : true;
                }
                if(mNodeData.ChildNodes[i].Name == "teach")
                {
                    teachModel = Utilities.XmlParse(mNodeData.ChildNodes[i], "model");
                    firstTeachId = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "firstTeachId"));
                }

                if(mNodeData.ChildNodes[i].Name == "vip")
                {
                    tasteVipDes = Utilities.XmlParse(mNodeData.ChildNodes[i], "trialDes");
                }

                if (mNodeData.ChildNodes[i].Name == "displayProperty")
                {
                    // A repeated type keeps the first name and property and drops later ones
                    // without logging anything.
                    int type = int.Parse(Utilities.XmlParse(mNodeData.ChildNodes[i], "type"));
                    string str = Utilities.XmlParse(mNodeData.ChildNodes[i], "name");
                    string proper = Utilities.XmlParse(mNodeData.ChildNodes[i], "property");
                    if(!displayPropertyDic.ContainsKey(type))
                    {
                        displayPropertyDic.Add(type, new DisplayProperty(type, str, proper));
                    }
                }

                if (mNodeData.ChildNodes[i].Name == "chat")
                {
                    // The chat and player sections read the attribute directly with
                    // Convert.ToInt32, so minLv and maxLv must exist on their nodes.
                    chatInitInfo.minLv = Convert.ToInt32(mNodeData.ChildNodes[i].Attributes["minLv"].Value);
                }

                if (mNodeData.ChildNodes[i].Name == "player")
                {
                    playerInitInfo.maxLv = Convert.ToInt32(mNodeData.ChildNodes[i].Attributes["maxLv"].Value);
                }

                if (mNodeData.ChildNodes[i].Name == "battleCoefficient")
                {
                    // Each battleCoefficient node holds jobCoefficient children; child elements
                    // with any other name are skipped.
                    XmlNode node = mNodeData.ChildNodes[i];
                    int id = int.Parse(node.Attributes["id"].Value);
                    if(!battleCoefficientDic.ContainsKey(id))
                    {
                        // The inner dictionary is added before it is filled. The outer map holds
                        // the same object, so the jobs added below show up there.
                        Dictionary<int, float> jobCoefficients = new Dictionary<int, float>();
                        battleCoefficientDic.Add(id, jobCoefficients);

                        foreach(XmlNode jobNode in node.ChildNodes)
                        {
                            if(jobNode.Name == "jobCoefficient")
                            {
                                int jobId = int.Parse(jobNode.Attributes["jobID"].Value);
                                // float.Parse follows the current culture, so the decimal
                                // separator in value has to match it.
                                float value = float.Parse(jobNode.Attributes["value"].Value);
                                if (!jobCoefficients.ContainsKey(jobId))
                                {
                                    jobCoefficients.Add(jobId, value);
                                }
                                else
                                {
                                    // A repeated jobID within one id logs an error and keeps the
                                    // first value.
                                    GameDebug.LogError("初始化表，解析jobCoefficients错误！重复的jobId:{0}", jobId);
                                }
                            }
                        }
                    }
                    else
                    {
                        // A repeated id logs an error, and its whole node, including its
                        // jobCoefficient children, is skipped.
                        GameDebug.LogError("初始化表，解析battleCoefficient错误！重复的id:{0}", id);
                    }
                }

                if (mNodeData.ChildNodes[i].Name == "ExpDrug")
                {
                    // itemID must hold integer text; each ExpDrug child appends exactly one entry.
                    int itemId = int.Parse(mNodeData.ChildNodes[i].Attributes["itemID"].Value);
                    expDrugItemIdList.Add(itemId);
                }

                if (mNodeData.ChildNodes[i].Name == "moduleToggle")
                {
                    parseModuleToggle(mNodeData.ChildNodes[i]);
                }

                if (mNodeData.ChildNodes[i].Name == "addPointAffect")
                {
                    // A fresh AddPointAffect is built for each child, so with several
                    // addPointAffect nodes only the last one survives.
                    addPointAffect = new AddPointAffect();
                    addPointAffect.OnLoadData(mNodeData.ChildNodes[i]);
                }

            }
        }
    }

    /// <summary>
    /// Turns one moduleToggle node into a ModuleToggle and stores it by useModule. The name check
    /// repeats the caller's, so any other node passed in is ignored.
    /// </summary>
    private void parseModuleToggle(XmlNode node)
    {
        // 解析属性节点，并且进行保存
        if (node.Name == "moduleToggle")
        {
            ModuleToggle data = new ModuleToggle();
            // useModule and UIorToggle are parsed by reference straight into the new object's
            // useMoudle and UIOrToggle fields.
            Utilities.XmlParse(node, "useModule", ref data.useMoudle);
            Utilities.XmlParse(node, "UIorToggle", ref data.UIOrToggle);

            if (!(moduleToggleDic.ContainsKey(data.useMoudle)))
            {
                moduleToggleDic.Add(data.useMoudle, data);
            }
            else
            {
                // On a repeated useModule, the first entry is kept and the new one is dropped
                // after logging.
                GameDebug.LogError("解析initaite表格错误，添加moduleToggle重复！");
            }
        }
    }
}

/// <summary>
/// Holds one moduleToggle entry: the integer useModule key and its UIorToggle value, both as read
/// from the XML.
/// </summary>
public class ModuleToggle
{
    public int useMoudle;
    public int UIOrToggle;
}

/*
 * Prototype record for an expression entry. OnLoadData extends the base loader with a text, a
 * prefab path and a numeric type read from XML. GetDataByType scans every ExpressionPrototype
 * loaded in PrototypeManager and keeps those whose stored integer type equals the enum value
 * passed in.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class ExpressionPrototype : PrototypeData
{
    public enum ExpressionType
    {
        Basic_0 = 0,//表情
        UI_SYMBOL_1 = 1,//战斗符
    }
    public string expressionString;  //表情的文本ascii  码
    public string expressionPrefab;  //表情的prefab路径
    public int expressionType;    //表情类型

	protected override void OnLoadData (XmlNode data)
	{
		base.OnLoadData (data);
		Utilities.XmlParse (data, "expressionString", ref this.expressionString);
		Utilities.XmlParse (data, "expressionPrefab", ref this.expressionPrefab);
		Utilities.XmlParse (data, "expressionType", ref this.expressionType);
	}


    public static List<ExpressionPrototype> GetDataByType(ExpressionType type)
    {
        List<ExpressionPrototype> list = new List<ExpressionPrototype>();
        List<PrototypeData> listAll = PrototypeManager.GetInstance().GetDataListByType<ExpressionPrototype>();
        if (listAll != null)
        {
            for (int i = 0; i < listAll.Count; i++)
            {
                ExpressionPrototype ret = listAll[i] as ExpressionPrototype;
                if (ret.expressionType == (int)type)
                {
                    list.Add(ret);
                }
            }
        }

        // Callers get null rather than an empty list when nothing matches or no data is loaded, so
        // results must be null-checked.
        if (list.Count > 0)
        {
            return list;
        }

        return null;
    }
}

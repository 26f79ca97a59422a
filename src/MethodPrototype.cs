/*
 * Holds a skill method defined in XML and builds its action list on request. OnLoadData only
 * stores the node's child nodes. A later SetActions call turns each stored child into a concrete
 * SkillAction, picked by its "type" attribute, and adds it to the given skill. The public Get
 * helpers resolve parameter strings. A value written as "$n" is read from position n of a
 * caller-supplied Params array, and any other value is parsed directly.
 */
using System;
using System.Xml;
using UnityEngine;
using System.Collections.Generic;
using PELROZO.LocalGame;

public class MethodPrototype : PrototypeData
{
    /// <summary>
    /// Stays null when the XML node has no children. SetActions reads it, so it depends on
    /// OnLoadData having found child nodes.
    /// </summary>
    private XmlNodeList mActionNodes;
    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);
        if (data.HasChildNodes)
        {
            mActionNodes = data.ChildNodes;
        }
    }

    public void SetActions(Skill skill)
    {
        // Actions are added in the order their nodes appear under the method node.
        for (int i = 0; i < mActionNodes.Count; i++)
        {
            XmlNode action = mActionNodes[i];
            skill.AddAction(ParseAction(action, skill));
        }
    }

    private SkillAction ParseAction(XmlNode node, Skill skill)
    {
        // For example, type="Damage" becomes "DamageAction", which Enum.Parse maps to
        // EnumSkillActionType.DamageAction. A name not in the enum makes Enum.Parse throw.
        string actionName = node.Attributes["type"].Value + "Action";
        EnumSkillActionType type = (EnumSkillActionType)Enum.Parse(typeof(EnumSkillActionType), actionName);
        SkillAction action = null;
        switch (type)
        {
            case EnumSkillActionType.AnimationAction:
                action = new AnimationAction();
                break;
            case EnumSkillActionType.SkillCloseUpAction:
                action = new SkillCloseUpAction();
                break;
            case EnumSkillActionType.DamageAction:
                action = new DamageAction();
                break;
            case EnumSkillActionType.HitBackAction:
                action = new HitBackAction();
                break;
            case EnumSkillActionType.BuffAction:
                action = new BuffAction();
                break;
            case EnumSkillActionType.BulletAction:
                action = new BulletAction();
                break;
            case EnumSkillActionType.SkillEffectAction:
                action = new SkillEffectAction();
                break;
            case EnumSkillActionType.LightningAction:
                action = new LightningAction();
                break;
        }
        // An enum value without a case above leaves action null. It is returned as null without
        // loading.
        if (action != null)
        {
            action.Load(node);
            // StartTime is set after Load, so it replaces anything Load may have set. float.Parse
            // here uses the current culture.
            action.StartTime = float.Parse(node.Attributes["startTime"].Value);
        }
        return action;
    }

    /// <summary>
    /// For example, "$2" with Params {"5","7","9"} gives index 2 and returns 9, while "12" returns
    /// 12. The index must lie inside Params, or the array access throws.
    /// </summary>
    public int GetInt(string str, string[] Params)
    {
        if (str.StartsWith("$"))
        {
            int index = int.Parse(str.Substring(1));
            return int.Parse(Params[index]);
        }
        else
        {
            return int.Parse(str);
        }
    }

    /// <summary>
    /// Uses the same "$n" rule as GetInt, but both paths use float.Parse with the current culture.
    /// </summary>
    public float GetFloat(string str, string[] Params)
    {
        if (str.StartsWith("$"))
        {
            int index = int.Parse(str.Substring(1));
            return float.Parse(Params[index]);
        }
        else
        {
            return float.Parse(str);
        }
    }

    /// <summary>
    /// bool.Parse accepts only "True" or "False", in any letter case.
    /// </summary>
    public bool GetBool(string str, string[] Params)
    {
        if (str.StartsWith("$"))
        {
            int index = int.Parse(str.Substring(1));
            return bool.Parse(Params[index]);
        }
        else
        {
            return bool.Parse(str);
        }
    }

    /// <summary>
    /// A "$n" value returns the parameter string as it is, with no conversion.
    /// </summary>
    public string GetString(string str, string[] Params)
    {
        if (str.StartsWith("$"))
        {
            int index = int.Parse(str.Substring(1));
            return Params[index];
        }
        else
        {
            return str;
        }
    }

    /// <summary>
    /// Enum names are matched case-sensitively, whether taken from Params or from str.
    /// </summary>
    public T GetEnum<T>(string str, string[] Params)
    {
        if (str.StartsWith("$"))
        {
            int index = int.Parse(str.Substring(1));
            return (T)Enum.Parse(typeof(T), Params[index]);
        }
        else
        {
            return (T)Enum.Parse(typeof(T), str);
        }
    }

    public T GetEnum<T>(string str)
    {
        return (T)Enum.Parse(typeof(T), str);
    }

    /// <summary>
    /// Each component is resolved by GetFloat, so literals and "$n" references can be mixed, as in
    /// "$0,1.5,$1". A count other than three parts logs an error and returns the zero vector.
    /// </summary>
    public Vector3 GetVector(string str, string[] Params)
    {
        string[] strs = str.Split(',');
        if (strs.Length != 3)
        {
            GameDebug.LogError("wrong vector3 format");
            return Vector3.zero;
        }
        Vector3 ret = new Vector3();
        ret.x = GetFloat(strs[0], Params);
        ret.y = GetFloat(strs[1], Params);
        ret.z = GetFloat(strs[2], Params);
        return ret;
    }

    /// <summary>
    /// Like the overload above, but each component must be a literal float.
    /// </summary>
    public Vector3 GetVector(string str)
    {
        string[] strs = str.Split(',');
        if (strs.Length != 3)
        {
            GameDebug.LogError("wrong vector3 format");
            return Vector3.zero;
        }
        Vector3 ret = new Vector3();
        ret.x = float.Parse(strs[0]);
        ret.y = float.Parse(strs[1]);
        ret.z = float.Parse(strs[2]);
        return ret;
    }

    /// <summary>
    /// Each comma-separated part goes through int.Parse, so "4,7" gives [4, 7]. A part that is not
    /// an integer makes the call throw.
    /// </summary>
    public List<int> GetIntList(string str)   //0,1,2,3
    {
        string[] strs = str.Split(',');
        if (strs.Length == 0)
        {
            GameDebug.LogError("wrong int list format");
            return null;
        }
        List<int> ret = new List<int>();
        for (int i = 0; i < strs.Length; ++i)
        {
            ret.Add(int.Parse(strs[i]));
        }
        return ret;
    }
}

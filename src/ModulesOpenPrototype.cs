/*
 * Reads a module-opening row whose desc serves as a format string and condition as its argument,
 * which GetString combines; openTeachid is optional.
 */
using UnityEngine;
using System.Xml;

public class ModulesOpenPrototype : PrototypeData
{
    public string desc;
    public string condition;
    public int teachid;

    public ModulesOpenPrototype()
    {

    }
    protected override void OnLoadData(System.Xml.XmlNode data)
    {
        desc = Utilities.ConcatPrototypeStr(data.Attributes["desc"].Value);
        condition = data.Attributes["condition"].Value;
        // teachid keeps its default of 0 when openTeachid is absent or empty.
        if(data.Attributes["openTeachid"] != null && data.Attributes["openTeachid"].Value != string.Empty)
        {
            teachid = int.Parse(data.Attributes["openTeachid"].Value);
        }
    }

    /// <summary>
    /// string.Format places condition into desc's {0} slot: desc "Opens at level {0}" with
    /// condition "10" gives "Opens at level 10".
    /// </summary>
    public string GetString()
    {
        return string.Format(desc, condition);
    }
}

/*
 * Reads property text from an XML node and, when it is non-empty, pre-splits it on ';' into
 * integers; otherwise propertyFormat stays null.
 */
using System.Collections.Generic;
using System.Xml;
using UnityEngine;

public class AddPointAffect
{
    public string property = null;
    //预解析后的数据
    public List<int> propertyFormat = null;
    public void OnLoadData(XmlNode data)
    {
        Utilities.XmlParse(data, "property", ref this.property);
        if (!string.IsNullOrEmpty(this.property))
        {
            this.propertyFormat = Utilities.Param2ListMeta<int>(this.property, ';', 0);
        }
    }
};

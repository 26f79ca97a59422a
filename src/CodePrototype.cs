/*
 * Reads one string attribute, flag, from an XML node into mFlag after the base loader runs.
 */
using System.Xml;


public class CodePrototype : PrototypeData
{
	public string mFlag; //编码标识

    public CodePrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "flag", ref this.mFlag);

    }
}

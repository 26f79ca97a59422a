/*
 * Reads the string attribute param into mParam after the base loader has run, keeping it as raw
 * text.
 */
using System.Xml;


public class ConstantPrototype : PrototypeData
{
	public string mParam; //定义参数

    public ConstantPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "param", ref this.mParam);

    }
}

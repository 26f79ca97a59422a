/*
 * Reads a function entry's UI name and icon strings from the ui and icon XML attributes, after the
 * base loader runs.
 */
using System.Xml;


public class FunctionPrototype : PrototypeData
{
	public string mUI; //界面
	public string mIcon; //图标

    public FunctionPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "ui", ref this.mUI);

        Utilities.XmlParse(data, "icon", ref this.mIcon);

    }
}

/*
 * Reads a card form row, adding only the icon string after the base load.
 */
using System.Xml;

public class CardFormPrototype : PrototypeData
{
    public string mIcon;
    public CardFormPrototype()
    {
    }
    protected override void OnLoadData(XmlNode data)
    {

        base.OnLoadData(data);

        Utilities.XmlParse(data, "icon", ref mIcon);
    }
}

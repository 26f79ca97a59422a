/*
 * Reads one string into mHeroImg.
 */
using System.Xml;


public class HeroImgPrototype : PrototypeData
{
	public string mHeroImg; //关卡地图图标ID

    public HeroImgPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        // The source attribute is named icon, not heroImg.
        Utilities.XmlParse(data, "icon", ref this.mHeroImg);

    }
}

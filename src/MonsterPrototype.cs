using LitJson;
using System.Xml;
using UnityEngine.UI;


/// <summary>
/// Monster row. The model scale is read as a float; the other fields are ints.
/// </summary>
public class MonsterPrototype : PrototypeData 
{
	public int mCardGroup;

	public float mModelScale;

	public int mQualityLevel;

	public int mBattlePower;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "cardGroup", ref mCardGroup);
		Utilities.XmlParse(data, "modelScale", ref mModelScale);
		Utilities.XmlParse(data, "qualityLevel", ref mQualityLevel);
		Utilities.XmlParse(data, "battlePower", ref mBattlePower);
	}
}

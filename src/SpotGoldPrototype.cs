/*
 * Loads six ints in two sets of three, goldFree, goldBasic and goldSenior, then costFree,
 * costBasic and costSenior, each from the attribute of the same name after base loading.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class SpotGoldPrototype : PrototypeData 
{
	public int mGoldFree;

	public int mGoldBasic;

	public int mGoldSenior;

	public int mCostFree;

	public int mCostBasic;

	public int mCostSenior;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "goldFree", ref mGoldFree);
		Utilities.XmlParse(data, "goldBasic", ref mGoldBasic);
		Utilities.XmlParse(data, "goldSenior", ref mGoldSenior);
		Utilities.XmlParse(data, "costFree", ref mCostFree);
		Utilities.XmlParse(data, "costBasic", ref mCostBasic);
		Utilities.XmlParse(data, "costSenior", ref mCostSenior);
	}
}

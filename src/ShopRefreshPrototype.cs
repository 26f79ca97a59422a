/*
 * Loads shop refresh settings: isCanRefresh as a bool, then cdTime, the refresh cost id and count,
 * unlock and refreshType as ints, each from the attribute named after its field.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class ShopRefreshPrototype : PrototypeData 
{
	public bool mIsCanRefresh;

	public int mCdTime;

	public int mRefreshConsumeId;

	public int mRefreshConsumeCount;

	public int mUnlock;

	public int mRefreshType;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "isCanRefresh", ref mIsCanRefresh);
		Utilities.XmlParse(data, "cdTime", ref mCdTime);
		Utilities.XmlParse(data, "refreshConsumeId", ref mRefreshConsumeId);
		Utilities.XmlParse(data, "refreshConsumeCount", ref mRefreshConsumeCount);
		Utilities.XmlParse(data, "unlock", ref mUnlock);
		Utilities.XmlParse(data, "refreshType", ref mRefreshType);
	}
}

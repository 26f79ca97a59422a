/*
 * Loads a shop entry's ids, counts, weight and level bounds; every field is an int except
 * mItemCount, which is a long.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


public class ShopPropPrototype : PrototypeData 
{
	public int mShopId;

	public int mItemId;

	public long mItemCount;

	public int mConsumeId;

	public int mConsumeCount;

	public int mMaxBuyCount;

	public int mWeight;

	public int mLvmin;

	public int mLvmax;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "shopId", ref mShopId);
		Utilities.XmlParse(data, "itemId", ref mItemId);
		Utilities.XmlParse(data, "itemCount", ref mItemCount);
		Utilities.XmlParse(data, "consumeId", ref mConsumeId);
		Utilities.XmlParse(data, "consumeCount", ref mConsumeCount);
		Utilities.XmlParse(data, "maxBuyCount", ref mMaxBuyCount);
		Utilities.XmlParse(data, "weight", ref mWeight);
		// lvmin and lvmax are stored as read, with no check that lvmin is not above lvmax.
		Utilities.XmlParse(data, "lvmin", ref mLvmin);
		Utilities.XmlParse(data, "lvmax", ref mLvmax);
	}
}

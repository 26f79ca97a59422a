/*
 * One board cell's index, object type, item id and card type, filled in by PanelConfig.Load.
 */
namespace SanXiao
{
	public class CellInfo
	{
		public int mIndex;
		public BaseSanXiaoObject.EType mType;
		public ECareerTypeID mCardType;
		public int mItemID;
		public CellInfo()
		{
		}
	}
}

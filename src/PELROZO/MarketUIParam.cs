namespace PELROZO
{
    /// <summary>
    /// Which shop MarketUI opens on, and whether it was opened from another screen.
    /// </summary>
    public class MarketUIParam
    {
        public EShopType ShopType;
        public bool IsFromOtherUI;

        public MarketUIParam(EShopType shopType, bool isFromOtherUI)
        {
            ShopType = shopType;
            IsFromOtherUI = isFromOtherUI;
        }
    }
}

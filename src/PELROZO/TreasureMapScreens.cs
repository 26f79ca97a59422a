namespace PELROZO
{
    /// <summary>
    /// Before entering a treasure map, opened from TreasureMapUI (which no code opens).
    /// </summary>
    public class TMReadyFightUI : BaseUI
    {
        public TMReadyFightUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
        }
    }

    /// <summary>
    /// The map being explored, opened after a treasure map's battle (which only TreasureMapUI starts).
    /// </summary>
    public class TreasureFightMapUI : BaseUI
    {
        public TreasureFightMapUI()
            : base(UIType.Normal, UIMode.HideOther, UICollider.None)
        {
        }
    }

    /// <summary>
    /// The treasure map advancement screen, opened from TreasureMapUI (which no code opens).
    /// </summary>
    public class TreasureMapAdvanceUI : BaseUI
    {
        public TreasureMapAdvanceUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
        }
    }
}

namespace PELROZO
{
    /// <summary>
    /// What EquipmentSynthesisResBagUI opens with: the equipment part whose items it lists.
    /// </summary>
    public class CardSynthesisResBagData
    {
        public EEquipmentType mType;
    }
}

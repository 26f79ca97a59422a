/*
 * Reads an enchant entry as three integers: quality type, attribute type code and attribute value,
 * from the qualityType, valueType and valueNum XML attributes.
 */
using System.Xml;


public class EquipEnchantPrototype : PrototypeData
{
	public int mQualityType; //品质类型
	public int mValueType; //属性类型(1力量2智力3物防4法防5生命)
	public int mValueNum; //属性值

    public EquipEnchantPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "qualityType", ref this.mQualityType);

        Utilities.XmlParse(data, "valueType", ref this.mValueType);

        Utilities.XmlParse(data, "valueNum", ref this.mValueNum);

    }
}

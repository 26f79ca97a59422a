/*
 * Reads a failure package's charge ID and discount as integers from the chargeId and discount XML
 * attributes, after the base loader runs.
 */
using System.Xml;


public class FailPackagePrototype : PrototypeData
{
	public int mChargeId; //充值Id
	public int mDiscount; //折扣

    public FailPackagePrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "chargeId", ref this.mChargeId);

        Utilities.XmlParse(data, "discount", ref this.mDiscount);

    }
}

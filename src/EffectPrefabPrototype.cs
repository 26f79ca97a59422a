/*
 * Reads an effect prefab entry: a float from the scale attribute, a bool flag for Spine effects
 * and the prefab name string, each through Utilities.XmlParse.
 */
using System.Xml;


public class EffectPrefabPrototype : PrototypeData
{
	public float mScale; //播放完成后释放时间
	public bool mIsSpine; //是否是Spine特效
	public string mPrefab; //特效预制体名称

    public EffectPrefabPrototype() { }

	protected override void OnLoadData(XmlNode data)
    {   
        base.OnLoadData(data);

        Utilities.XmlParse(data, "scale", ref this.mScale);

        Utilities.XmlParse(data, "isSpine", ref this.mIsSpine);

        Utilities.XmlParse(data, "prefab", ref this.mPrefab);

    }
}

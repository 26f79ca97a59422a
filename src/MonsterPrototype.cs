/*
 * Loads a monster's stats, prefab and skill list from one XML node, calling base loading first and
 * then reading each attribute in turn into its field.
 */
using LitJson;
using System.Xml;
using UnityEngine.UI;


/// <summary>
/// Monster row. The model scale is read as a float; the stats are ints.
/// </summary>
public class MonsterPrototype : PrototypeData 
{
	public int mCardGroup;

	public float mModelScale;

	public int mQualityLevel;

	public int mBattlePower;

	public string mPrefab;
	public System.Collections.Generic.List<int> mSkillList;
	/// <summary>
	/// All ten stats share one declaration and each is filled from the attribute named after it,
	/// such as attack into mAttack and deadSoundId into mDeadSoundId.
	/// </summary>
	public int mCareerType, mHp, mAttack, mDefence, mCrit, mDodge, mAttackSpeed, mAttackDistance, mMoveSpeed, mDeadSoundId;

    protected override void OnLoadData(XmlNode data)
	{
		base.OnLoadData(data);

		Utilities.XmlParse(data, "cardGroup", ref mCardGroup);
		Utilities.XmlParse(data, "modelScale", ref mModelScale);
		Utilities.XmlParse(data, "qualityLevel", ref mQualityLevel);
		Utilities.XmlParse(data, "battlePower", ref mBattlePower);
		Utilities.XmlParse(data, "prefab", ref mPrefab);
		// With no braces, this if guards only the next line; careerType and the stats after it are
		// read whether or not skillList is blank, and a blank one leaves mSkillList null.
		if (!data.Attributes["skillList"].Value.Trim().Equals(string.Empty))
		    mSkillList = Utilities.Json2List<int>(data.Attributes["skillList"].Value);
		Utilities.XmlParse(data, "careerType", ref mCareerType);
		Utilities.XmlParse(data, "hp", ref mHp);
		Utilities.XmlParse(data, "attack", ref mAttack);
		Utilities.XmlParse(data, "defence", ref mDefence);
		Utilities.XmlParse(data, "crit", ref mCrit);
		Utilities.XmlParse(data, "dodge", ref mDodge);
		Utilities.XmlParse(data, "attackSpeed", ref mAttackSpeed);
		Utilities.XmlParse(data, "attackDistance", ref mAttackDistance);
		Utilities.XmlParse(data, "moveSpeed", ref mMoveSpeed);
		Utilities.XmlParse(data, "deadSoundId", ref mDeadSoundId);
	}
}

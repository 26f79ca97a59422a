/*
 * Holds one star-upgrade row read from XML. After the base loader runs, scalar attributes go
 * through Utilities.XmlParse into int or float fields, and five cost and skill attributes are
 * parsed as JSON int lists by Utilities.Json2List. Unlike CardPrototype, the combat stats and
 * their growth values are floats here.
 */
using System.Collections.Generic;
using System.Xml;

public class CardUpgradePrototype : PrototypeData
{
    public int mCardGroup;
    public int mStars;
    public int mStarsTo;
    public float mHp;
    public float mHpGrowth;
    public float mAttack;
    public float mAttackGrowth;
    /// <summary>
    /// This field is read from the attribute spelled "physicscDefence", so that exact spelling must
    /// match the data.
    /// </summary>
    public float mPhysicscDefence;
    public float mPhysicscDefenceGrowth;
    public float mCrit;
    public float mDodge;
    public float mAttackSpeed;
    public float mAttackDistance;
    public float mMoveSpeed;
    /// <summary>
    /// mIsRising is read as an int, not a bool, so callers compare it against numbers.
    /// </summary>
    public int mIsRising;
    public int mAdvanceLevelLimit;
    /// <summary>
    /// The Cost and Num lists come from separate attributes with no length check, so pairing them
    /// by index relies on the data lining up.
    /// </summary>
    public List<int> mCompositionItemCost;
    public List<int> mCompositionItemNum;
    public int mCompositionCardNum;
    public int mCompositionCardStar;
    public int mUpstarItem;
    public int mUpskillItem;
    public int mUpskillNum;
    public List<int> mSkillList;
    public int mSkillChange;
    public int mCompositionCardCost;
    public int mAdvanceTimes;
    public int mAdvanceNow;
    public int mAdvanceToCardID;
    public List<int> mAdvanceItemCost;
    public List<int> mAdvanceItemNum;

    protected override void OnLoadData(XmlNode data)
    {
        base.OnLoadData(data);
        Utilities.XmlParse(data, "cardGroup", ref mCardGroup);
        Utilities.XmlParse(data, "stars", ref mStars);
        Utilities.XmlParse(data, "starsTo", ref mStarsTo);
        Utilities.XmlParse(data, "hp", ref mHp);
        Utilities.XmlParse(data, "hpGrowth", ref mHpGrowth);
        Utilities.XmlParse(data, "attack", ref mAttack);
        Utilities.XmlParse(data, "attackGrowth", ref mAttackGrowth);
        Utilities.XmlParse(data, "physicscDefence", ref mPhysicscDefence);
        Utilities.XmlParse(data, "physicscDefenceGrowth", ref mPhysicscDefenceGrowth);
        Utilities.XmlParse(data, "crit", ref mCrit);
        Utilities.XmlParse(data, "dodge", ref mDodge);
        Utilities.XmlParse(data, "attackSpeed", ref mAttackSpeed);
        Utilities.XmlParse(data, "attackDistance", ref mAttackDistance);
        Utilities.XmlParse(data, "moveSpeed", ref mMoveSpeed);
        Utilities.XmlParse(data, "isRising", ref mIsRising);
        Utilities.XmlParse(data, "advanceLevelLimit", ref mAdvanceLevelLimit);
        // Each list attribute must be present on the node, since its Value is read without a null
        // check. A blank or whitespace-only value leaves the field null rather than an empty list.
        if (!data.Attributes["compositionItemCost"].Value.Trim().Equals(string.Empty))
        {
            mCompositionItemCost = Utilities.Json2List<int>(data.Attributes["compositionItemCost"].Value);
        }
        if (!data.Attributes["compositionItemNum"].Value.Trim().Equals(string.Empty))
        {
            mCompositionItemNum = Utilities.Json2List<int>(data.Attributes["compositionItemNum"].Value);
        }
        Utilities.XmlParse(data, "compositionCardNum", ref mCompositionCardNum);
        Utilities.XmlParse(data, "compositionCardStar", ref mCompositionCardStar);
        Utilities.XmlParse(data, "upstarItem", ref mUpstarItem);
        Utilities.XmlParse(data, "upskillItem", ref mUpskillItem);
        Utilities.XmlParse(data, "upskillNum", ref mUpskillNum);
        // skillList is parsed the same way, so mSkillList stays null when the attribute is blank.
        if (!data.Attributes["skillList"].Value.Trim().Equals(string.Empty))
            mSkillList = Utilities.Json2List<int>(data.Attributes["skillList"].Value);
        Utilities.XmlParse(data, "skillChange", ref mSkillChange);
        Utilities.XmlParse(data, "compositionCardCost", ref mCompositionCardCost);
        Utilities.XmlParse(data, "advanceTimes", ref mAdvanceTimes);
        Utilities.XmlParse(data, "advanceNow", ref mAdvanceNow);
        Utilities.XmlParse(data, "advanceToCardID", ref mAdvanceToCardID);
        // The advance lists follow the same rule: a row with a blank advanceItemCost leaves
        // mAdvanceItemCost null.
        if (!data.Attributes["advanceItemCost"].Value.Trim().Equals(string.Empty))
            mAdvanceItemCost = Utilities.Json2List<int>(data.Attributes["advanceItemCost"].Value);
        if (!data.Attributes["advanceItemNum"].Value.Trim().Equals(string.Empty))
            mAdvanceItemNum = Utilities.Json2List<int>(data.Attributes["advanceItemNum"].Value);
    }
}

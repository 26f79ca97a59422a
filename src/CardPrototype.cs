/*
 * Holds one card definition read from an XML node. OnLoadData runs the base loader, then copies
 * each scalar attribute into its field through Utilities.XmlParse. The skillList2, skillList and
 * unlockSkill attributes are parsed as JSON integer lists with Utilities.Json2List.
 */
using System.Collections.Generic;
using System.Xml;

public class CardPrototype : PrototypeData
{
    public string mPrefab;
    public int mStars;
    public int mLevel;
    /// <summary>
    /// mFightValue is kept as a string, unlike the integer stats, so any numeric use of it must
    /// parse it first.
    /// </summary>
    public string mFightValue;
    public string mIcon;
    public string mHeadIcon;
    public string mImgForSkill;
    public string mTable_res;
    public int mQuality;
    public int mCardType;
    /// <summary>
    /// mSkillList2 and mSkillList stay null, not empty, when their attribute is blank, so readers
    /// must check for null before iterating.
    /// </summary>
    public List<int> mSkillList2;
    public List<int> mSkillList;
    public int mHp;
    public int mAttack;
    public int mDefence;
    public int mCrit;
    public int mDodge;
    public int mAttackSpeed;
    public int mAttackDistance;
    public int mMoveSpeed;
    public int mRecruitDebrisCostNum;
    public float mOffsetHpBar;
    public float mOffsetShoot;
    public float mOffsetBeHit;
    public int mDeadSoundId;
    public string mTombstone;
    public bool mFieldGuide;
    public int mCardRace;
    public int mHeadID;
    public List<int> mUnlockSkill;

    protected override void OnLoadData(XmlNode data)
    {
        // The base loader runs before any card-specific attribute is read.
        base.OnLoadData(data);
        Utilities.XmlParse(data, "prefab", ref mPrefab);
        Utilities.XmlParse(data, "stars", ref mStars);
        Utilities.XmlParse(data, "level", ref mLevel);
        Utilities.XmlParse(data, "fightValue", ref mFightValue);
        Utilities.XmlParse(data, "icon", ref mIcon);
        Utilities.XmlParse(data, "headicon", ref mHeadIcon);
        Utilities.XmlParse(data, "imgforskill", ref mImgForSkill);
        Utilities.XmlParse(data, "table_res", ref mTable_res);
        Utilities.XmlParse(data, "quality", ref mQuality);
        Utilities.XmlParse(data, "cardType", ref mCardType);
        // The attribute must exist on the node because its Value is read directly. A value that is
        // blank after trimming, such as "  ", skips parsing and leaves the list unset. Any other
        // value goes to Json2List, so "[101,102]" gives a two-element list.
        if (!data.Attributes["skillList2"].Value.Trim().Equals(string.Empty))
        {
            mSkillList2 = Utilities.Json2List<int>(data.Attributes["skillList2"].Value);
        }
        if (!data.Attributes["skillList"].Value.Trim().Equals(string.Empty))
        {
            mSkillList = Utilities.Json2List<int>(data.Attributes["skillList"].Value);
        }
        Utilities.XmlParse(data, "hp", ref mHp);
        Utilities.XmlParse(data, "attack", ref mAttack);
        Utilities.XmlParse(data, "defence", ref mDefence);
        Utilities.XmlParse(data, "crit", ref mCrit);
        Utilities.XmlParse(data, "dodge", ref mDodge);
        Utilities.XmlParse(data, "attackSpeed", ref mAttackSpeed);
        Utilities.XmlParse(data, "attackDistance", ref mAttackDistance);
        Utilities.XmlParse(data, "moveSpeed", ref mMoveSpeed);
        Utilities.XmlParse(data, "recruitDebrisCostNum", ref mRecruitDebrisCostNum);
        // The three offset attributes are read into floats, the only non-integer numeric fields on
        // the card.
        Utilities.XmlParse(data, "hpbar_offset_y", ref mOffsetHpBar);
        Utilities.XmlParse(data, "shoot_offset_y", ref mOffsetShoot);
        Utilities.XmlParse(data, "behit_offset_y", ref mOffsetBeHit);
        Utilities.XmlParse(data, "deadSoundId", ref mDeadSoundId);
        Utilities.XmlParse(data, "tombstone", ref mTombstone);
        Utilities.XmlParse(data, "fieldGuide", ref mFieldGuide);
        Utilities.XmlParse(data, "cardRace", ref mCardRace);
        Utilities.XmlParse(data, "headID", ref mHeadID);
        // The same blank check applies here, so mUnlockSkill stays null when unlockSkill is blank.
        if (!data.Attributes["unlockSkill"].Value.Trim().Equals(string.Empty))
            mUnlockSkill = Utilities.Json2List<int>(data.Attributes["unlockSkill"].Value);
    }
}

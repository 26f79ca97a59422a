/*
 * Wraps one card owned by the player. It holds a static template, either a CardPrototype or a
 * CardUpgradePrototype depending on the constructor. Server state is set later through SetCardInfo
 * or SetSimpleCardInfo, and a piece count is held locally. Level and Stars prefer the full
 * CardInfo, fall back to SimpleCardInfo, and give 0 when neither is set. Fight value and
 * properties rely on the full info alone. Each constructor fills only one template, so getters on
 * the other template hit a null field.
 */
using System.Collections.Generic;
using Facebook.Unity;
using ProtoMessage;

public class PlayerCard
{
    private const int EQUIPMENT_NUM = 6;

    private CardPrototype data;

    private CardUpgradePrototype upgradeData;

    private CardInfo info;
    private SimpleCardInfo simpleInfo;
    /// <summary>
    /// Starts at 0 and changes only through SetPiece; it is not read from CardInfo.
    /// </summary>
    private long piece;

    private Dictionary<int, long> properties;

    //解锁的技能<技能组id，技能升级表数据>
    private Dictionary<int, SkillUpgradePrototype> unlockSkillDic;

    private Dictionary<int, List<int>> mCardGroupIdToPid;

    private List<int> mPidList;

    /// <summary>
    /// Only upgradeData is set. TemplateID, Introduce, IllustratedName and TempLate need the
    /// CardPrototype constructor.
    /// </summary>
    public PlayerCard(CardUpgradePrototype template)
    {
        upgradeData = template;
        piece = 0;
        properties = new Dictionary<int, long>();
        unlockSkillDic = new Dictionary<int, SkillUpgradePrototype>();
        mCardGroupIdToPid = new Dictionary<int, List<int>>();
        mPidList = new List<int>();
    }

    /// <summary>
    /// Only data is set. UpgradeTemplateID, Name and TemplateUpgrade need the other constructor.
    /// </summary>
    public PlayerCard(CardPrototype template)
    {
        data = template;
        piece = 0;
        properties = new Dictionary<int, long>();
        unlockSkillDic = new Dictionary<int, SkillUpgradePrototype>();
        mCardGroupIdToPid = new Dictionary<int, List<int>>();
        mPidList = new List<int>();
    }

    internal bool hasOwnedCard()
    {
        return info != null;
    }

    internal bool hasOwnedSimpleCard()
    {
        return simpleInfo != null;
    }

    internal void SetSimpleCardInfo(SimpleCardInfo simpleCardInfo)
    {
        simpleInfo = simpleCardInfo;
    }

    internal void SetCardInfo(CardInfo cardInfo)
    {
        info = cardInfo;
    }

    internal int UpgradeTemplateID()
    {
        return upgradeData.mPid;
    }

    internal int TemplateID()
    {
        return data.mPid;
    }

    internal int Level()
    {
        // Example: with no CardInfo and a SimpleCardInfo at level 5, the result is 5. With neither
        // set, it is 0.
        return info != null ? info.Level : simpleInfo != null ? simpleInfo.Level : 0;
    }

    internal long FightValue()
    {
        // Unlike Level, this ignores simpleInfo, so a card with only simple info reports 0.
        return info != null ? info.FightValue : 0;
    }

    internal string Introduce()
    {
        return data.mDes;
    }

    internal List<int> FetterList()
    {
        return null;
    }

    internal long Piece()
    {
        return piece;
    }

    internal void SetPiece(long p)
    {
        piece = p;
    }

    internal string Name()
    {
        return upgradeData.mName;
    }

    internal string IllustratedName()
    {
        return data.mName;
    }

    internal CardUpgradePrototype TemplateUpgrade()
    {
        return upgradeData;
    }

    internal CardPrototype TempLate()
    {
        return data;
    }

    internal int Stars()
    {
        return info != null ? info.Stars : simpleInfo != null ? simpleInfo.Stars : 0;
    }

    internal CardInfo Info()
    {
        return info;
    }


    internal long? Property(int i)
    {
        // Reads info directly, so a card without a full CardInfo throws here.
        return info.PropertyEntrys[i];
    }

    // Entries 0, 1 and 2 are HP, attack and physical defence.
    internal long Hp() { return Property(0).Value; }
    /// <summary>
    /// .Value throws when the entry is null.
    /// </summary>
    internal long Attack() { return Property(1).Value; }
    internal long PhysicscDefence() { return Property(2).Value; }

    internal SkillUpgradePrototype GetUnlockSkill(int skillGroupId)
    {
        SkillUpgradePrototype skillUpgradePrototype = null;
        // A skill group with no unlocked entry gives null rather than throwing.
        if (unlockSkillDic.TryGetValue(skillGroupId, out skillUpgradePrototype))
            return skillUpgradePrototype;
        return null;
    }
}

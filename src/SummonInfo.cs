/*
 * Holds the settings of one summon request: count, top quality, card ids, flags, and a career type
 * tested by IsAIDMonster.
 */
using UnityEngine;

public class SummonInfo
{
    // 召唤的次数,目前是1次和10次
    public int mSummonCount;
    public EQualityLevel mQualityLevel; //最高品质等级
    public int mCardPID;
    public int mCardUpgradeID;
    public bool mIsHelperMonster;
    public ECareerTypeID mCareerType; // AID
    public bool mIsDrag;

    /// <summary>
    ///  是否AID兵种(前中后)
    /// </summary>
    public bool IsAIDMonster
    {
        get
        {
            // True only for the three AID career types, front, middle and back.
            return mCareerType == ECareerTypeID.AIDFront
                || mCareerType == ECareerTypeID.AIDMiddle
                || mCareerType == ECareerTypeID.AIDBack;
        }
        private set
        {

        }
    }
}

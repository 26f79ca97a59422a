/*
 * Tallies per-career combat totals for the player's side and hands them to the end-of-battle
 * summary. Init builds six entries, one per career index, each tagged with the card in that career
 * slot. CollectHurt adds damage into the entry picked by the unit's career. GetStatistics copies
 * the highest values out and shares the list itself.
 */
using System.Collections.Generic;

namespace PELROZO
{
    public class CombatStatisticsInfo
    {
        private int mCardPID;
        public int mAttackValue;
        public int mHurtValue;

        public CombatStatisticsInfo(int pid)
        {
            mCardPID = pid;
        }
        public int CardPID { get { return mCardPID; } }
    }
    public class BattleHurtStatistics
    {
        private List<CombatStatisticsInfo> mCollectInfoList;
        public BattleHurtStatistics()
        {
            mCollectInfoList = new List<CombatStatisticsInfo>();
        }
        public void Init(ProtoMessage.BattleTypeEnum battleType)
        {
            // The list index equals the career enum value, which CollectHurt relies on when it
            // indexes by (int)Carrer.
            for (int i = 0; i < 6; ++i)
            {
                int pid = 0;
                  FormationModules module = ModuleManager.Instance.GetModule<FormationModules>();
                  pid = module.GetCardPidByCareer((ECareerTypeID)i);
                
                mCollectInfoList.Add(new CombatStatisticsInfo(pid));
            }
        }
        public void Release()
        {
            if (null != mCollectInfoList)
                mCollectInfoList.Clear();
            mCollectInfoList = null;
        }

        public void GetStatistics(ref GameOverInfo info)
        {
            int len = 6;
            for (int i = 0; i < len; ++i)
            {
                if(mCollectInfoList[i].mAttackValue > info.mMaxAttackValue)
                {
                    info.mMaxAttackValue = mCollectInfoList[i].mAttackValue;
                }
                if(mCollectInfoList[i].mHurtValue > info.mMaxHurtValue)
                {
                    info.mMaxHurtValue = mCollectInfoList[i].mHurtValue;
                }
            }
            // The same list object is shared, so a later Release also clears what info refers to.
            info.mCollectInfoList = mCollectInfoList;
        }

        public void CollectHurt(FightUnit beHit, Damage damage)
        {
            if (damage.Type == Damage.EDamageType.cure)
                return;
            if(damage.mDamageValue > 0 && null != damage.mAttacker)
            {
                var p = damage.mAttacker;
                // A player attacker's hit counts as dealt damage, using the display value. The hit
                // player's taken damage is counted only when the attacker is not a player, so
                // player-on-player hits go to attack alone.
                if(p.Camp == EnumFightCamp.Player)
                    mCollectInfoList[(int)p.Carrer].mAttackValue += damage.mDamageValue_only_show;
                else if(beHit.Camp == EnumFightCamp.Player)
                    mCollectInfoList[(int)beHit.Carrer].mHurtValue += damage.mDamageValue;
            }
        }
    }
}

/*
 * Tracks the summon targets of a daily stage and reports progress on them. SetDailyData loads a
 * DailySandPrototype and turns its parallel mNum/mType/mShape lists into DailyTargetInfo entries.
 * CheckDailyTarget matches each summon by career and quality and lowers the matching target's
 * remaining count. It clamps the reported summon count to what was still needed and announces
 * DAILY_TARGET_UPDATE. Finished targets are removed, and DAILY_GAME_WIN is sent once none remain.
 * OnLoad must run before SetDailyData, because it creates the list and caches BattleModule.
 */
using System.Collections.Generic;

namespace PELROZO
{
    public class DailyTargetInfo
    {
        public int count;
        public ECareerTypeID career;
        public EQualityLevel quality;

        /// <summary>
        /// The ints are cast into ECareerTypeID and EQualityLevel without any range check.
        /// </summary>
        public DailyTargetInfo(int num, int type, int shape)
        {
            count = num;
            career = (ECareerTypeID) type;
            quality = (EQualityLevel) shape;
        }
    }

    public class DailyGamingModule : BaseObject, IUpdate
    {
        public const string DAILY_TARGET_UPDATE = "DAILY_TARGET_UPDATE";
        public const string DAILY_GAME_WIN = "DAILY_GAME_WIN";

        private BattleModule mBattleModule;

        private DailySandPrototype mDailyData;

        private List<DailyTargetInfo> mDailyTargetInfos;

        public DailyGamingModule()
        {
            AutoRegisterToModuleManager = true;
        }

        /// <summary>
        /// The stage getters read mDailyData, so they need SetDailyData to have run first.
        /// </summary>
        public int Stage1
        {
            get { return mDailyData.mStage1; }
        }

        public int Stage2
        {
            get { return mDailyData.mStage2; }
        }

        public int Stage3
        {
            get { return mDailyData.mStage3; }
        }

        public int DailyTargetCount
        {
            get { return mDailyTargetInfos.Count; }
        }

        public List<DailyTargetInfo> DailyTargetInfos
        {
            get { return mDailyTargetInfos; }
        }

        public bool RegistedUpdate { get; set; }

        public void OnUpdate(float deltaTime)
        {
        }

        protected override void OnLoad()
        {
            base.OnLoad();
            mDailyTargetInfos = new List<DailyTargetInfo>();
            mBattleModule = ModuleManager.Instance.GetModule<BattleModule>();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            if (mDailyTargetInfos != null)
                mDailyTargetInfos.Clear();
            mDailyTargetInfos = null;
            mBattleModule = null;
        }

        public void SetDailyData(int protoID)
        {
            mDailyTargetInfos.Clear();
            // The prototype ID is read from BattleModule.GetDailyTagetID; the true argument is
            // passed through to GetPrototype.
            mDailyData = PrototypeManager.GetInstance().GetPrototype<DailySandPrototype>(
                mBattleModule.GetDailyTagetID, true);
            // The count of mType sets how many targets are built. mNum and mShape need at least as
            // many entries, or indexing throws.
            var len = mDailyData.mType.Count;
            for (var i = 0; i < len; i++)
                mDailyTargetInfos.Add(
                    new DailyTargetInfo(mDailyData.mNum[i], mDailyData.mType[i], mDailyData.mShape[i]));
        }

        public void CheckDailyTarget(ref SummonInfo info)
        {
            for (int i = 0, len = DailyTargetCount; i < len; i++)
            {
                var target = mDailyTargetInfos[i];
                // Only the first target matching both career and quality is handled, because the
                // branch always returns.
                if (target.career == info.mCareerType && target.quality == info.mQualityLevel)
                {
                    if (target.count > 0)
                    {
                        // Example: with 3 remaining and a summon of 5, info.mSummonCount becomes 3
                        // and the target becomes 0. With a summon of 2, the target drops to 1 and
                        // info is unchanged.
                        if (target.count - info.mSummonCount < 0)
                        {
                            info.mSummonCount = target.count;
                            target.count = 0;
                        }
                        else
                        {
                            target.count -= info.mSummonCount;
                        }

                        // info is sent after clamping, so listeners see only the part that counted
                        // toward the target.
                        MessageController.Instance.SendNotification(DAILY_TARGET_UPDATE, this, info);
                    }

                    if (target.count == 0)
                    {
                        // Removing at i is safe for the loop only because the method returns right
                        // after. A matched target that already had count 0 is also removed here.
                        mDailyTargetInfos.RemoveAt(i);
                        if (mDailyTargetInfos.Count == 0)
                            MessageController.Instance.SendNotification(DAILY_GAME_WIN, this);
                    }

                    return;
                }
            }

            // info is a ref parameter, so the caller sees null when no target matched. A match
            // always leaves info non-null.
            info = null;
        }
    }
}

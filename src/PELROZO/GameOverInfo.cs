using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using Google.Protobuf;
using Google.Protobuf.Collections;
using ProtoMessage;

namespace PELROZO
{
    /// <summary>
    /// 战斗中可能展现spine动画的对象信息
    /// </summary>
    public class WillShowSpineInfo
    {
        public int mCardPid;
        public long mPower;
        public EQualityLevel mQualityLevel;
        /// <summary>
        /// The constructor takes quality before power, which is not the field order. Callers
        /// passing two numeric-looking arguments must match this order.
        /// </summary>
        public WillShowSpineInfo(int cardPid, EQualityLevel qualityLevel, long power)
        {
            mCardPid = cardPid;
            mQualityLevel = qualityLevel;
            mPower = power;
        }
    }

    /// <summary>
    /// 战斗结束的 信息 
    /// </summary>
    public class GameOverInfo
    {
        /// <summary>
        /// 战斗类型
        /// </summary>
        public BattleTypeEnum mBattleType;

        /// <summary>
        /// 输赢
        /// </summary>
        ObscuredBool mIsVictory = false;
        /// <summary>
        /// 输赢
        /// </summary>
        public bool IsVictory
        {
            get
            {
                return mIsVictory;
            }
            set
            {
                mIsVictory = value;
            }
        }
        /// <summary>
        /// 破壳步数
        /// </summary>
        public int mUseStep;
        /// <summary>
        /// 伤害值
        /// </summary>
        public int mMaxAttackValue;
        /// <summary>
        /// 收到的最大伤害值
        /// </summary>
        public int mMaxHurtValue;
        /// <summary>
        /// pvp 获得 活动积分数 仅当活动开放时有效
        /// </summary>
        public int mPVPAddCups;
        /// <summary>
        /// pvp 获得 额外 活动积分 
        /// </summary>
        public int mPVPAddExtraCups;
        /// <summary>
        /// PVP战役 获得荣誉值
        /// </summary>
        public int mPVPAddHonor = 0;

        public bool mIsMaxHonor = false;

        /// <summary>
        /// PVP 排名Id
        /// </summary>
        public int mRankId = 0;

        /// <summary>
        /// 掉落列表
        /// </summary>
        public RepeatedField<GoodsItem> mGoodeItems;

        /// <summary>
        /// 列表
        /// </summary>
        public List<WillShowSpineInfo> mWillShowSpineInfos;

        /// <summary>
        /// 列表
        /// </summary>
        public List<CombatStatisticsInfo> mCollectInfoList;

        /// <summary>
        /// Starts at -1 rather than the default 0, so 0 stays distinct from "never assigned".
        /// </summary>
        public int mBattleFaildPackId;

        public long mFailPackDuetime;

        /// <summary>
        /// 构造函数
        /// </summary>
        public GameOverInfo()
        {
            // All other numeric fields keep the default 0. The lists stay null until assigned.
            mBattleFaildPackId = -1;
        }
    }
}

/*
 * Tracks round and step state for one battle and decides what happens when a camp runs out of
 * units. Init seeds the battle random streams from the server's seed, fills the per-round step
 * list and loads round 0's step count. Moves consume steps through PlayerMoveOnce, while
 * SetStepNum and AddStep adjust them and send notifications. CheckBattleOver advances to the next
 * round, ends the game, or in PVP ends the round and waits for SetPvpRoundInfo to append the next
 * round's data.
 */
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using ProtoMessage;

namespace PELROZO
{

    public class BattleRound
    {
        private FightScene mFightScene;
        private Res_CS_IntoBattle mBattleInfo;
        private BattleModule mBattleModule;
        private ObscuredInt _AntiCheat_CurRoundIndex = 0;
        private ObscuredInt _AntiCheat_CurStepNum = 0;
        /// <summary>
        /// Indexed by round; entry n is the step count loaded when round n starts.
        /// </summary>
        private List<ObscuredInt> mRoundStepList = new List<ObscuredInt>();//保存每回合刚开始对应的步数；
        #region PVP
        private Res_CS_RoundOutcome mPvpRoundInfo;//目前值存储pvp的当前回合
        /// <summary>
        /// PVP deadlines for own and enemy rounds, one entry appended per round alongside
        /// mRoundStepList.
        /// </summary>
        private List<ObscuredLong> mPvpRoundTimeList = new List<ObscuredLong>();
        private List<ObscuredLong> mPvpRoundEnemyTimeList = new List<ObscuredLong>();
        private ObscuredBool mPVPDisplayEnmey = false;
        /// <summary>
        /// Both start at 3; CheckBattleOver ends the match when the side losing a round has exactly
        /// one heart.
        /// </summary>
        public ObscuredInt mPVP_My_Heart = 3;
        public ObscuredInt mPVP_Enemy_Heart = 3;
        public ObscuredInt mPVP_EnemyRoundInitStep;

        #endregion
        public int CurRoundIndex
        {
            get
            {
                return _AntiCheat_CurRoundIndex;
            }
        }
        public int CurStepNum
        {
            get
            {
                return _AntiCheat_CurStepNum;
            }
        }
        public void PlayerMoveOnce()
        {
            // Steps never go below zero here, and the notification is sent even when no step was
            // left.
            if (_AntiCheat_CurStepNum > 0)
                _AntiCheat_CurStepNum-=1;
            MessageController.Instance.SendNotification("CONSUME_STEP_TO_CLIENT", this, null);
        }
        public void ReqBattle()
        {
            // Does nothing while steps remain. With none left, battles that are neither daily nor
            // PVP announce the empty count, and faction boss battles also call SaveMonster.
            if (_AntiCheat_CurStepNum > 0)
            {
                return;
            }
            if (!mBattleModule.IsDailyBattle && mBattleModule.BattleType != BattleTypeEnum.Pvp)
            {
                MessageController.Instance.SendNotification("STEP_IS_NULL", this, null);
                if (mBattleModule.BattleType == BattleTypeEnum.FactionBoss)
                {
                    ModuleManager.Instance.GetModule<BossBattleModule>().SaveMonster();
                }
            }
        }
        public void SetStepNum(int num , bool isInit = false)
        {
            // isInit overwrites the count silently. Otherwise the value can only lower the count:
            // with 5 left, 7 keeps 5 and -2 gives 0, and the resulting count is broadcast either
            // way.
            if(isInit)
            {
                _AntiCheat_CurStepNum = num;
            }
            else
            {
                if (num < _AntiCheat_CurStepNum)
                {
                    _AntiCheat_CurStepNum = num;
                    if (_AntiCheat_CurStepNum < 0)
                        _AntiCheat_CurStepNum = 0;
                }     
                MessageController.Instance.SendNotification("UPDATE_SANXIAO_STEP", this, _AntiCheat_CurStepNum);
            }
        }
        public void AddStep(int num)
        {
            // Unlike SetStepNum, this raises the count with no clamp.
            _AntiCheat_CurStepNum += num;
            MessageController.Instance.SendNotification("ADD_SANXIAO_STEP", this, _AntiCheat_CurStepNum);
        }
        public List<ObscuredLong> PvpRoundEnemyTimeList
        {
            get
            {
                return mPvpRoundEnemyTimeList;
            }
        }
        public List<ObscuredLong> PvpRoundTimeList
        {
            get
            {
                return mPvpRoundTimeList;
            }
        }
        public List<ObscuredInt> RoundStepList
        {
            get
            {
                return mRoundStepList;
            }
        }
        public bool PVPDisplayEnmey
        {
            get { return mPVPDisplayEnmey; }
            set { mPVPDisplayEnmey = value; }
        }
        public bool IsReadyNextRound_PVP()
        {
            // False before any outcome arrives; true when the outcome's TurnNum equals the local
            // round index.
            if (mPvpRoundInfo == null)
                return false;
            if (mPvpRoundInfo.TurnNum == _AntiCheat_CurRoundIndex)
            {
                return true;
            }
            return false;
        }
        public void Init(BattleModule module)
        {
            _AntiCheat_CurRoundIndex = 0;
            mBattleInfo = module.BattleInfo;
            mFightScene = module.Scene;
            mBattleModule = module;
            //---------------------------------------请求战斗时生成随机种子-----------------------------------//  
            ulong seed = mBattleInfo.RandomSeed;
            ulong Second = mBattleInfo.Second;

            // PVP seeds three separate streams (battle, enemy position, own position) with the
            // same seed and second; other modes seed only the battle stream.
            if (mBattleModule.BattleType == BattleTypeEnum.Pvp)
            {
                SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_Battle).SetRandomSeed(seed, Second);
                SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_Enemy_Position).SetRandomSeed(seed, Second);
                SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_My_Position).SetRandomSeed(seed, Second);
                if (mBattleInfo.PvpInitData != null)
                {
                    PVPInitData data = mBattleInfo.PvpInitData;
                    mPVPDisplayEnmey = data.IsVisible;
                    // Only the first PVP round is known at start; SetPvpRoundInfo appends later
                    // rounds.
                    mRoundStepList.Add(data.PvpStepNum);
                    mPvpRoundTimeList.Add(data.Deadline);
                    mPvpRoundEnemyTimeList.Add(data.TargetDeadline);
                }
            }
            else
            {
                SuperRandom.GetInstance(SuperRandom.ERandomType.Battle).SetRandomSeed(seed, Second);
                //---------------------------------------处理服务器传来的数据-----------------------------------//   
                int len = mBattleInfo.StepsNum.Count ;
                for (int i = 0; i < len; i++)
                {
                    mRoundStepList.Add(mBattleInfo.StepsNum[i]);
                }
            }

            // Requires at least one entry in mRoundStepList, or indexing round 0 throws.
            SetStepNum(mRoundStepList[_AntiCheat_CurRoundIndex], true);
        }
        public void Release()
        {
            mBattleInfo = null;
            mFightScene = null;
            mBattleModule = null;
            // The lists end up null, so another Init on this instance cannot refill them.
            if (mRoundStepList != null)
                mRoundStepList.Clear();
            mRoundStepList = null;

            if (mPvpRoundTimeList != null)
                mPvpRoundTimeList.Clear();
            mPvpRoundTimeList = null;

            if (mPvpRoundEnemyTimeList != null)
                mPvpRoundEnemyTimeList.Clear();
            mPvpRoundEnemyTimeList = null;
        }

        public void SetPvpRoundInfo(Res_CS_RoundOutcome info)
        {
            mPvpRoundInfo = info;
            RoundStepList.Add(info.SelfStep);
            PvpRoundTimeList.Add(info.SelfEndTime);
            PvpRoundEnemyTimeList.Add(info.TargetEndTime);
            mPVP_My_Heart = info.SelfHp;
            mPVP_Enemy_Heart = info.TargetHp;
            PVPDisplayEnmey = info.IsVisible;
            mPVP_EnemyRoundInitStep = info.TargetStep;
            // CheckBattleOver has already advanced the index: with the initial entry at 0 and this
            // outcome appended at 1, round 1 reads its own step count.
            SetStepNum(((int)mRoundStepList[_AntiCheat_CurRoundIndex]), true);
        }
        public bool CheckBattleOver(EnumFightCamp camp)
        {
            // camp is the side checked for elimination; while it still has units, false is
            // returned and nothing changes.
            if (mFightScene.mCampFightUnitCamp[camp].Count > 0)
            {
                return false;
            }
            switch (mBattleModule.BattleType)
            {
                case BattleTypeEnum.Dungeon:
                case BattleTypeEnum.Tower:
                case BattleTypeEnum.Daily:
                case BattleTypeEnum.TiantiPvp:
                    {
                        if (camp == EnumFightCamp.Enemy)
                        {

                            UnityEngine.Debug.Log("取得一个回合的胜利");

                            // With TurnNum 3, emptying the enemy at indices 0 and 1 moves to the
                            // next round and reloads steps; at index 2 the battle is won.
                            if (_AntiCheat_CurRoundIndex < mBattleInfo.TurnNum - 1)
                            {
                                _AntiCheat_CurRoundIndex++;
                                SetStepNum((int)mRoundStepList[_AntiCheat_CurRoundIndex], true);
                                MessageController.Instance.SendNotification("ROUND_END", this);
                                mFightScene.ChangeSceneState(FightScene.EFightSceneState.Wait);
                            }
                            else
                            {
                                UnityEngine.Debug.Log("最终的胜利");
                                mFightScene.GameOver(true);
                            }

                            return true;
                        }
                        else
                        {
                            // An emptied player camp ends the battle as a loss, and the method
                            // still returns true below.
                            UnityEngine.Debug.Log("失败");
                            mFightScene.GameOver(false);
                        }

                    }
                    break;

                case BattleTypeEnum.MazemMap:
                    {
                        // The result is a win exactly when the enemy camp is the one emptied.
                        mFightScene.GameOver(camp == EnumFightCamp.Enemy);
                    }
                    break;
                case BattleTypeEnum.Pvp:
                    {
                        
                        bool bIsTwoHeart = false;

                        // With the enemy at 1 heart, an emptied enemy camp ends the match as a
                        // win; with the enemy at 2, only the round ends.
                        if ((mPVP_Enemy_Heart == 1 && camp == EnumFightCamp.Enemy)
                            || (mPVP_My_Heart == 1 && camp == EnumFightCamp.Player))
                        {
                            bIsTwoHeart = true;
                        }
                        if (bIsTwoHeart)
                        {
                            mFightScene.GameOver(camp == EnumFightCamp.Enemy);
                        }
                        else
                        {
                            // Hearts are not reduced here; SetPvpRoundInfo takes them from the
                            // server's round outcome.
                            mFightScene.ChangeSceneState(FightScene.EFightSceneState.Over);
                            ModuleManager.Instance.GetModule<BattleModule>().PVPRoundEnd(camp == EnumFightCamp.Enemy);
                            // Moving the index on makes the next SetPvpRoundInfo read the new
                            // round's step entry and IsReadyNextRound_PVP compare against it.
                            _AntiCheat_CurRoundIndex++;
                        }
                    }
                    break;
            }
            // Battle types not listed above also return true without acting.
            return true;
        }
    }
}

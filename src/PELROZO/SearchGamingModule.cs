/*
 * Runs the search-gameplay battle on the current FightScene. Battle and AddStep reuse existing
 * own-side units by sending them back to their start positions. When that side is empty, they have
 * BattleModule create the units from the server's MonsterTemp list instead. Battle then creates
 * enemies and sends "START_BATTLE", while AddStep asks BattleModule to add steps. RunNextMapPiont
 * hands the battle results to TreasureMapModule and reopens TreasureFightMapUI, clearing all fight
 * units on a loss. OnLoad caches BattleModule and the scene, so it must run before Battle or
 * AddStep.
 */
using System.Collections.Generic;
using ProtoMessage;
using Google.Protobuf.Collections;

namespace PELROZO
{
    public class SearchGamingModule : BaseObject, IUpdate
    {
        #region 其他

        private enum SearchState
        {
            /// <summary>
            ///     摆阵
            /// </summary>
            embattle,

            /// <summary>
            ///     开始消怪
            /// </summary>
            start_eliminate,

            /// <summary>
            ///     正在消怪
            /// </summary>
            do_eliminate,

            /// <summary>
            ///     结束消怪
            /// </summary>
            end_eliminate,

            /// <summary>
            ///     等待开终端
            /// </summary>
            wait_open_ui,

            /// <summary>
            ///     结束
            /// </summary>
            end
        }

        #endregion

        #region 方法 - 公开

        #endregion

        #region Override父类方法

        protected override void OnLoad()
        {
            base.OnLoad();
            mBattleModule = ModuleManager.Instance.GetModule<BattleModule>();
            // The scene is captured once at load and not re-read on each call.
            mFightScene = SceneManager.Instance.CurrentScene as FightScene;
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            mBattleModule = null;
            // The collections are cleared and then set to null, so after release they are null.
            if (mTop3Monster != null)
                mTop3Monster.Clear();

            if (mWaitDeleteMonster != null)
                mWaitDeleteMonster.Clear();

            if (mRetainMonster != null)
                mRetainMonster.Clear();

            mTop3Monster = null;
            mWaitDeleteMonster = null;
            mRetainMonster = null;
        }

        #endregion

        #region 属性 - 公开

        #endregion

        #region 私有

        #endregion

        #region 数据缓存

        #endregion

        #region 变量

        private const int POS_TOP = 3; //职业底下有几个

        private FightScene mFightScene;
        private BattleModule mBattleModule;
        private List<FightUnit> mMonsterList;
        private List<FightUnit> mRetainMonster;
        private Dictionary<ECareerTypeID, List<FightUnit>> mTop3Monster;
        private List<FightUnit> mWaitDeleteMonster;
        /// <summary>
        /// Defaults to embattle, the first enum member, and OnUpdate returns at once for that
        /// state.
        /// </summary>
        private SearchState mSearchState;

        private float mTimer;

        #endregion

        public SearchGamingModule()
        {
            AutoRegisterToModuleManager = true;
            mTop3Monster = new Dictionary<ECareerTypeID, List<FightUnit>>();
            mWaitDeleteMonster = new List<FightUnit>();
            mRetainMonster = new List<FightUnit>();
        }

        public bool RegistedUpdate { get; set; }

        public void OnUpdate(float deltaTime)
        {
            if (mSearchState == SearchState.end || mSearchState == SearchState.embattle)
                return;
            var count = mWaitDeleteMonster.Count;
            switch (mSearchState)
            {
                case SearchState.wait_open_ui:
                    // mTimer gathers seconds only while in wait_open_ui, and resets to 0 when the
                    // page opens.
                    mTimer += deltaTime;
                    // Example: at 60 fps, deltaTime is about 0.0167, so about 72 frames pass
                    // before 1.2 is reached.
                    if (mTimer >= 1.2f)
                    {
                        mTimer = 0;
                        UIManager.ShowPage<TreasureFightMapUI>();
                        // Moving to end stops further updates, so the page opens once per wait.
                        mSearchState = SearchState.end;
                    }
                    break;
            }
        }

        public void Battle(RepeatedField<MonsterTemp> monsterInfos, RepeatedField<MonsterTemp> selfMonsterInfos)
        {
            //创建我方怪物
            var selfUnits = mFightScene.mCampFightUnitCamp[EnumFightCamp.Self];
            // Units kept from a previous round are reset rather than rebuilt. selfMonsterInfos is
            // used only when the own side is empty.
            var len = selfUnits.Count;
            // The else belongs to this if, not to the for loop.
            if (len > 0)
                for (var i = 0; i < len; i++)
                    selfUnits[i].BackInitPosition();
            else
                mBattleModule.CreateSelfMonster_SearchGaming(selfMonsterInfos);

            //创建敌方怪物
            mBattleModule.CreateEnemyMonster_SearchGaming(monsterInfos);

            //进入战斗流程
            MessageController.Instance.SendNotification("START_BATTLE", this);
        }

        #region 方法 - 私有

        #endregion

        /// <summary>
        /// Mirrors Battle's own-side setup but creates no enemies and sends no "START_BATTLE".
        /// </summary>
        public void AddStep(int stepNum, RepeatedField<MonsterTemp> selfMonsterInfos)
        {
            var selfUnits = mFightScene.mCampFightUnitCamp[EnumFightCamp.Self];
            var len = selfUnits.Count;
            if (len > 0)
                for (var i = 0; i < len; i++)
                    selfUnits[i].BackInitPosition();
            else
                mBattleModule.CreateSelfMonster_SearchGaming(selfMonsterInfos);
            // The step request comes after the own side is ready, so BattleModule works with
            // placed or freshly created units.
            mBattleModule.AddStepForSearchGaming(stepNum);
        }

        public void RunNextMapPiont(RepeatedField<GoodsItem> mGoodeItems, bool isWin)
        {
            // On a loss every fight unit is cleared, so the next Battle or AddStep recreates the
            // own side. On a win the units stay and are only sent back to their start positions.
            if (!isWin)
                mFightScene.ClearAllFightUnit();
            ModuleManager.Instance.GetModule<TreasureMapModule>().BattleEndSetRes(mGoodeItems, isWin);
            // The map page is shown right away here, without the 1.2-second wait_open_ui delay.
            UIManager.ShowPage<TreasureFightMapUI>();
        }
    }
}

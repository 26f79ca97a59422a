/*
 * Drives the phase changes of a boss battle. Each ChangeBattleState call broadcasts the new
 * EBossBattleState under UPDATE_BOSSBATTLE_STATE and then does state-specific work. For
 * CallMonster it moves every own-side unit of the current FightScene into the FilterOut state and
 * asks BattleModule for a search-gaming step of 0; for ShowBattle it sends "START_BATTLE".
 * SaveMonster ends the battle through BattleModule and then switches to ShowBattle.
 * HasBossBattleFormation is a stored flag that nothing here reads, and OnUpdate does nothing.
 */
namespace PELROZO
{
    public class BossBattleModule : BaseObject, IUpdate
    {
        /// <summary>
        ///     Boss战状态
        /// </summary>
        public enum EBossBattleState
        {
            /// <summary>
            ///     初始化召唤怪物
            /// </summary>
            InitCallMonster,

            /// <summary>
            ///     召唤怪物
            /// </summary>
            CallMonster,

            /// <summary>
            ///     显示战斗
            /// </summary>
            ShowBattle
        }

        public const string UPDATE_BOSSBATTLE_STATE = "UPDATE_BOSSBATTLE_STATE";

        private bool mHasBossBattleFormation;

        public BossBattleModule()
        {
            AutoRegisterToModuleManager = true;
        }

        public bool HasBossBattleFormation
        {
            get { return mHasBossBattleFormation; }

            set { mHasBossBattleFormation = value; }
        }

        public bool RegistedUpdate { get; set; }

        public void OnUpdate(float deltaTime)
        {
        }

        protected override void OnLoad()
        {
            base.OnLoad();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        public void ChangeBattleState(EBossBattleState state)
        {
            // The notification goes out before the state-specific work, so listeners see the new
            // state before units change or the battle starts.
            MessageController.Instance.SendNotification(
                UPDATE_BOSSBATTLE_STATE, this,
                state);
            if (state == EBossBattleState.CallMonster)
            {
                // The current scene must be a FightScene; otherwise fightScene is null and the
                // next line throws.
                var fightScene = SceneManager.Instance.CurrentScene as FightScene;
                var selfUnits = fightScene.mCampFightUnitCamp[EnumFightCamp.Self];
                var selfUnitsCount = selfUnits.Count;
                if (selfUnitsCount > 0)
                {
                    for (var i = 0; i < selfUnitsCount; ++i)
                    {
                        var selfUnit = selfUnits[i];
                        var controller = selfUnit.Controller as FightController;
                        // Units already in FilterOut are skipped, so ChangeState is not re-entered
                        // for them.
                        if (controller.CurrStateType != EnumUnitStateType.FilterOut)
                            controller.ChangeState(EnumUnitStateType.FilterOut);
                    }
                }

                // The step request follows the unit loop, so it runs after every own-side unit has
                // been filtered out.
                ModuleManager.Instance.GetModule<BattleModule>().AddStepForSearchGaming(0);
            }
            else if (state == EBossBattleState.ShowBattle)
            {
                MessageController.Instance.SendNotification("START_BATTLE", this);
            }
        }

        public void SaveMonster()
        {
            // The end request is issued before the ShowBattle switch, so "START_BATTLE" is sent
            // after it.
            ModuleManager.Instance.GetModule<BattleModule>().ReqBattleEnd(true, 0);
            ChangeBattleState(EBossBattleState.ShowBattle);
        }
    }
}

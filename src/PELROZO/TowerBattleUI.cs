/*
 * Tower battle HUD showing both sides' battle power, the enemy unit count and the player's current
 * and maximum count. OnAwake subscribes to four MessageController notifications and finds the text
 * widgets. OnActive takes a BattleModule as its data and fills every display from it. After that,
 * updates come only through the notification handlers, and each casts Notification.Content to the
 * type it expects. OnRelease unsubscribes the same four names. Each method first checks its XLua
 * bridge and, when one is set, runs the Lua replacement instead.
 */
namespace PELROZO {
    public class TowerBattleUI : BasePanel {
        private UnityEngine.UI.Text mTextMyPower;

        private UnityEngine.UI.Text mTextEnemyPower;

        private UnityEngine.UI.Text mTextEnemyNumber;

        private MyHeroNumberWidget mTextMyNumber;

        /// <summary>
        /// Set in OnActive from the page data and read only there, to fill the initial values.
        /// </summary>
        private BattleModule mBattleModule;

        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_OnUpdate;

        private static XLua.DelegateBridge __Hotfix0_OnAwake;

        private static XLua.DelegateBridge __Hotfix0_OnRelease;

        private static XLua.DelegateBridge __Hotfix0_OnActive;

        private static XLua.DelegateBridge __Hotfix0_OnHide;

        private static XLua.DelegateBridge __Hotfix0_UpdateMyPowerHandler;

        private static XLua.DelegateBridge __Hotfix0_UpdateEnemyPowerHandler;

        private static XLua.DelegateBridge __Hotfix0_UpdateMyMonsterCountHandler;

        private static XLua.DelegateBridge __Hotfix0_UpdateEnemyMonsterCountHandler;

        /// <summary>
        /// Loads the panel from "Game/BattleUI/TowerBattleUI" under the given parent.
        /// </summary>
        public TowerBattleUI(UnityEngine.Transform parentTransform) : base(parentTransform, "Game/BattleUI/TowerBattleUI") {
            XLua.DelegateBridge a = _c__Hotfix0_ctor;
            if (a != null) {
                a.__Gen_Delegate_Imp6(this, parentTransform);
            }
        }

        /// <summary>
        /// Without a bridge this adds nothing to the base update.
        /// </summary>
        public override void OnUpdate() {
            XLua.DelegateBridge a = __Hotfix0_OnUpdate;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                base.OnUpdate();
            }
        }

        protected override void OnAwake(object data = null) {
            XLua.DelegateBridge a = __Hotfix0_OnAwake;
            if (a != null) {
                a.__Gen_Delegate_Imp6(this, data);
            } else {
                // The base receives null rather than the incoming data.
                base.OnAwake(null);
                // Each notification name subscribed here has a matching removal in OnRelease.
                MessageController.Instance.AddNotification("MY_BATTLE_POWER_UPDATE", new ControllerHandler(this.UpdateMyPowerHandler), false);
                MessageController.Instance.AddNotification("ENEMY_BATTLE_POWER_UPDATE", new ControllerHandler(this.UpdateEnemyPowerHandler), false);
                MessageController.Instance.AddNotification("UPDATE_MY_MONSTER_COUNT", new ControllerHandler(this.UpdateMyMonsterCountHandler), false);
                MessageController.Instance.AddNotification("UPDATE_ENEMY_MONSTER_COUNT", new ControllerHandler(this.UpdateEnemyMonsterCountHandler), false);
                mTextMyPower = Utilities.GetChild<UnityEngine.UI.Text>(mTransform, "TextMyPower", null);
                mTextEnemyPower = Utilities.GetChild<UnityEngine.UI.Text>(mTransform, "TextEnemyPower", null);
                mTextEnemyNumber = Utilities.GetChild<UnityEngine.UI.Text>(mTransform, "TextEnemyNumber", null);
                mTextMyNumber = Utilities.GetChild<MyHeroNumberWidget>(mTransform, "MyHeroCount", null);
            }
        }

        protected override void OnRelease() {
            XLua.DelegateBridge a = __Hotfix0_OnRelease;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                base.OnRelease();
                // A new delegate for the same method and instance compares equal to the one added
                // in OnAwake, because .NET delegates compare by target and method.
                MessageController.Instance.RemoveNotification("MY_BATTLE_POWER_UPDATE", new ControllerHandler(this.UpdateMyPowerHandler));
                MessageController.Instance.RemoveNotification("ENEMY_BATTLE_POWER_UPDATE", new ControllerHandler(this.UpdateEnemyPowerHandler));
                MessageController.Instance.RemoveNotification("UPDATE_MY_MONSTER_COUNT", new ControllerHandler(this.UpdateMyMonsterCountHandler));
                MessageController.Instance.RemoveNotification("UPDATE_ENEMY_MONSTER_COUNT", new ControllerHandler(this.UpdateEnemyMonsterCountHandler));
            }
        }

        protected override void OnActive(object data = null) {
            XLua.DelegateBridge a = __Hotfix0_OnActive;
            if (a != null) {
                a.__Gen_Delegate_Imp6(this, data);
            } else {
                base.OnActive(null);
                // data must be a BattleModule, since the following lines read from it without a
                // null check.
                this.mBattleModule = (data as BattleModule);
                mTextMyPower.text = mBattleModule.GetBattlePower(EnumFightCamp.Self).ToString();
                mTextEnemyPower.text = mBattleModule.GetBattlePower(EnumFightCamp.Enemy).ToString();
                mTextEnemyNumber.text = mBattleModule.GetMonsterCount_enemy.ToString();
                // The maximum is set before the current count; for example, a retain number of 5
                // and then a current count of 3.
                mTextMyNumber.SetMaxNumber(mBattleModule.GetMonsterRetainNum);
                mTextMyNumber.SetCurNumber(mBattleModule.GetMonsterCount_my);
            }
        }

        protected override void OnHide() {
            XLua.DelegateBridge a = __Hotfix0_OnHide;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                base.OnHide();
            }
        }

        private void UpdateMyPowerHandler(Notification handler) {
            XLua.DelegateBridge a = __Hotfix0_UpdateMyPowerHandler;
            if (a != null) {
                a.__Gen_Delegate_Imp6(this, handler);
            } else {
                // Content is unboxed to long, so it must hold a boxed long; a boxed int would fail
                // this cast.
                long val = (long)handler.Content;
                mTextMyPower.text = val.ToString();
            }
        }

        private void UpdateEnemyPowerHandler(Notification handler) {
            XLua.DelegateBridge a = __Hotfix0_UpdateEnemyPowerHandler;
            if (a != null) {
                a.__Gen_Delegate_Imp6(this, handler);
            } else {
                long val = (long)handler.Content;
                mTextEnemyPower.text = val.ToString();
            }
        }

        private void UpdateMyMonsterCountHandler(Notification handler) {
            XLua.DelegateBridge a = __Hotfix0_UpdateMyMonsterCountHandler;
            if (a != null) {
                a.__Gen_Delegate_Imp6(this, handler);
            } else {
                // Content is an int array with the current count first and the maximum second, for
                // example {3, 5}. This is the reverse of the order OnActive sets them in.
                int[] val = (int[])handler.Content;
                mTextMyNumber.SetCurNumber(val[0]);
                mTextMyNumber.SetMaxNumber(val[1]);
            }
        }

        private void UpdateEnemyMonsterCountHandler(Notification handler) {
            XLua.DelegateBridge a = __Hotfix0_UpdateEnemyMonsterCountHandler;
            if (a != null) {
                a.__Gen_Delegate_Imp6(this, handler);
            } else {
                // The enemy count arrives as a boxed int, unlike the long power values.
                int val = (int)handler.Content;
                mTextEnemyNumber.text = val.ToString();
            }
        }
    }
}

/*
 * Shows a pop-up list with one row per combat statistics entry, taken from the GameOverInfo that
 * is passed in as the page data. Each row is a CollectHurtUIItem instance made from a prefab and
 * placed under the grid. OnAwake wires up the close button, finds the grid and fills the rows.
 * OnHide hands the rows back to GameObjectManager, and OnRelease drops the list. Each method first
 * checks its static XLua bridge; when Lua has set one, only that replacement runs instead of the
 * C# body.
 */
namespace PELROZO {
    public class CollectHurtUI : BaseUI {
        private UnityEngine.UI.GridLayoutGroup mGrid;

        private string mItemName = "Prefab/UI/Game/CollectHurtUIItem";

        /// <summary>
        /// Holds every row that ShowInfo creates, so ClearItem can release them. The list is
        /// created lazily on the first ShowInfo call.
        /// </summary>
        private System.Collections.Generic.List<UnityEngine.GameObject> mItemList;

        /// <summary>
        /// These static bridges stay null unless Lua assigns a replacement; a set bridge fully
        /// takes over its matching method.
        /// </summary>
        private static XLua.DelegateBridge _c__Hotfix0_ctor;

        private static XLua.DelegateBridge __Hotfix0_OnAwake;

        private static XLua.DelegateBridge __Hotfix0_OnActive;

        private static XLua.DelegateBridge __Hotfix0_OnHide;

        private static XLua.DelegateBridge __Hotfix0_OnRelease;

        private static XLua.DelegateBridge __Hotfix0_ShowInfo;

        private static XLua.DelegateBridge __Hotfix0_ClearItem;

        private static XLua.DelegateBridge __Hotfix0_CreateItem;

        private static XLua.DelegateBridge __Hotfix0_OnClick;

        /// <summary>
        /// Sets up a pop-up page with no collider and a blurred background. The constructor bridge
        /// runs after this C# setup rather than in place of it, so uiPath and the blur setting are
        /// applied either way.
        /// </summary>
        public CollectHurtUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None) {
            uiPath = "Prefab/UI/Game/CollectHurtUI";
            SetUseBlurBg();
            XLua.DelegateBridge a = _c__Hotfix0_ctor;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            }
        }

        protected override void OnAwake() {
            XLua.DelegateBridge a = __Hotfix0_OnAwake;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                base.OnAwake();
                Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "CloseButton", new UnityEngine.Events.UnityAction(OnClick));
                mGrid = Utilities.GetChild<UnityEngine.UI.GridLayoutGroup>(mTransform, "Grid", null);
                // ShowInfo reads this.data, so the page data must already be set when awake runs.
                ShowInfo();
            }
        }

        protected override void OnActive() {
            XLua.DelegateBridge a = __Hotfix0_OnActive;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                base.OnActive();
                Utilities.PlayUIOpenEffect(mTransform, null);
            }
        }

        protected override void OnHide() {
            XLua.DelegateBridge a = __Hotfix0_OnHide;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                base.OnHide();
                // Releasing rows on hide means a hidden page holds none of its row objects.
                ClearItem();
            }
        }

        protected override void OnRelease() {
            XLua.DelegateBridge a = __Hotfix0_OnRelease;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
            } else {
                base.OnRelease();
                // This relies on ShowInfo having created the list during awake.
                mItemList.Clear();
                mItemList = null;
            }
        }

        private void ShowInfo() {
            XLua.DelegateBridge a = __Hotfix0_ShowInfo;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
                return;
            }
            if (mItemList == null) {
                mItemList = new System.Collections.Generic.List<UnityEngine.GameObject>();
            }
            // The as cast gives null for any other data type, and the next line reads from the
            // result, so data must be a GameOverInfo.
            GameOverInfo gameOverInfo = this.data as GameOverInfo;
            // A null list shows no rows; an empty list also leaves the grid empty.
            if (gameOverInfo.mCollectInfoList == null) {
                return;
            }
            int count = gameOverInfo.mCollectInfoList.Count;
            for (int i = 0; i < count; i++) {
                // Entries with CardPID 0 get no row, so entries with PIDs 12, 0 and 7 produce two
                // rows.
                if (gameOverInfo.mCollectInfoList[i].CardPID == 0) {
                    continue;
                }
                CollectHurtUIItem hurtUIItem = CreateItem();
                mItemList.Add(hurtUIItem.gameObject);
                // Setting transform.parent keeps the world transform, which can change the local
                // scale, so the scale is forced back to one right after.
                hurtUIItem.transform.parent = mGrid.transform;
                hurtUIItem.transform.localScale = UnityEngine.Vector3.one;
                // The row also gets the whole GameOverInfo, because its bars are scaled against
                // the maxima stored there.
                hurtUIItem.Show(gameOverInfo, gameOverInfo.mCollectInfoList[i]);
            }
        }

        private void ClearItem() {
            XLua.DelegateBridge a = __Hotfix0_ClearItem;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
                return;
            }
            if (mItemList != null) {
                foreach (UnityEngine.GameObject item in mItemList) {
                    // Each row goes back through GameObjectManager, the same manager that
                    // instantiated it in CreateItem.
                    GameFramework.GameObjectManager.Instance.ReleaseGameObject(item, false);
                }
                // The list is cleared after the loop, not during it, so it is never modified while
                // being enumerated.
                mItemList.Clear();
            }
        }

        private CollectHurtUIItem CreateItem() {
            XLua.DelegateBridge a = __Hotfix0_CreateItem;
            if (a != null) {
                return a.__Gen_Delegate_Imp238(this);
            }
            // The lambda runs immediately: it instantiates the prefab at mItemName and renames the
            // instance to that path. Utilities.GetComponent then fetches the CollectHurtUIItem
            // from it.
            return Utilities.GetComponent<CollectHurtUIItem>(((System.Func<UnityEngine.GameObject>)(
                        () => {
                            UnityEngine.GameObject gameObject = GameFramework.GameObjectManager.Instance.InstantiatePrefab(mItemName);
                            gameObject.name = mItemName;
                            return gameObject;
                        }
                    ))());
        }

        private void OnClick() {
            XLua.DelegateBridge a = __Hotfix0_OnClick;
            if (a != null) {
                a.__Gen_Delegate_Imp7(this);
                return;
            }
            // Instead of separate callbacks per button, the handler switches on the name of the
            // object the EventSystem currently has selected; with no selection it does nothing.
            UnityEngine.GameObject currentSelectedGameObject = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
            if (null == currentSelectedGameObject) {
                return;
            }
            string name;
            switch ((name = currentSelectedGameObject.name)) {
                case "CloseButton":
                    // The page closes only after the close effect finishes, through its callback.
                    Utilities.PlayUICloseEffect(mTransform, () => { UIManager.ClosePage(this); });
                    break;
            }
        }
    }
}

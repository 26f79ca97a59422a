/*
 * Shows a pop-up with today's PVP reward box: its localized name, today's wins against the wins it
 * needs, and one cell per reward item. The box info is read once from the PVP module in OnAwake
 * and reused by every later OnActive. Each activation fills the texts at once and rebuilds the
 * reward grid after the open effect ends. A click anywhere on the page's root object plays the
 * close effect and then closes the page.
 */
using GameFramework;
using UnityEngine;
using UnityEngine.UI;

public class PVPDailyRewardTipUI : BaseUI
{
    private Text mName;
    private Text mCondition;
    private GridLayoutGroup mRewardItemGrid;
    private string REWARD_ITEM_CELL_PATH = "Prefab/UI/BagUI/ItemCellForRewardDialog";
    private EventTriggerListener listener;
    private PVPModule mPvpModule;
    /// <summary>
    /// Fetched only in OnAwake. If the module's current box changes after that, later showings
    /// still display the first one.
    /// </summary>
    private ProtoMessage.TodayPVPBox mDailyPvpBoxInfo;

    public PVPDailyRewardTipUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/PVPDailyRewardBoxTipUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        mName = Utilities.GetChild<Text>(mTransform, "Text_name");
        mCondition = Utilities.GetChild<Text>(mTransform, "Text_tiaojian");
        mRewardItemGrid = Utilities.GetChild<GridLayoutGroup>(mTransform, "rewardGrid");
        listener = EventTriggerListener.Get(mGameObject);
        // The listener is on the root object, so a click anywhere on the pop-up closes it.
        listener.onClick += this.OnClickUI;

        mPvpModule =
            ModuleManager.Instance.GetModule<PVPModule>();

        mDailyPvpBoxInfo = mPvpModule.GetCurPvpBoxInfo();
    }

    protected override void OnActive()
    {
        mName.text = Utilities.GetLanguage(mDailyPvpBoxInfo.BoxName);
        // The format receives the module's win count for today and the box's required wins, for
        // example 2 and 5.
        mCondition.text = string.Format(Utilities.GetLanguage("pvp_035"),
            mPvpModule.mTodayWinTime, mDailyPvpBoxInfo.WinnerTime);

        base.OnActive();
        // Reward cells are built only after the open effect finishes. Cells left from earlier
        // activations are removed from the grid before the new ones are added.
        Utilities.PlayUIOpenEffect(mTransform,delegate
        {
            // Cells from earlier activations are destroyed. Object.Destroy takes effect at the end
            // of the frame, so childCount stays the same while this loop runs.
            for (int c = mRewardItemGrid.transform.childCount - 1; c >= 0; c--)
            {
                UnityEngine.Object.Destroy(mRewardItemGrid.transform.GetChild(c).gameObject);
            }
            //奖励
            for (int i = 0, count = mDailyPvpBoxInfo.Items.Count; i < count; i++)
            {
                GameObject obj = GameObjectManager.Instance.InstantiatePrefab(REWARD_ITEM_CELL_PATH);
                // Every cell gets the prefab path as its name.
                obj.name = REWARD_ITEM_CELL_PATH;
                obj.transform.SetParent(mRewardItemGrid.transform);
                // SetParent keeps the world transform by default, which can alter the local scale,
                // so the scale is reset to one.
                obj.transform.localScale = Vector3.one;
                PELROZO.ItemCellForRewardDialog rewardDialogCell = Utilities.GetComponent<PELROZO.ItemCellForRewardDialog>(obj);
                rewardDialogCell.SetData(mDailyPvpBoxInfo.Items[i]);
            }
        });
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    public void OnClickUI(GameObject go)
    {
        Utilities.PlayUICloseEffect(mTransform, () => UIManager.ClosePage(this));
    }
}

/*
 * Popup window with five ranking tabs, each backed by a ranking panel that is created inside
 * PanelContainer the first time its tab is used and kept in mAllPanels under the button name. The
 * ranking type passed as open data picks the tab that starts selected. OnActive shows that tab's
 * panel without initialising it, then initialises it once the open effect finishes. Later tab
 * clicks initialise a panel only when it is first created. Hiding the window hides and drops every
 * panel and clears the cell pools of three cell prefabs.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RankUI : BaseUI {
    private Button mCloseButton;
    /// <summary>
    /// Panels keyed by button name; each is created at most once until OnHide clears the
    /// dictionary.
    /// </summary>
    private Dictionary<string, BaseRankPanel> mAllPanels = new Dictionary<string, BaseRankPanel>();
    /// <summary>
    /// The panel most recently shown; OnActive initialises it after the open effect.
    /// </summary>
    private BaseRankPanel curActivePanel;
    private Transform mPanelContainer;
    private List<Button> mItemButtonList;
    private GameObject mChoseObj;
    private ERankingType mRankingType;
    /// <summary>
    /// Index into mItemButtonList of the tab that starts selected.
    /// </summary>
    private int mRanking;

    public RankUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None) {
        uiPath = "Prefab/UI/RankUI/RankUI";
        SetUseBlurBg();
    }

    protected override void OnAwake() {
        base.OnAwake();
        // The indexes follow the order the buttons are added below: mt 0, tower 1, high 2, pvp 3,
        // union 4. Pvp and PvpLast both open the pvp tab, and any other type leaves mRanking
        // unchanged.
        mRankingType = (ERankingType)data;
        switch (mRankingType) {
            case ERankingType.Mt:
                mRanking = 0;
                break;
            case ERankingType.Pvp:
                mRanking = 3;
                break;
            case ERankingType.Tower:
                mRanking = 1;
                break;
            case ERankingType.PvpLast:
                mRanking = 3;
                break;
            case ERankingType.High:
                mRanking = 2;
                break;
            case ERankingType.Union:
                mRanking = 4;
                break;
            default:
                break;
        }
        mPanelContainer = Utilities.GetChild<Transform>(mTransform, "PanelContainer");
        mItemButtonList = new List<Button>();
        mItemButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_mt", OnClick));
        mItemButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_tower", OnClick));
        mItemButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_high", OnClick));
        mItemButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_pvp", OnClick));
        mItemButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_union", OnClick));
        // Clears every highlight, then highlights the starting tab.
        mItemButtonList[0].transform.GetChild(0).gameObject.SetActive(false);
        mItemButtonList[1].transform.GetChild(0).gameObject.SetActive(false);
        mItemButtonList[2].transform.GetChild(0).gameObject.SetActive(false);
        mItemButtonList[3].transform.GetChild(0).gameObject.SetActive(false);
        mItemButtonList[4].transform.GetChild(0).gameObject.SetActive(false);
        mItemButtonList[mRanking].transform.GetChild(0).gameObject.SetActive(true);
        // Starting mChoseObj on that button means the first ShowCells call dims nothing.
        mChoseObj = mItemButtonList[mRanking].gameObject;
        mCloseButton = Utilities.GetChild<Button>(mTransform, "Button_close", CloseBtn);
    }

    protected override void OnActive() {
        // Passing true activates the panel but leaves Initial to the callback below, so the first
        // ranking request goes out after the open animation.
        ShowCells(mChoseObj, true);
        Utilities.PlayUIOpenEffect(mTransform, () => {
            curActivePanel.Initial();
        });
    }
    protected override void OnHide() {
        base.OnHide();
        // Clearing the dictionary afterwards means a reopened window creates fresh panels.
        foreach (BasePanel basePanel in mAllPanels.Values) {
            basePanel.Hide();
        }
        mAllPanels.Clear();
        mItemButtonList.Clear();
        ScrollResourceManager.Instance.ClearScrollPool("Prefab/UI/RankUI/TowerRankCell");
        ScrollResourceManager.Instance.ClearScrollPool("Prefab/UI/RankUI/MtRankCell");
        ScrollResourceManager.Instance.ClearScrollPool("Prefab/UI/RankUI/PvpRankCell");
    }

    private void OnClick() {
        // All five tab buttons share this handler; the pressed one is identified by the selected
        // object's name.
        GameObject curGameObject = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (curGameObject != null) {
            if (curGameObject.name == "Button_pvp") {
                ShowCells(curGameObject);
            }
            else if (curGameObject.name == "Button_tower") {
                ShowCells(curGameObject);
            }
            else if (curGameObject.name == "Button_mt") {
                ShowCells(curGameObject);
            }
            else if (curGameObject.name == "Button_high") {
                ShowCells(curGameObject);
            }
            else if (curGameObject.name == "Button_union") {
                ShowCells(curGameObject);
            }
        }
    }

    /// <summary>
    /// 切换界面
    /// </summary>
    private void ShowCells(GameObject obj = null, bool isInitail = false) {
        // The pressed button is highlighted first; the old one is dimmed only when the names
        // differ.
        if (obj != null) {
            if (mChoseObj == null) {
                mChoseObj = obj;
            }
            obj.transform.GetChild(0).gameObject.SetActive(true);

            if (mChoseObj.name != obj.name) {
                mChoseObj.transform.GetChild(0).gameObject.SetActive(false);
                mChoseObj = obj;
            }
        }

        BaseRankPanel basePanel = null;
        // Every panel receives the type the window was opened with as its Active data, whichever
        // tab is shown.
        ERankingType rankType = mRankingType;

        bool isPanelNull = false;
        // Each case creates its panel on first use, and isPanelNull records that it was just
        // created.
        switch (obj.name) {
            case "Button_pvp":
                if (!mAllPanels.TryGetValue(obj.name, out basePanel)) {
                    basePanel = new PvpRankPanel(mPanelContainer);
                    mAllPanels.Add(obj.name, basePanel);
                    isPanelNull = true;
                }
                break;
            case "Button_tower":
                if (!mAllPanels.TryGetValue(obj.name, out basePanel)) {
                    basePanel = new TowerRankPanel(mPanelContainer);
                    mAllPanels.Add(obj.name, basePanel);
                    isPanelNull = true;
                }
                break;
            case "Button_mt":
                if (!mAllPanels.TryGetValue(obj.name, out basePanel)) {
                    basePanel = new MtRankPanel(mPanelContainer);
                    mAllPanels.Add(obj.name, basePanel);
                    isPanelNull = true;
                }
                break;
            case "Button_high":
                if (!mAllPanels.TryGetValue(obj.name, out basePanel)) {
                    basePanel = new HighRankPanel(mPanelContainer);
                    mAllPanels.Add(obj.name, basePanel);
                    isPanelNull = true;
                }
                break;
            case "Button_union":
                if (!mAllPanels.TryGetValue(obj.name, out basePanel)) {
                    basePanel = new UnionRankPanel(mPanelContainer);
                    mAllPanels.Add(obj.name, basePanel);
                    isPanelNull = true;
                }
                break;
            default:
                break;
        }
        if (basePanel != null) {
            // Hiding every panel, the chosen one included, before activating the chosen one leaves
            // exactly one visible.
            foreach (BaseRankPanel panel in mAllPanels.Values) {
                panel.Hide();
            }
            basePanel.Active(rankType);
            // On the opening call Initial is left to OnActive; otherwise only a new panel
            // initialises, and a revisited panel keeps its loaded rows.
            if (!isInitail) {
                if (isPanelNull) {
                    basePanel.Initial();
                }
            }
            curActivePanel = basePanel;
        }
    }

    private void CloseBtn() {
        // The page closes only after the close effect completes.
        Utilities.PlayUICloseEffect(mTransform, () => {
            UIManager.ClosePage(this);
        });
    }
}

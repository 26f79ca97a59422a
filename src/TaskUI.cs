/*
 * Shows the daily task window. On opening, it asks the task module for the task view, and the
 * TASK_VIEW reply fills a recycled scroll list plus a separate pinned cell for the UnLockAll task.
 * Notification handlers are registered in OnActive and removed in OnHide, which also drops the
 * stored button lists because the scroll cells are released. Each cell hands back its button list,
 * which is kept by task id so that TASK_FINISH and the refresh countdown can switch buttons
 * without rebuilding cells. OnUpdate ticks the countdown, and once the refresh time passes the
 * view is requested again.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class TaskUI : BaseUI
{
    private Button mCloseButton;
    private Text mTimeText;
    /// <summary>
    /// Server time of the next task refresh, compared against Utilities.ServerTime; the difference
    /// is divided by 1000 before display.
    /// </summary>
    private long mRefreshTime;
    /// <summary>
    /// Set once a future refresh time is seen; it enables the countdown in OnUpdate.
    /// </summary>
    private bool mIsRefresh;
    /// <summary>
    /// Set by ShowCells when the reply contains an UnLockAll task; SetAllTaskCell reads it to
    /// choose between showing the pinned cell and enlarging the list.
    /// </summary>
    private bool mIsUnLockAllTask;
    private float mTime;
    private const float mInterval = 0.5f;
    /// <summary>
    /// The reply's own task list; ShowCells removes the pinned task from it.
    /// </summary>
    private RepeatedField<ProtoMessage.TaskInfo> mTaskInfoList;
    private ProtoMessage.TaskInfo mAllTaskInfo;

    /// <summary>
    /// Task infos in display order, built by SortList and indexed by the scroll's cell index.
    /// </summary>
    private List<ProtoMessage.TaskInfo> mInfoList = new List<ProtoMessage.TaskInfo>();
    private List<int> mTaskPidList = new List<int>();  //任务任务id列表
    //按钮队列  int 任务id
    private List<int> mButtonGroupIndex = new List<int>();
    /// <summary>
    /// Button lists per task id, filled as cells are first refreshed; mButtonGroupIndex keeps the
    /// same ids in insertion order so SetRefreshTime can walk the dictionary by position.
    /// </summary>
    private Dictionary<int, List<Button>> mButtonGroupDic = new Dictionary<int, List<Button>>();

    private LoopVerticalScrollRect mScroll;
    private Transform mScrollListBg;
    private Transform mScrollListBgTop;
    private Transform mAllTaskTrans;
    private TaskCell mAllTaskCell;
    private Canvas mPanelCanvas;
    private EquipTipsPanel mItemTipsPanel;

    /// <summary>
    /// Copy of the pinned cell's button list, in the same index order as TaskCell.
    /// </summary>
    private List<Button> mAllButtonGroup = new List<Button>();

    private TaskModule mTaskModule;

    public TaskUI()
        : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/TaskUI/TaskUI";
        SetUseBlurBg();
    }
    protected override void OnAwake()
    {
        base.OnAwake();
        mTaskModule = ModuleManager.Instance.GetModule<TaskModule>();
        mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");
        mTimeText = Utilities.GetChild<Text>(mTransform, "Text_time");
        mItemTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        mItemTipsPanel.Hide();
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mScrollListBg = Utilities.GetChild<Transform>(mTransform, "scroll_list_bg");
        mScrollListBgTop = Utilities.GetChild<Transform>(mTransform, "Image_scroll_top");
        mAllTaskCell = Utilities.GetChild<TaskCell>(mTransform, "TaskCell_all");
        mCloseButton = Utilities.GetChild<Button>(mTransform, "Button_close", CloseBtn);
        // The pinned cell is hidden by zero scale until SetAllTaskCell decides to show it.
        mAllTaskCell.transform.localScale = Vector3.zero;
        for (int i = 1; i < 5; i++)
            mTaskPidList.Add(i);
    }

    protected override void OnActive()
    {
        // The view request is sent only after the open animation completes.
        Utilities.PlayUIOpenEffect(mTransform, () =>
        {
            mTaskModule.ReqTaskView();
        });
        // Removing each handler before adding it keeps it from being registered twice if the page
        // is activated again.
        MessageController.Instance.RemoveNotification("TASK_VIEW", ShowTaskView);
        MessageController.Instance.AddNotification("TASK_VIEW", ShowTaskView);
        MessageController.Instance.RemoveNotification("TASK_FINISH", ShowTaskFinish);
        MessageController.Instance.AddNotification("TASK_FINISH", ShowTaskFinish);
        // The main UI is hidden while this page is open and shown again in OnHide.
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        if (mIsRefresh)
        {
            // Counts mTime down; each time it drops below zero it is reset to 0.5 seconds and the
            // countdown text is redrawn, so the label updates about twice a second rather than
            // every frame.
            mTime -= Time.deltaTime;
            if (mTime < 0)
            {
                mTime = mInterval;
                SetRefreshTime();
            }
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
        ScrollResourceManager.Instance.Release();
        // Stored cell buttons belong to scroll cells that are released here, so both maps are
        // emptied together.
        mButtonGroupDic.Clear();
        mButtonGroupIndex.Clear();
        MessageController.Instance.RemoveNotification("TASK_VIEW", ShowTaskView);
        MessageController.Instance.RemoveNotification("TASK_FINISH", ShowTaskFinish);
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    private void ShowTaskView(Notification handler)
    {
        ProtoMessage.Res_TaskView mRes = (ProtoMessage.Res_TaskView)handler.Content;
        mRefreshTime = mRes.TaskRefreshTime;
        mTaskInfoList = mRes.TaskInfo;
        // ShowCells must run before SetAllTaskCell, because it pulls the pinned task out of the
        // list and sets mIsUnLockAllTask, which SetAllTaskCell reads.
        ShowCells();
        SetRefreshTime();
        SetAllTaskCell();
    }
    /// <summary>
    /// 任务完成 重新获取服务器数据
    /// </summary>
    private void ShowTaskFinish(Notification handler)
    {
        ProtoMessage.Res_FinishTask mRes = (ProtoMessage.Res_FinishTask)handler.Content;
        ProtoMessage.GoodsItem itemInfo = mRes.RewardList;
        RepeatedField<ProtoMessage.GoodsItem> goodsList = new RepeatedField<ProtoMessage.GoodsItem>();
        goodsList.Add(itemInfo);
        // Only the single reward in the reply is shown, wrapped in a one-item list.
        UIManager.ShowPage<ItemAcquiredUI>(new ItemAcquireUIParam() { GoodsItemList = goodsList, Type = 0 });
        // The claimed task's row switches from the claim button (2) to finished (1) right away,
        // before the fresh view arrives.
        if (mButtonGroupDic.ContainsKey(mRes.Id))
        {
            mButtonGroupDic[mRes.Id][1].gameObject.SetActive(true);
            mButtonGroupDic[mRes.Id][2].gameObject.SetActive(false);
        }
        // A reply Id of 999 switches the pinned cell's buttons the same way.
        if (mRes.Id == 999)
        {
            mAllButtonGroup[2].gameObject.SetActive(false);
            mAllButtonGroup[1].gameObject.SetActive(true);
        }
        // Requesting the view again rebuilds and re-sorts the list from server state.
        mTaskModule.ReqTaskView();
    }

    private void SetRefreshTime()
    {
        long intervalTime = mRefreshTime - Utilities.ServerTime;
        if (intervalTime > 0)
        {
            mIsRefresh = true;
            // For example, a difference of 90,500 gives 90 after integer division, which is passed
            // to the clock text formatter.
            long secondsLeft = intervalTime / 1000;
            mTimeText.text = string.Format(Utilities.GetLanguage("jiemi_007") + "{0}", Utilities.getTimeClockText(secondsLeft));
        }
        else
        {
            // Once the refresh time has passed, a new view is requested and every recorded row is
            // reset to show only go until the reply arrives.
            mTaskModule.ReqTaskView();
            for (int i = 0; i < mButtonGroupDic.Count; i++)
            {
                mButtonGroupDic[mButtonGroupIndex[i]][0].gameObject.SetActive(true);
                mButtonGroupDic[mButtonGroupIndex[i]][1].gameObject.SetActive(false);
                mButtonGroupDic[mButtonGroupIndex[i]][2].gameObject.SetActive(false);
                mButtonGroupDic[mButtonGroupIndex[i]][3].gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// When a pinned task exists, the cell is shown by scale and its buttons are set here,
    /// overriding the cell's own choice: claim when complete and unclaimed, claimed when already
    /// received, otherwise noFinished.
    /// </summary>
    private void SetAllTaskCell()
    {
        if (mIsUnLockAllTask)
        {
            if (mAllTaskInfo != null)
            {
                mAllTaskCell.transform.localScale = Vector3.one;
                mAllButtonGroup.Clear();
                // SetData runs first so the cell fills its texts and slider; the button choice
                // below then replaces whatever the cell picked.
                mAllButtonGroup.AddRange(mAllTaskCell.SetData(mAllTaskInfo, mItemTipsPanel, this));
                // The prototypes are looked up again here because the cell keeps its own copies
                // private.
                DailyTaskPrototype dailyTask = PrototypeManager.GetInstance().GetPrototype<DailyTaskPrototype>(mAllTaskInfo.Id);
                TaskPrototype task = PrototypeManager.GetInstance().GetPrototype<TaskPrototype>(dailyTask.mType);
                if (mAllTaskInfo.FinishNum >= task.mTerm1 && !mAllTaskInfo.IsRecv)
                {
                    for (int i = 0; i < mAllButtonGroup.Count; i++)
                    {
                        mAllButtonGroup[i].gameObject.SetActive(false);
                    }
                    mAllButtonGroup[2].gameObject.SetActive(true);
                }
                else
                {
                    for (int i = 0; i < mAllButtonGroup.Count; i++)
                    {
                        mAllButtonGroup[i].gameObject.SetActive(false);
                    }
                    mAllButtonGroup[mAllTaskInfo.IsRecv ? 1 : 3].gameObject.SetActive(true);
                }
            }
        }
        else
        {
            // Without a pinned task, the cell stays hidden, and the scroll list and its
            // backgrounds are moved and resized to take the freed space.
            mAllTaskCell.transform.localScale = Vector3.zero;
            mScroll.transform.rectTransform().anchoredPosition = new Vector2(0, -400);
            mScroll.transform.rectTransform().sizeDelta = new Vector2(832, 485);
            mScrollListBg.transform.rectTransform().anchoredPosition = new Vector2(0, -400);
            mScrollListBg.transform.rectTransform().sizeDelta = new Vector2(815, 490);
            mScrollListBgTop.transform.rectTransform().anchoredPosition = new Vector2(0, -155);
        }
    }

    private void ShowCells()
    {
        if (mScroll != null)
        {
            // Existing cells are cleared, and the refresh callback is removed before being added,
            // so repeated replies do not stack subscriptions.
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/TaskUI/TaskCell";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            for (int i = 0; i < mTaskInfoList.Count; i++)
            {
                DailyTaskPrototype dailyTask = PrototypeManager.GetInstance().GetPrototype<DailyTaskPrototype>(mTaskInfoList[i].Id);
                TaskPrototype task = PrototypeManager.GetInstance().GetPrototype<TaskPrototype>(dailyTask.mType);
                if (task.mType == (int)ExtraDailyType.UnLockAll)  //判断是否是解锁所有
                {
                    mIsUnLockAllTask = true;
                    mAllTaskInfo = mTaskInfoList[i];
                    // Removing the pinned task from the reply's list keeps it out of the sorted
                    // scroll rows.
                    mTaskInfoList.RemoveAt(i);
                }
            }
            SortList();
            // RefillCells(0) rebuilds the visible cells starting from the first entry.
            mScroll.totalCount = mInfoList.Count;
            mScroll.RefillCells(0);
        }
    }

    private void OnRefreshItemData(Transform item, int index)
    {
        // Guards against the scroll asking for an index past the current data.
        if (index >= mScroll.totalCount)
        {
            return;
        }
        if (item != null)
        {
            TaskCell taskCell = Utilities.GetComponent<TaskCell>(item.gameObject);
            if (taskCell != null)
            {
                List<Button> buttons = new List<Button>();
                buttons.AddRange(taskCell.SetData(mInfoList[index], mItemTipsPanel, this));
                // Only the first button list seen for each task id is kept; later refreshes of the
                // same id leave the stored list unchanged.
                if (!mButtonGroupDic.ContainsKey(mInfoList[index].Id))
                {
                    mButtonGroupDic.Add(mInfoList[index].Id, buttons);
                    mButtonGroupIndex.Add(mInfoList[index].Id);
                }
            }
        }
    }

    /// <summary>
    /// Builds mInfoList in three passes over a copy: claimable tasks first, then those still in
    /// progress, then the rest, which have reached the goal and been received. Each pass removes
    /// what it takes and steps i back, so the element shifted into slot i is not skipped. For
    /// example, A at 3/5, B at 5/5 unclaimed and C at 5/5 received give the order B, A, C.
    /// </summary>
    private void SortList()
    {
        mInfoList.Clear();
        List<ProtoMessage.TaskInfo> tempList = new List<ProtoMessage.TaskInfo>();
        tempList.AddRange(mTaskInfoList);
        DailyTaskPrototype dailyTask = null;
        TaskPrototype task = null;
        for (int i = 0; i < tempList.Count; i++)
        {
            dailyTask = PrototypeManager.GetInstance().GetPrototype<DailyTaskPrototype>(tempList[i].Id);
            task = PrototypeManager.GetInstance().GetPrototype<TaskPrototype>(dailyTask.mType);
            if ((tempList[i].FinishNum >= task.mTerm1) && (!tempList[i].IsRecv))    //已完成
            {
                mInfoList.Add(tempList[i]);
                tempList.RemoveAt(i);
                i--;
            }
        }
        for (int i = 0; i < tempList.Count; i++)
        {
            dailyTask = PrototypeManager.GetInstance().GetPrototype<DailyTaskPrototype>(tempList[i].Id);
            task = PrototypeManager.GetInstance().GetPrototype<TaskPrototype>(dailyTask.mType);
            if (tempList[i].FinishNum < task.mTerm1)    //进行中
            {
                mInfoList.Add(tempList[i]);
                tempList.RemoveAt(i);
                i--;
            }
        }
        for (int i = 0; i < tempList.Count; i++)     //已领奖
        {
            mInfoList.Add(tempList[i]);
        }
    }

    private void CloseBtn()
    {
        // The page closes only after the close animation completes.
        Utilities.PlayUICloseEffect(mTransform, () => { UIManager.ClosePage(this); });
    }
}

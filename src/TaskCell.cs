/*
 * Drives one row of the daily task list. SetData looks up the task's prototypes, fills the
 * description, the progress slider and the reward icon, and then shows one of four status buttons.
 * Awake must run first because it finds the child widgets and fixes the button order that every
 * index here and in TaskUI relies on. The button list is handed back to the caller, which keeps it
 * so it can flip buttons after a claim. Clicks on the go and claim buttons either leave the page
 * or ask the task module to finish the task.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using PELROZO;

public class TaskCell : MonoBehaviour
{
    private Text mDesText;
    private Image mFrameImage;
    private Slider mSlider;
    private Text mSliderText;
    private ItemCell mItemCell;
    private ItemModule mItemModule;
    private EquipTipsPanel mItemTipsPanel;

    private ProtoMessage.TaskInfo mTaskInfo;
    private DailyTaskPrototype mDailyTask;
    private TaskPrototype mTask;

    //按钮队列
    //0 go 1 finished 2 received 3 noFinish
    private List<Button> mButtonGroup = new List<Button>();
    private TaskModule mTaskModule;
    private BaseUI mUI;

    private void Awake()
    {
        mTaskModule = ModuleManager.Instance.GetModule<TaskModule>();
        mDesText = Utilities.GetChild<Text>(transform, "Text_des");
        mFrameImage = Utilities.GetChild<Image>(transform, "Image_frame");
        mFrameImage.gameObject.SetActive(false);
        mSlider = Utilities.GetChild<Slider>(transform, "Slider_task");
        mSliderText = Utilities.GetChild<Text>(transform, "Text_task");
        mItemCell = Utilities.GetChild<ItemCell>(transform, "Task_ItemCell");
        // All four buttons share BtnOnClick, which tells them apart by GameObject name, so the
        // child names must stay as written here.
        mButtonGroup.Add(Utilities.GetChild<Button>(transform, "Button_go", BtnOnClick));
        mButtonGroup.Add(Utilities.GetChild<Button>(transform, "Button_finished", BtnOnClick));
        mButtonGroup.Add(Utilities.GetChild<Button>(transform, "Button_received", BtnOnClick));
        mButtonGroup.Add(Utilities.GetChild<Button>(transform, "Button_noFinished", BtnOnClick));

        for (int i = 0; i < mButtonGroup.Count; i++)
        {
            mButtonGroup[i].gameObject.SetActive(false);
        }
        // The finished and noFinished buttons are grayed and their Button components disabled, so
        // they act only as status labels; BtnOnClick also ignores them by name.
        Utilities.SetGray(Utilities.GetChild<Image>(transform, "Button_finished"), true);
        mButtonGroup[1].enabled = false;

        Utilities.SetGray(Utilities.GetChild<Image>(transform, "Button_noFinished"), true);
        mButtonGroup[3].enabled = false;

        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
    }

    public List<Button> SetData(ProtoMessage.TaskInfo info, EquipTipsPanel panel, BaseUI ui)
    {
        mTaskInfo = info;
        mItemTipsPanel = panel;
        mUI = ui;
        mDailyTask = PrototypeManager.GetInstance().GetPrototype<DailyTaskPrototype>(mTaskInfo.Id);
        // The daily entry's mType is the key of its TaskPrototype, whose mTerm1 is the goal count;
        // if either lookup fails, the widgets keep their previous contents and the list is still
        // returned.
        mTask = mDailyTask != null ? PrototypeManager.GetInstance().GetPrototype<TaskPrototype>(mDailyTask.mType) : null;
        if (mDailyTask != null && mTask != null)
        {
            ItemPrototype rewardItem = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mDailyTask.mReward);
            mDesText.text = string.Format(Utilities.GetLanguage(mDailyTask.mDes), mTask.mTerm1);
            mSliderText.text = string.Format("{0}/{1}", mTaskInfo.FinishNum, mTask.mTerm1);
            // Progress is shown as a fraction: 3 done of a goal of 5 gives the text 3/5 and a
            // slider value of 0.6; counts above the goal give values over 1, which the Slider
            // clamps.
            mSlider.value = (float)mTaskInfo.FinishNum / (float)mTask.mTerm1;
            if (mItemCell != null)
            {
                mItemCell.SetData(mDailyTask.mReward, mDailyTask.mNum, 0, ItemClickCallBack);
            }
            ShowButtonList();
            // On the pinned "finish all" task, go is not a real destination. While it is
            // unfinished it shows the inert noFinished button instead, otherwise claim or finished.
            if (mTask.mType == (int)ExtraDailyType.UnLockAll)
            {
                mFrameImage.gameObject.SetActive(true);
                if (mButtonGroup[0].gameObject.activeSelf)
                {
                    SetBtnActive(3);
                }
                else if (!mButtonGroup[2].gameObject.activeSelf)
                {
                    SetBtnActive(1);
                }
            }
            else
            {
                mFrameImage.gameObject.SetActive(false);
            }
        }

        return mButtonGroup;
    }

    private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        // An owned reward is shown with its GoodsItem from the item module. Otherwise a bare
        // GoodsItem carrying only the template id is built, so the tips panel can still open.
        if (data != null && cell != null)
        {
            ProtoMessage.GoodsItem item;
            if (mItemModule.mQuickSelectItemDic.TryGetValue(data.mPid, out item))
            {
                mItemTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.Reward));
            }
            else
            {
                item = new ProtoMessage.GoodsItem();
                item.TemplateID = data.mPid;
                mItemTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.Reward));
            }
        }
    }

    /// <summary>
    /// 显示按钮
    ///</summary>
    private void ShowButtonList()
    {
        // Received state takes precedence over progress: a claimed task shows finished, a reached
        // goal shows the claim button, and anything else shows go.
        if (mTaskInfo.IsRecv)
        {
            SetBtnActive(1);
        }
        else if (mTaskInfo.FinishNum >= mTask.mTerm1)
        {
            SetBtnActive(2);
        }
        else
        {
            SetBtnActive(0);
        }
    }

    private void SetBtnActive(int index)
    {
        // Every button is hidden first, so only the chosen index is visible after each call.
        for (int i = 0; i < mButtonGroup.Count; i++)
        {
            mButtonGroup[i].gameObject.SetActive(false);
        }
        mButtonGroup[index].gameObject.SetActive(true);
    }

    private void BtnOnClick()
    {
        // Every button routes here, so the clicked one is read from the EventSystem's current
        // selection.
        GameObject go = EventSystem.current.currentSelectedGameObject;
        if (go != null)
        {
            if (go.name == "Button_go")
            {
                // Opens the page named by the task's jump id, then closes the owning UI that was
                // passed to SetData.
                ShowPageManager.Instance.ShowPage(mDailyTask.mJump);
                UIManager.ClosePage(mUI);
            }
            else if (go.name == "Button_received")
            {
                // The server reply comes back as the TASK_FINISH notification, which TaskUI
                // handles.
                mTaskModule.ReqFinishTask(mTaskInfo.Id);
            }
        }
    }
}

/*
 * Requests the daily task view and the achievement list, and forwards each reply as a notification
 * (TASK_VIEW, TASK_FINISH, ACHIEVE_LIST, GET_ACHIEVE_REWARD). Daily tasks and achievements share
 * one DailyTask red point. mTaskRed and mAchievementRed record which source wants it lit, and each
 * checker turns it off only when the other flag is false. A REQ_REDPOINT notification starts a
 * task view request. The achievement list is cached and replaced on every list reply, and the
 * daily task check also rereads it.
 */
using ProtoMessage;
using Google.Protobuf.Collections;
using System.Collections.Generic;

namespace PELROZO
{
    public class TaskModule : BaseObject
    {
        public static string ACHIEVE_LIST = "ACHIEVE_LIST";
        public static string GET_ACHIEVE_REWARD = "GET_ACHIEVE_REWARD";
        /// <summary>
        /// Replaced wholesale by ResAchieveList and read by IsShowRedPoint; it stays empty until
        /// the first list reply arrives.
        /// </summary>
        public RepeatedField<AchieveEntry> mAchieveEntryList;//成就列表
        /// <summary>
        /// True once a daily task is complete but unclaimed; IsShowRedPoint reads it before turning
        /// the shared point off.
        /// </summary>
        private bool mTaskRed;//日常任务红点
        private bool mAchievementRed;//成就红点

        public TaskModule()
        {
            mAchieveEntryList = new RepeatedField<AchieveEntry>();
            AutoRegisterToModuleManager = true;
        }

        protected override void OnLoad()
        {
            base.OnLoad();
            // Registered through the base class, so delivery comes through the OnNotification
            // override below rather than a delegate.
            AddNotification("REQ_REDPOINT");
            CommandManager.Register<Res_TaskViewCmd>(ResTaskView);
            CommandManager.Register<Res_FinishTaskCmd>(ResFinishTask);
            CommandManager.Register<Res_FinishTaskNoticeCmd>(ResFinishTaskNotice);
            CommandManager.Register<Res_AchieveListCmd>(ResAchieveList);
            CommandManager.Register<Res_GetAchievementRewardCmd>(ResGetAchievementReward);
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            RemoveNotification("REQ_REDPOINT");
        }

        protected override void OnNotification(Notification notify)
        {
            base.OnNotification(notify);
            // Other notification names pass through to the base handler only.
            if (notify.Name == "REQ_REDPOINT")
            {
                ReqTaskView();
            }
        }
        /// <summary>
        /// 每日任务的
        /// </summary>
        /// <param name="msg"></param>
        private void IsSwhoRedPoint(Res_TaskView msg)
        {
            // Returns before touching any flag while chapter progress is below the unlock value;
            // with unlockValue 5, pace 4 gives 4 <= 4 and returns.
            UnlockTogglePrototype protoTaskView = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(10002);
            if (PlayerSelf.Instance.mChapterPace <= protoTaskView.unlockValue - 1) return;

            DailyTaskPrototype dailyTaskProto = null;
            TaskPrototype taskProto = null;
            //发送红点信息
            RedPointModule mRedPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
            List<TaskInfo> mTaskInfgoList = new List<TaskInfo>();
            mTaskInfgoList.AddRange(msg.TaskInfo);

            for (int i = 0; i < mTaskInfgoList.Count; i++)
            {
                dailyTaskProto = PrototypeManager.GetInstance().GetPrototype<DailyTaskPrototype>(mTaskInfgoList[i].Id);
                // The daily task's mType selects the TaskPrototype whose mTerm1 is the completion
                // target.
                taskProto = PrototypeManager.GetInstance().GetPrototype<TaskPrototype>(dailyTaskProto.mType);

                // FinishNum 3 against mTerm1 3 with IsRecv false lights the point and returns
                // early, skipping the achievement check.
                if (mTaskInfgoList[i].FinishNum >= taskProto.mTerm1 && !mTaskInfgoList[i].IsRecv)
                {
                    mRedPointModule.SendIsShowRedPoint(EnumRedPointID.DailyTask, true);
                    mTaskRed = true;
                    return;
                }
            }
            // No daily task is claimable, so achievements are rechecked from the cached list,
            // which may still light the point.
            mTaskRed = false;
            IsShowRedPoint();
            // Reached with mTaskRed false, so this repeats the off signal IsShowRedPoint already
            // sent when no achievement qualified.
            if (!mAchievementRed)
            {
                mRedPointModule.SendIsShowRedPoint(EnumRedPointID.DailyTask, false);
            }
        }

        /// <summary>
        /// 成就的
        /// </summary>
        private void IsShowRedPoint()
        {
            RedPointModule mRedPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
            // An empty list falls through to mAchievementRed = false; the first entry whose
            // ProcessParam reaches its prototype's mParam1 lights the point.
            for (int i = 0; i < mAchieveEntryList.Count; i++)
            {
                AchievementPrototype prototype = PrototypeManager.GetInstance().GetPrototype<AchievementPrototype>(mAchieveEntryList[i].Id);
                if (mAchieveEntryList[i].ProcessParam >= prototype.mParam1)
                {
                    mRedPointModule.SendIsShowRedPoint(EnumRedPointID.DailyTask, true);
                    mAchievementRed = true;
                    return;
                }
            }
            mAchievementRed = false;
            if (!mTaskRed)
            {
                mRedPointModule.SendIsShowRedPoint(EnumRedPointID.DailyTask, false);
            }
        }

        #region Request
        public void ReqTaskView()
        {
            Req_TaskViewCmd cmd = new Req_TaskViewCmd();
            cmd.Send();
        }
        /// <summary>
        /// ID是日常任务表的id
        /// </summary>
        /// <param name="id"></param>
        public void ReqFinishTask(int id)
        {
            Req_FinishTaskCmd cmd = new Req_FinishTaskCmd();
            (cmd.data as Req_FinishTask).Id = id;
            cmd.Send();
        }
        public void ReqAchieveList()
        {
            // Only this request opens the connecting indicator; ResAchieveList closes it.
            UIManager.OpenConnectingUI(false);
            Req_AchieveListCmd cmd = new Req_AchieveListCmd();
            cmd.Send();
        }
        /// <summary>
        /// 领取奖励，这里的ID是成就表的ID
        /// </summary>
        /// <param name="id"></param>
        public void ReqGetAchievementReward(int id)
        {
            Req_GetAchievementRewardCmd cmd = new Req_GetAchievementRewardCmd();
            (cmd.data as Req_GetAchievementReward).Id = id;
            cmd.Send();
        }
        #endregion

        #region Response
        private void ResTaskView(Command cmd)
        {
            Res_TaskView msg = cmd.data as Res_TaskView;
            if (msg != null)
            {
                MessageController.Instance.SendNotification("TASK_VIEW", this, msg);
                IsSwhoRedPoint(msg);
            }
        }
        private void ResFinishTask(Command cmd)
        {
            Res_FinishTask msg = cmd.data as Res_FinishTask;
            if (msg != null)
            {
                MessageController.Instance.SendNotification("TASK_FINISH", this, msg);
            }
        }
        private void ResFinishTaskNotice(Command cmd)
        {
            Res_FinishTaskNotice msg = cmd.data as Res_FinishTaskNotice;
            if (msg != null)
            {
                RedPointModule mRedPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
                // Lights the point without setting mTaskRed, so the next task view check can clear
                // it.
                mRedPointModule.SendIsShowRedPoint(EnumRedPointID.DailyTask, true);
            }
        }
        private void ResAchieveList(Command cmd)
        {
            // Closed before the null check, so a reply of the wrong type still dismisses the
            // indicator.
            UIManager.CloseConnectingUI();
            Res_AchieveList msg = cmd.data as Res_AchieveList;
            if (msg != null)
            {
                // Clearing first makes the cache mirror the latest reply. The red point is
                // evaluated before ACHIEVE_LIST listeners are notified.
                mAchieveEntryList.Clear();
                mAchieveEntryList.AddRange(msg.Entries);
                IsShowRedPoint();
                MessageController.Instance.SendNotification(ACHIEVE_LIST, this, msg);
            }
        }
        private void ResGetAchievementReward(Command cmd)
        {
            Res_GetAchievementReward msg = cmd.data as Res_GetAchievementReward;
            if (msg != null)
            {
                MessageController.Instance.SendNotification(GET_ACHIEVE_REWARD, this, msg);
            }
        }
        #endregion
    }
}

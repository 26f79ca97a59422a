using System.Collections.Generic;
using Google.Protobuf.Collections;
using ProtoMessage;
using UnityEngine;

public class TaskModule : BaseObject
{
    public TaskModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();

        // Registered here and removed in OnRelease, so red-point requests are answered only while
        // the module is loaded.
        AddNotification("REQ_REDPOINT");
        CommandManager.Register<Res_TaskViewCmd>(ResTaskView);
        CommandManager.Register<Res_FinishTaskCmd>(ResFinishTask);
        CommandManager.Register<Res_FinishTaskNoticeCmd>(ResFinishTaskNotice);

    }
    protected override void OnRelease()
    {
        base.OnRelease();

        RemoveNotification("REQ_REDPOINT");
    }

    /// <summary>
    /// A red-point refresh goes through the server: ReqTaskView sends the request, and ResTaskView
    /// recomputes the red point from the reply.
    /// </summary>
    protected override void OnNotification(Notification notify)
    {
        base.OnNotification(notify);
        if (notify.Name == "REQ_REDPOINT")
        {
            ReqTaskView();
        }
    }

    private void IsSwhoRedPoint(Res_TaskView msg)
    {
        // The early return leaves the red point as it was, whatever the tasks say; pace must reach
        // unlockValue, e.g. with unlockValue 5 a pace of 4 returns here and a pace of 5 goes on.
        UnlockTogglePrototype keyProto = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(10002, true);
        if (PlayerSelf.Instance.mChapterPace <= keyProto.unlockValue - 1)
        {
            return;
        }

        DailyTaskPrototype dailyTaskProto = null;
        TaskPrototype taskProto = null;
        var redModule = ModuleManager.Instance.GetModule<RedPointModule>();
        var tasklist = new List<TaskInfo>();
        tasklist.AddRange(msg.TaskInfo);
        for (int i = 0; i < tasklist.Count; i++)
        {
            // Each task's daily prototype gives mType, which is the key of the TaskPrototype whose
            // mTerm1 is the finish threshold; a task at or over that threshold and not yet
            // received counts as claimable.
            dailyTaskProto = PrototypeManager.GetInstance().GetPrototype<DailyTaskPrototype>(tasklist[i].Id, true);
            taskProto = PrototypeManager.GetInstance().GetPrototype<TaskPrototype>(dailyTaskProto.mType, true);
            if (tasklist[i].FinishNum >= taskProto.mTerm1 && !tasklist[i].IsRecv)
            {
                // The first claimable task shows the red point and ends the scan.
                redModule.SendIsShowRedPoint(EnumRedPointID.DailyTask, true);
                return;
            }
        }
        // Reached when no task is claimable, including an empty list, so the red point is hidden.
        redModule.SendIsShowRedPoint(EnumRedPointID.DailyTask, false);

    }

    public void ReqTaskView()
    {
        Req_TaskViewCmd cmd = new Req_TaskViewCmd();
        cmd.Send();
    }

    /// <summary>
    /// 完成任务请求
    /// </summary>
    public void ReqFinishTask(int id)
    {
        // The Id is set by casting cmd.data to Req_FinishTask before sending.
        Req_FinishTaskCmd cmd = new Req_FinishTaskCmd();
        (cmd.data as Req_FinishTask).Id = id;
        cmd.Send();
    }

    /// <summary>
    /// 任务界面显示
    /// </summary>
    private void ResTaskView(Command cmd)
    {
        var res = cmd.data as Res_TaskView;
        if (res != null)
        {
            // Listeners get the whole response before the red point is recomputed; a reply of
            // another type is ignored.
            MessageController.Instance.SendNotification("TASK_VIEW", this, res);
            IsSwhoRedPoint(res);
        }
    }

    private void ResFinishTask(Command cmd)
    {
        var res = cmd.data as Res_FinishTask;
        if (res != null)
        {
            // Only relays the reply; red-point state is not touched here.
            MessageController.Instance.SendNotification("TASK_FINISH", this, res);
        }
    }

    private void ResFinishTaskNotice(Command cmd)
    {
        var res = cmd.data as Res_FinishTaskNotice;
        if (res != null)
        {
            var redModule = ModuleManager.Instance.GetModule<RedPointModule>();
            // Turns the red point on without checking any task; the next view reply can turn it
            // off again.
            redModule.SendIsShowRedPoint(EnumRedPointID.DailyTask, true);
        }
    }
}

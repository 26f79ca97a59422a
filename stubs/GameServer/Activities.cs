// Stand-in for the game's server, activities group: daily tasks (view, claim), the open-activity
// list pushed when the login completes (sign-in, online-time reward), claiming an activity reward
// (sign-in), the online-time pack and the rank lists, answered from the role's state seeded from
// seed.json (the activity* keys).
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoMessage;

namespace GameServer
{
    public sealed class ActivitySeedTask
    {
        public int id { get; set; }
        public int finishNum { get; set; }
        public bool isRecv { get; set; }
        public int reward { get; set; }
        public int num { get; set; }
    }

    public sealed class ActivitySeedPack
    {
        public int item { get; set; }
        public int num { get; set; }
        public int seconds { get; set; }
    }

    public sealed partial class Seed
    {
        public List<ActivitySeedTask> activityTasks { get; set; }
        public List<ActivitySeedPack> activitySigns { get; set; }
        public List<ActivitySeedPack> activityOnlinePacks { get; set; }
        public List<int> activityOpen { get; set; }
        public List<ActivitySeedDayTask> activityDays { get; set; }
        public List<int> activityFirstPay { get; set; }
    }

    public sealed class ActivitySeedDayTask
    {
        public int pid { get; set; }
        public int day { get; set; }
        public int step { get; set; }
        public int maxStep { get; set; }
        public int item { get; set; }
        public int num { get; set; }
    }

    public sealed partial class Role
    {
        public List<ActivitySeedTask> ActivityTasks;
        public Res_SignView ActivitySign;
        public Res_7DaysInfo ActivityDays;
        public int ActivityOnlineIndex;
        public long ActivityOnlineReadyTime;
    }

    public sealed partial class GameSocket
    {
        private const int ActivitySign = 1, ActivityOnline = 7, ActivitySevenDays = 9, ActivityFirstPay = 8;

        /// <summary>The role with its activity state, made from the seed the first time it is asked for.</summary>
        private Role ActivityRole()
        {
            Role r = Role;
            if (r == null || r.ActivityTasks != null) return r;
            Seed s = mState.Seed;
            r.ActivityTasks = (s.activityTasks ?? new List<ActivitySeedTask>()).Select(t => new ActivitySeedTask { id = t.id, finishNum = t.finishNum, isRecv = t.isRecv, reward = t.reward, num = t.num }).ToList();
            r.ActivitySign = new Res_SignView { MaxSignStep = (s.activitySigns ?? new List<ActivitySeedPack>()).Count };
            int pid = 1;
            foreach (ActivitySeedPack p in s.activitySigns ?? new List<ActivitySeedPack>())
            {
                r.ActivitySign.SignInfo.Add(new SignInfo { Pid = pid, ItemId = p.item, ItemNum = p.num, SignState = pid == 1 ? PackStateEnum.Unget : PackStateEnum.Unreach });
                pid++;
            }
            r.ActivitySign.NextSignId = 1;
            r.ActivityDays = new Res_7DaysInfo { Day = 1 };
            foreach (ActivitySeedDayTask d in s.activityDays ?? new List<ActivitySeedDayTask>())
                r.ActivityDays.TaskInfo.Add(new DayTaskInfo { Pid = d.pid, Day = d.day, Step = d.step, MaxStep = d.maxStep, ItemId = d.item, Num = d.num, IsOpen = d.day <= 1, State = d.step >= d.maxStep ? PackStateEnum.Unget : PackStateEnum.Unreach });
            r.ActivityOnlineReadyTime = ActivityNow() + (ActivityOnlinePack(0)?.seconds ?? 0) * 1000L;
            return r;
        }

        private static long ActivityNow() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        private ActivitySeedPack ActivityOnlinePack(int index)
        {
            List<ActivitySeedPack> packs = mState.Seed.activityOnlinePacks ?? new List<ActivitySeedPack>();
            return index < packs.Count ? packs[index] : null;
        }

        /// <summary>Adds the amount to the role's item and pushes the new amount (the data synchro push).</summary>
        private void ActivityGive(Role r, int templateId, long amount)
        {
            r.Items.TryGetValue(templateId, out long have);
            r.Items[templateId] = have + amount;
            Res_SC_DataSynchroMessage sync = new Res_SC_DataSynchroMessage { RoleID = r.RoleId };
            sync.GoodsList.Add(new GoodsItem { TemplateID = templateId, Amount = r.Items[templateId] });
            Send(ProtocolKey.PLAYER_DATA_SYNC, sync);
        }

        private YYActivity ActivityOf(Role r, int pid)
        {
            YYActivity a = new YYActivity { Pid = pid, ActivityType = pid, OpenType = 0, StartTime = r.CreateTime, EndTime = ActivityNow() + 7L * 24 * 3600 * 1000 };
            if (pid == ActivitySign) a.SignInfos = r.ActivitySign;
            if (pid == ActivitySevenDays) a.SevenDaysInfos = r.ActivityDays;
            // The first top-up gift tiers: nothing is topped up here (the billing stand-in answers unpaid).
            if (pid == ActivityFirstPay)
            {
                a.AccumulateRechargeInfo = new AccumulateRechargeInfo();
                foreach (int tier in mState.Seed.activityFirstPay ?? new List<int>()) a.AccumulateRechargeInfo.ItemState.Add(new ItemState { Idx = tier, Status = 0 });
            }
            if (pid == ActivityOnline)
            {
                a.OnlinePackInfo = new OnlinePackInfo { Time = r.ActivityOnlineReadyTime };
                ActivitySeedPack p = ActivityOnlinePack(r.ActivityOnlineIndex);
                if (p != null) a.OnlinePackInfo.GoodItems.Add(new GoodsItem { TemplateID = p.item, Amount = p.num });
                else a.OpenType = 2;
            }
            return a;
        }

        private void ActivityPushList(Role r, IEnumerable<int> pids)
        {
            Res_OpenActivityList list = new Res_OpenActivityList();
            foreach (int pid in pids) list.YyActivity.Add(ActivityOf(r, pid));
            Send(ProtocolKey.RES_ALL_YY_ACTIVITY, list);
        }

        /// <summary>The login is complete: the list of the open activities follows.</summary>
        [Answer(ProtocolKey.LOGIN_COMPLETE_CS)]
        private void ActivityLoginComplete(byte[] body)
        {
            Role r = ActivityRole();
            if (r == null) return;
            ActivityPushList(r, mState.Seed.activityOpen ?? new List<int>());
        }

        [Answer(ProtocolKey.TASK_VIEW)]
        private void ActivityTaskView(byte[] body)
        {
            Role r = ActivityRole();
            if (r == null) return;
            Res_TaskView res = new Res_TaskView { TaskRefreshTime = new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeMilliseconds() };
            foreach (ActivitySeedTask t in r.ActivityTasks) res.TaskInfo.Add(new TaskInfo { Id = t.id, FinishNum = t.finishNum, IsRecv = t.isRecv });
            Send(ProtocolKey.TASK_VIEW, res);
        }

        /// <summary>Claims a task's reward: the task is marked received and its reward goes into the bag.</summary>
        [Answer(ProtocolKey.TASK_FINISH)]
        private void ActivityTaskFinish(byte[] body)
        {
            Req_FinishTask req = Parse<Req_FinishTask>(body);
            Role r = ActivityRole();
            ActivitySeedTask t = r?.ActivityTasks.FirstOrDefault(x => x.id == req.Id);
            if (t == null || t.isRecv)
            {
                Send(ProtocolKey.TASK_FINISH, new Res_FinishTask { Code = 1, Id = req.Id });
                return;
            }
            t.isRecv = true;
            ActivityGive(r, t.reward, t.num);
            Send(ProtocolKey.TASK_FINISH, new Res_FinishTask { Code = 0, Id = t.id, RewardList = new GoodsItem { TemplateID = t.reward, Amount = t.num } });
        }

        /// <summary>Claims an activity reward; the sub id is the sign-in's day or the seven-day task claimed.</summary>
        [Answer(ProtocolKey.RECV_FIRST_PAY_PACK)]
        private void ActivityAcquireReward(byte[] body)
        {
            Req_AcquireActivityReward req = Parse<Req_AcquireActivityReward>(body);
            Role r = ActivityRole();
            Res_AcquireActivityReward res = new Res_AcquireActivityReward { Code = 1, ActivityID = req.ActivityID };
            res.SubID.AddRange(req.SubID);
            if (r != null && req.ActivityID == ActivitySign && req.SubID.Count > 0)
            {
                SignInfo day = r.ActivitySign.SignInfo.FirstOrDefault(x => x.Pid == req.SubID[0]);
                if (day != null && day.SignState == PackStateEnum.Unget)
                {
                    day.SignState = PackStateEnum.Isget;
                    r.ActivitySign.SignStep++;
                    r.ActivitySign.NextSignId = day.Pid + 1;
                    r.ActivitySign.SignTime = new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeMilliseconds();
                    ActivityGive(r, day.ItemId, day.ItemNum);
                    ActivityPushList(r, new[] { ActivitySign });
                    res.Code = 0;
                    res.GoodItems.Add(new GoodsItem { TemplateID = day.ItemId, Amount = day.ItemNum });
                }
            }
            if (r != null && req.ActivityID == ActivitySevenDays && req.SubID.Count > 0)
            {
                DayTaskInfo task = r.ActivityDays.TaskInfo.FirstOrDefault(x => x.Pid == req.SubID[0]);
                if (task != null && task.State == PackStateEnum.Unget)
                {
                    task.State = PackStateEnum.Isget;
                    ActivityGive(r, task.ItemId, task.Num);
                    ActivityPushList(r, new[] { ActivitySevenDays });
                    res.Code = 0;
                    res.GoodItems.Add(new GoodsItem { TemplateID = task.ItemId, Amount = task.Num });
                }
            }
            Send(ProtocolKey.RECV_FIRST_PAY_PACK, res);
        }

        [Answer(ProtocolKey.ONLINE_PACK_INFO)]
        private void ActivityOnlinePackInfo(byte[] body)
        {
            Role r = ActivityRole();
            ActivitySeedPack p = r == null ? null : ActivityOnlinePack(r.ActivityOnlineIndex);
            Res_OnlinePackInfo res = new Res_OnlinePackInfo { Code = p == null ? 1 : 0 };
            if (p != null)
            {
                res.Time = r.ActivityOnlineReadyTime;
                res.GoodItems.Add(new GoodsItem { TemplateID = p.item, Amount = p.num });
            }
            Send(ProtocolKey.ONLINE_PACK_INFO, res);
        }

        /// <summary>Claims the online-time pack once its time has come; the next pack's time starts now.</summary>
        [Answer(ProtocolKey.RECV_ONLINE_PACK)]
        private void ActivityRecvOnlinePack(byte[] body)
        {
            Role r = ActivityRole();
            ActivitySeedPack p = r == null ? null : ActivityOnlinePack(r.ActivityOnlineIndex);
            if (p == null || ActivityNow() < r.ActivityOnlineReadyTime)
            {
                Send(ProtocolKey.RECV_ONLINE_PACK, new Res_RecvOnlinePack { Code = 1 });
                return;
            }
            ActivityGive(r, p.item, p.num);
            r.ActivityOnlineIndex++;
            ActivitySeedPack next = ActivityOnlinePack(r.ActivityOnlineIndex);
            Res_RecvOnlinePack res = new Res_RecvOnlinePack { Code = 0, IsNextPack = next != null };
            if (next != null)
            {
                r.ActivityOnlineReadyTime = ActivityNow() + next.seconds * 1000L;
                res.Time = r.ActivityOnlineReadyTime;
                res.NextGoodItems.Add(new GoodsItem { TemplateID = next.item, Amount = next.num });
            }
            Send(ProtocolKey.RECV_ONLINE_PACK, res);
        }

        /// <summary>A page of a rank list: the roles of this run, by their score in that list (tower: the
        /// tower row reached; PVP: the cups; else the level), the asker's own row among them.</summary>
        [Answer(ProtocolKey.RANK_LIST)]
        private void ActivityRankList(byte[] body)
        {
            Req_CS_GetRankListMessage req = Parse<Req_CS_GetRankListMessage>(body);
            Res_SC_GetRankListMessage res = new Res_SC_GetRankListMessage { RankType = req.RankType };
            List<Role> roles = mState.Roles().OrderByDescending(x => ActivityScore(x, req.RankType)).ThenBy(x => x.RoleId).ToList();
            for (int i = Math.Max(1, req.Start); i <= Math.Min(req.End, roles.Count); i++)
                res.RankList.Add(ActivityRankItem(roles[i - 1], i, req.RankType));
            int self = roles.FindIndex(x => x.RoleId == req.RoleID);
            if (self >= 0) res.SelfRankinfo = ActivityRankItem(roles[self], self + 1, req.RankType);
            Send(ProtocolKey.RANK_LIST, res);
        }

        private static long ActivityScore(Role r, int rankType) => rankType == 3 ? r.TowerFloor : rankType == 10 ? r.PvpCups : r.Level;

        private static RankItem ActivityRankItem(Role r, int ranking, int rankType)
        {
            return new RankItem { Ranking = ranking, Score = ActivityScore(r, rankType), BaseInfo = new RoleInfo { RoleID = r.RoleId, Nickname = r.Name ?? "", Level = r.Level, Headico = r.HeadId } };
        }
    }

    public sealed partial class State
    {
        /// <summary>The roles of all accounts.</summary>
        public IEnumerable<Role> Roles() => mAccounts.Values.Where(a => a.Role != null).Select(a => a.Role);
    }
}

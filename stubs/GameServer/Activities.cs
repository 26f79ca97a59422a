// Stand-in for the game's server, activities group: daily tasks (DailyTask rows: view, claim; progress
// counts from 0 the actions Task.xml's types name as their answers go out), the open-activity list pushed when the login
// completes (every YYActivity row, filled from Charge, DaysTask, DaysTaskIntegral and InvestmentPlan;
// money packs and month cards are never paid here), claiming an activity reward (sign-in, seven-day
// targets, their points chests, the investment plan), the online-time pack and the rank lists, answered from the role's state seeded from
// seed.json (the activity* keys).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Google.Protobuf;
using ProtoMessage;

namespace GameServer
{
    public sealed class ActivitySeedPack
    {
        public int item { get; set; }
        public int num { get; set; }
        public int seconds { get; set; }
    }

    public sealed partial class Seed
    {
        public List<ActivitySeedPack> activitySigns { get; set; }
        public List<ActivitySeedPack> activityOnlinePacks { get; set; }
    }

    public sealed partial class Role
    {
        /// <summary>The DailyTask rows claimed.</summary>
        public HashSet<int> ActivityTasksClaimed = new HashSet<int>();
        public Res_SignView ActivitySign;
        /// <summary>The actions counted as their answers went out, by Task.xml type (see ActivityCount).</summary>
        public Dictionary<int, int> ActivityDone = new Dictionary<int, int>();
        /// <summary>The DaysTask rows claimed and the InvestmentPlan rows bought or claimed.</summary>
        public HashSet<int> ActivityDaysClaimed = new HashSet<int>();
        public HashSet<int> ActivityInvested = new HashSet<int>();
        /// <summary>The seven-day points chests (DaysTaskIntegral rows) claimed.</summary>
        public HashSet<int> ActivityChestsClaimed = new HashSet<int>();
        public int ActivityOnlineIndex;
        public long ActivityOnlineReadyTime;
    }

    public sealed partial class GameSocket
    {
        private const int ActivitySign = 1, ActivityOnline = 7, ActivitySevenDays = 9, ActivityFirstPay = 8, ActivityChests = 10, ActivityInvestment = 11;
        /// <summary>Task.xml's types: 1 summon, 2 story stage won, 3 gold mine dig, 4 heart sent, 5 forge; DaysTask's 6 is the level reached, 7 an arena win.</summary>
        private const int ActivityLevelType = 6;

        /// <summary>The role with its activity state, made from the seed the first time it is asked for.</summary>
        private Role ActivityRole()
        {
            Role r = Role;
            if (r == null || r.ActivitySign != null) return r;
            Seed s = mState.Seed;
            r.ActivitySign = new Res_SignView { MaxSignStep = (s.activitySigns ?? new List<ActivitySeedPack>()).Count };
            int pid = 1;
            foreach (ActivitySeedPack p in s.activitySigns ?? new List<ActivitySeedPack>())
            {
                r.ActivitySign.SignInfo.Add(new SignInfo { Pid = pid, ItemId = p.item, ItemNum = p.num, SignState = pid == 1 ? PackStateEnum.Unget : PackStateEnum.Unreach });
                pid++;
            }
            r.ActivitySign.NextSignId = 1;
            r.ActivityOnlineReadyTime = ActivityNow() + (ActivityOnlinePack(0)?.seconds ?? 0) * 1000L;
            return r;
        }

        private static long ActivityNow() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        private ActivitySeedPack ActivityOnlinePack(int index)
        {
            List<ActivitySeedPack> packs = mState.Seed.activityOnlinePacks ?? new List<ActivitySeedPack>();
            return index < packs.Count ? packs[index] : null;
        }

        /// <summary>Gives the reward list (reward, num) of a table's row into the bag and names it in the reply.</summary>
        private void ActivityGiveRow(Role r, string table, int id, Res_AcquireActivityReward res)
        {
            List<int> items = HeroList(HeroTable(table, id, "reward")), nums = HeroList(HeroTable(table, id, "num"));
            for (int i = 0; i < items.Count && i < nums.Count; i++)
            {
                HeroGive(r, items[i], nums[i]);
                res.GoodItems.Add(new GoodsItem { TemplateID = items[i], Amount = nums[i] });
            }
            PushItems(r, items);
        }

        private YYActivity ActivityOf(Role r, int pid)
        {
            YYActivity a = new YYActivity { Pid = pid, ActivityType = pid, OpenType = 0, StartTime = r.CreateTime, EndTime = ActivityNow() + 7L * 24 * 3600 * 1000 };
            if (pid == ActivitySign) a.SignInfos = r.ActivitySign;
            if (pid == ActivitySevenDays) a.SevenDaysInfos = ActivityDaysInfo(r);
            // The seven-day points chests (DaysTaskIntegral); the client marks them reached from the points it holds.
            if (pid == ActivityChests)
            {
                a.SevenDayTargetsTreasureInfo = new SevenDayTargetsTreasureInfo();
                foreach (XElement row in DungeonTable("DaysTaskIntegral"))
                    a.SevenDayTargetsTreasureInfo.Treasures.Add(new SevenDayTargetsTreasureInfo.Types.TreasureState { Idx = (int)row.Attribute("id"), Status = r.ActivityChestsClaimed.Contains((int)row.Attribute("id")) ? 2 : 0 });
            }
            if (pid == ActivityInvestment)
            {
                a.InvestmentPlanInfo = new InvestmentPlanInfo();
                foreach (XElement row in DungeonTable("InvestmentPlan"))
                    a.InvestmentPlanInfo.ItemState.Add(new ItemState { Idx = (int)row.Attribute("id"), Status = ActivityInvestState(r, row) });
            }
            // Month cards (2 big, 3 small: the dearer and the cheaper Charge type-2 row) and the month, week and day
            // packs (4, 5, 6: Charge types 5, 4, 3), all paid in money: nothing is bought here (the billing stand-in answers unpaid).
            List<XElement> charges = DungeonTable("Charge");
            if (pid == 2 || pid == 3)
            {
                List<XElement> cards = charges.Where(c => (int)c.Attribute("type") == 2).OrderByDescending(c => (double)c.Attribute("consumeCount")).ToList();
                if (cards.Count > pid - 2) a.MonthCardInfo = new MonthCardInfo { CardId = (int)cards[pid - 2].Attribute("id") };
            }
            if (pid >= 4 && pid <= 6)
            {
                long refresh = new DateTimeOffset(DateTime.UtcNow.Date.AddDays(pid == 6 ? 1 : pid == 5 ? 7 : 30)).ToUnixTimeMilliseconds();
                foreach (XElement c in charges.Where(c => (int)c.Attribute("type") == 9 - pid))
                {
                    PackInfo pack = new PackInfo { Id = (int)c.Attribute("id"), ConsumeCount = (float)c.Attribute("consumeCount"), VipExp = (int)c.Attribute("vipExp"), BuyNum = (int)c.Attribute("limitNum"), MaxBuyNum = (int)c.Attribute("limitNum"), Name = (string)c.Attribute("enName"), RefreshTime = refresh };
                    pack.Packs.Add(new GoodsItem { TemplateID = (int)c.Attribute("itemId"), Amount = (int)c.Attribute("itemNum") + (int)c.Attribute("giveItemNum") });
                    a.PackInfos.Add(pack);
                }
            }
            // The first top-up gift tiers (Constant 83): nothing is topped up here (the billing stand-in answers unpaid).
            if (pid == ActivityFirstPay)
            {
                a.AccumulateRechargeInfo = new AccumulateRechargeInfo();
                foreach (int tier in HeroList(HeroTable("Constant", 83, "param"))) a.AccumulateRechargeInfo.ItemState.Add(new ItemState { Idx = tier, Status = 0 });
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

        /// <summary>An InvestmentPlan row: 2 bought or claimed; a step (taskType 1) is 1, claimable, once the step before it is
        /// and the story chapter term1 is cleared; else 0.</summary>
        private static int ActivityInvestState(Role r, XElement row)
        {
            int id = (int)row.Attribute("id"), chapter = (int)row.Attribute("term1");
            if (r.ActivityInvested.Contains(id)) return 2;
            return (int)row.Attribute("taskType") == 1 && r.ActivityInvested.Contains((int)row.Attribute("precondition"))
                && HeroList(HeroTable("FubenChapter", chapter, "levelList")).All(r.PassedLevels.Contains) ? 1 : 0;
        }

        /// <summary>The seven-day targets (DaysTask): a day's rows open from the role's creation; a row's step is the level
        /// or its type's actions counted; it can be claimed once the step reaches term1.</summary>
        private Res_7DaysInfo ActivityDaysInfo(Role r)
        {
            Res_7DaysInfo info = new Res_7DaysInfo { Day = (int)((ActivityNow() - r.CreateTime) / (24 * 3600 * 1000L)) + 1 };
            foreach (XElement row in DungeonTable("DaysTask"))
            {
                int id = (int)row.Attribute("id"), type = (int)row.Attribute("taskType"), max = (int)row.Attribute("term1");
                r.ActivityDone.TryGetValue(type, out int done);
                int step = Math.Min(max, type == ActivityLevelType ? r.Level : done);
                PackStateEnum state = r.ActivityDaysClaimed.Contains(id) ? PackStateEnum.Isget : step >= max ? PackStateEnum.Unget : PackStateEnum.Unreach;
                info.TaskInfo.Add(new DayTaskInfo { Pid = id, Day = (int)row.Attribute("openDay"), Step = step, MaxStep = max, IsOpen = (int)row.Attribute("openDay") <= info.Day, State = state });
            }
            return info;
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
            ActivityPushList(r, DungeonTable("YYActivity").Select(row => (int)row.Attribute("id")));
        }

        /// <summary>Counts the actions the tasks name (Task.xml's types) as their answers go out: a summon's heroes,
        /// a gold mine dig, the hearts sent, an equipment forged.</summary>
        private void ActivityCount(IMessage message)
        {
            int type = 0, n = 1;
            if (message is Res_SC_CallHeroMessage call) { type = 1; n = call.CardInfo.Count; }
            else if (message is Res_SpotGold dig && dig.Code == 0) type = 3;
            else if (message is Res_SC_HandleLoveMessage love && love.Oper == 1) { type = 4; n = love.FriendRoleIDs.Count; }
            else if (message is Res_SC_UseItemMessage use && use.UseType == 2 && use.ErrorCode == 0) type = 5;
            ActivityCount(type, n);
        }

        /// <summary>Counts n actions of a task type (0: none); a story stage won (2) and a ranked arena win (7) are counted where the fight settles.</summary>
        private void ActivityCount(int type, int n = 1)
        {
            if (type == 0 || Role == null) return;
            Role.ActivityDone.TryGetValue(type, out int done);
            Role.ActivityDone[type] = done + n;
        }

        [Answer(ProtocolKey.TASK_VIEW)]
        private void ActivityTaskView(byte[] body)
        {
            Role r = ActivityRole();
            if (r == null) return;
            Res_TaskView res = new Res_TaskView { TaskRefreshTime = new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeMilliseconds() };
            foreach (XElement row in DungeonTable("DailyTask"))
            {
                int id = (int)row.Attribute("id");
                res.TaskInfo.Add(new TaskInfo { Id = id, FinishNum = Math.Min(ActivityTaskDone(r, id), ActivityTaskGoal(id)), IsRecv = r.ActivityTasksClaimed.Contains(id) });
            }
            Send(ProtocolKey.TASK_VIEW, res);
        }

        /// <summary>A daily task's (DailyTask row's) actions counted: those of its Task row's type.</summary>
        private static int ActivityTaskDone(Role r, int id)
        {
            r.ActivityDone.TryGetValue(HeroInt(HeroTable("Task", HeroInt(HeroTable("DailyTask", id, "type")), "type")), out int done);
            return done;
        }

        private static int ActivityTaskGoal(int id) => HeroInt(HeroTable("Task", HeroInt(HeroTable("DailyTask", id, "type")), "term1"));

        /// <summary>Claims a done task's reward (its DailyTask row's): the task is marked received and the reward goes into the bag.</summary>
        [Answer(ProtocolKey.TASK_FINISH)]
        private void ActivityTaskFinish(byte[] body)
        {
            Req_FinishTask req = Parse<Req_FinishTask>(body);
            Role r = ActivityRole();
            if (r == null || DungeonRow("DailyTask", req.Id) == null || r.ActivityTasksClaimed.Contains(req.Id) || ActivityTaskDone(r, req.Id) < ActivityTaskGoal(req.Id))
            {
                Send(ProtocolKey.TASK_FINISH, new Res_FinishTask { Code = 1, Id = req.Id });
                return;
            }
            r.ActivityTasksClaimed.Add(req.Id);
            int reward = HeroInt(HeroTable("DailyTask", req.Id, "reward")), num = HeroInt(HeroTable("DailyTask", req.Id, "num"));
            HeroGive(r, reward, num);
            PushItems(r, new[] { reward });
            Send(ProtocolKey.TASK_FINISH, new Res_FinishTask { Code = 0, Id = req.Id, RewardList = new GoodsItem { TemplateID = reward, Amount = num } });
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
                    HeroGive(r, day.ItemId, day.ItemNum);
                    PushItems(r, new[] { day.ItemId });
                    ActivityPushList(r, new[] { ActivitySign });
                    res.Code = 0;
                    res.GoodItems.Add(new GoodsItem { TemplateID = day.ItemId, Amount = day.ItemNum });
                }
            }
            if (r != null && req.ActivityID == ActivitySevenDays && req.SubID.Count > 0)
            {
                DayTaskInfo task = ActivityDaysInfo(r).TaskInfo.FirstOrDefault(x => x.Pid == req.SubID[0]);
                if (task != null && task.State == PackStateEnum.Unget)
                {
                    r.ActivityDaysClaimed.Add(task.Pid);
                    ActivityGiveRow(r, "DaysTask", task.Pid, res);
                    ActivityPushList(r, new[] { ActivitySevenDays });
                    res.Code = 0;
                }
            }
            // A seven-day points chest: its DaysTaskIntegral row's reward once the role holds its points.
            XElement chest = req.ActivityID == ActivityChests && req.SubID.Count > 0 ? DungeonRow("DaysTaskIntegral", req.SubID[0]) : null;
            if (r != null && chest != null && !r.ActivityChestsClaimed.Contains(req.SubID[0])
                && r.Items.GetValueOrDefault((int)chest.Attribute("pointsItemId")) >= (int)chest.Attribute("points"))
            {
                r.ActivityChestsClaimed.Add(req.SubID[0]);
                ActivityGiveRow(r, "DaysTaskIntegral", req.SubID[0], res);
                ActivityPushList(r, new[] { ActivityChests });
                res.Code = 0;
            }
            // The investment plan: its purchase (taskType 0) needs the VIP level term1 and takes itemNum diamonds; a
            // claimable step gives its reward.
            XElement plan = req.ActivityID == ActivityInvestment && req.SubID.Count > 0 ? DungeonRow("InvestmentPlan", req.SubID[0]) : null;
            if (r != null && plan != null && (int)plan.Attribute("taskType") == 0 && !r.ActivityInvested.Contains(req.SubID[0])
                && r.VipLevel >= (int)plan.Attribute("term1") && HeroTake(r, (int)PELROZO.EItemMoneyType.Diamond, (int)plan.Attribute("itemNum")))
            {
                r.ActivityInvested.Add(req.SubID[0]);
                PushItems(r, new[] { (int)PELROZO.EItemMoneyType.Diamond });
                ActivityPushList(r, new[] { ActivityInvestment });
                res.Code = 0;
            }
            else if (r != null && plan != null && ActivityInvestState(r, plan) == 1)
            {
                r.ActivityInvested.Add(req.SubID[0]);
                ActivityGiveRow(r, "InvestmentPlan", req.SubID[0], res);
                ActivityPushList(r, new[] { ActivityInvestment });
                res.Code = 0;
            }
            Send(ProtocolKey.RECV_FIRST_PAY_PACK, res);
        }

        /// <summary>A day/week/month pack bought in game money: the packs are Charge rows, priced in real money only (no
        /// table prices one in diamonds) and paid through the store, so the purchase is refused; nothing is charged or given.</summary>
        [Answer(ProtocolKey.BUY_CYCPACK)]
        private void ActivityBuyCycPack(byte[] body)
        {
            Req_BuyCycPack req = Parse<Req_BuyCycPack>(body);
            Send(ProtocolKey.BUY_CYCPACK, new Res_BuyCycPack { Code = 1, CycPackTypeEnum = req.CycPackTypeEnum, Id = req.PackId });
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
            HeroGive(r, p.item, p.num);
            PushItems(r, new[] { p.item });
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

        /// <summary>A page of a rank list: the roles of this run, by their score in that list (MT: the story stages
        /// won; tower: the best tower row cleared; PVP: the cups; high: the power of the role's heroes), the asker's own row among them. No last PVP
        /// season is kept: that list is empty and the asker unranked in it.</summary>
        [Answer(ProtocolKey.RANK_LIST)]
        private void ActivityRankList(byte[] body)
        {
            Req_CS_GetRankListMessage req = Parse<Req_CS_GetRankListMessage>(body);
            Res_SC_GetRankListMessage res = new Res_SC_GetRankListMessage { RankType = req.RankType };
            List<Role> roles = mState.Roles().Where(x => req.RankType != 4).OrderByDescending(x => ActivityScore(x, req.RankType)).ThenBy(x => x.RoleId).ToList();
            for (int i = Math.Max(1, req.Start); i <= Math.Min(req.End, roles.Count); i++)
                res.RankList.Add(ActivityRankItem(roles[i - 1], i, req.RankType));
            int self = roles.FindIndex(x => x.RoleId == req.RoleID);
            Role me = self >= 0 ? roles[self] : Role;
            if (me != null) res.SelfRankinfo = ActivityRankItem(me, self + 1, req.RankType);
            Send(ProtocolKey.RANK_LIST, res);
        }

        private static long ActivityScore(Role r, int rankType) => rankType == 3 ? Math.Max(0, r.TowerFloor - 1) : rankType == 2 ? r.PvpCups : rankType == 1 ? r.PassedLevels.Count : rankType == 5 ? r.HeroCards?.Sum(c => (long)c.FightValue) ?? 0 : 0;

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

// Stand-in for the game's servers: the main story (chapter info, entering a stage's battle, idle
// farming and its income, resetting and sweeping a chapter) and the battle requests (unit
// properties, steps, settlement).
// The fight itself runs on the client; the stand-in hands out the battle and books its result.
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoMessage;

namespace GameServer
{
    public sealed partial class Role
    {
        /// <summary>The story stages this role has won.</summary>
        public List<int> PassedLevels = new List<int>();
        /// <summary>The stage the role farms while idle (0: none) and the income gathered so far.</summary>
        public int HookLevel;
        public ONHookProfit HookProfit;
        /// <summary>The story stage of the battle the role is in (0: none) and the moves left in each of its rounds.</summary>
        public int BattleLevel;
        public List<int> BattleSteps = new List<int>();
        /// <summary>The helpers of the battle the role is in, by their helper slot (0 to 2): the units merges have fed them.</summary>
        public Dictionary<int, AssistPointer> BattleAssists = new Dictionary<int, AssistPointer>();
        /// <summary>Since when the stamina bar refills (ms; 0: it is full).</summary>
        public long PowerSince;
    }

    public sealed partial class Seed
    {
        /// <summary>The match-3 board every story battle starts with: one string a row, a digit a cell
        /// (the career of the hero card in it: 0 front, 1 middle, 2 back).</summary>
        public List<string> battleBoard { get; set; }
        /// <summary>The seconds a point of stamina takes to come back (no table says).</summary>
        public int powerSeconds { get; set; }
        /// <summary>The most heroes a battle keeps at its end, shown on the victory panel (no table says).</summary>
        public int monsterRetainNum { get; set; }
        /// <summary>The cards merges clear for one helper unit (no table says).</summary>
        public int assistClearNum { get; set; }
    }

    public sealed partial class GameSocket
    {
        private static long BattleNow => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        /// <summary>The stamina item a chapter sweep costs (the sweep page counts item 32).</summary>
        private const int BattleStamina = 32;

        private Res_CS_ChapterInfo BattleChapterInfo(int chapterId)
        {
            Res_CS_ChapterInfo info = new Res_CS_ChapterInfo
            {
                ChapterId = chapterId, HookLevel = Role.HookLevel, RandomSeed = (ulong)Role.RoleId, Second = (ulong)(BattleNow / 1000),
                IsHook = Role.HookLevel != 0 && HeroInt(HeroTable("FubenInfo", Role.HookLevel, "chapterID")) == chapterId,
            };
            info.RewardRecords.AddRange(Role.PassedLevels);
            foreach (int level in HeroList(HeroTable("FubenChapter", chapterId, "levelList")))
                info.IsAgainClearance.Add(new IsAgainClearance { LevelId = level, IsAgain = Role.PassedLevels.Contains(level) });
            if (Role.HookProfit != null) info.HookProfit = BattleHookProfit();
            return info;
        }

        [Answer(ProtocolKey.CHAPTER_INFO)]
        private void BattleChapter(byte[] body)
        {
            Req_CS_ChapterInfo req = Parse<Req_CS_ChapterInfo>(body);
            Send(ProtocolKey.CHAPTER_INFO, BattleChapterInfo(req.ChapterId));
        }

        /// <summary>Resetting a chapter: its stages are no longer won; the chapter info is sent again.</summary>
        [Answer(ProtocolKey.RESET_CHAPTER)]
        private void BattleResetChapter(byte[] body)
        {
            Req_CS_ResetChapter req = Parse<Req_CS_ResetChapter>(body);
            List<int> levels = HeroList(HeroTable("FubenChapter", req.ChapterId, "levelList"));
            Role.PassedLevels.RemoveAll(levels.Contains);
            Send(ProtocolKey.CHAPTER_INFO, BattleChapterInfo(req.ChapterId));
        }

        /// <summary>Sweeping a story chapter: the chapter's sweep power is taken and every item of its sweep drop
        /// group given.</summary>
        [Answer(ProtocolKey.REQ_SWEEPTOWER)]
        private void BattleSweep(byte[] body)
        {
            Req_CS_CopySweep req = Parse<Req_CS_CopySweep>(body);
            Res_SC_CopySweep res = new Res_SC_CopySweep { CopyType = req.CopyType, ChapterID = req.ChapterID };
            int group = HeroInt(HeroTable("FubenChapter", req.ChapterID, "sweepDropId"));
            BattlePower(Role);
            if (HeroTake(Role, BattleStamina, HeroInt(HeroTable("FubenChapter", req.ChapterID, "sweepPower"))))
            {
                BattlePower(Role);
                foreach (System.Xml.Linq.XElement drop in DungeonTable("Drop").Where(e => (int)e.Attribute("groupId") == group))
                {
                    int id = (int)drop.Attribute("templateId"), num = (int)drop.Attribute("num");
                    HeroGive(Role, id, num);
                    res.RewardList[id] = res.RewardList.GetValueOrDefault(id) + num;
                }
            }
            Send(ProtocolKey.REQ_SWEEPTOWER, res);
            PushItems(Role, res.RewardList.Keys.Append(BattleStamina));
        }

        /// <summary>Stamina comes back a point every seed powerSeconds while below the role level's bar (RoleLevelUp power),
        /// counted from when it fell below (the data synchro's PowerRecoverBeginTime; the client reads none).</summary>
        private void BattlePower(Role r)
        {
            long cap = HeroInt(HeroTable("RoleLevelUp", r.Level, "power")), have = r.Items.GetValueOrDefault(BattleStamina);
            long step = mState.Seed.powerSeconds * 1000L, points = r.PowerSince > 0 && step > 0 ? Math.Min(Math.Max(cap - have, 0), (BattleNow - r.PowerSince) / step) : 0;
            if (points > 0) r.Items[BattleStamina] = have += points;
            r.PowerSince = have >= cap ? 0 : r.PowerSince > 0 ? r.PowerSince + points * step : BattleNow;
        }

        /// <summary>How far the story goes: the first chapter with a stage not won yet (the last chapter when all are won).</summary>
        private int BattlePace()
        {
            int pace = 0;
            for (int chapter = 1; HeroTable("FubenChapter", chapter, "levelList") != null; chapter++)
            {
                pace = chapter;
                if (!HeroList(HeroTable("FubenChapter", chapter, "levelList")).All(Role.PassedLevels.Contains)) break;
            }
            return pace;
        }

        [Answer(ProtocolKey.REQ_CHAPTER_SPEED)]
        private void BattleChapterPace(byte[] body)
        {
            Send(ProtocolKey.REQ_CHAPTER_SPEED, new Res_CS_ChapterSpeed { ChapterId = BattlePace() });
        }

        /// <summary>Entering a story stage takes its stamina (powerNum; too little is refused with code 6, the client's
        /// error tip) and hands out its battle: the stage's scene, one round a wave with the
        /// stage's first move goal, and the properties of the role's heroes for the units the board summons.</summary>
        [Answer(ProtocolKey.SCENE_ENTER_LOCAL_DUNGEON)]
        private void BattleEnterStage(byte[] body)
        {
            Req_CS_LocalDungeonEnter req = Parse<Req_CS_LocalDungeonEnter>(body);
            if (HeroTable("FubenInfo", req.DungeonType, "chapterID") == null)
            {
                Send(ProtocolKey.SCENE_ENTER_LOCAL_DUNGEON, new Res_CS_LocalDungeonEnter { Code = 1, LevelId = req.DungeonType });
                return;
            }
            BattlePower(Role);
            if (!HeroTake(Role, BattleStamina, HeroInt(HeroTable("FubenInfo", req.DungeonType, "powerNum"))))
            {
                Send(ProtocolKey.SCENE_ENTER_LOCAL_DUNGEON, new Res_CS_LocalDungeonEnter { Code = 6, LevelId = req.DungeonType });
                Send(ProtocolKey.PLAYER_DATA_SYNC, new Res_SC_DataSynchroMessage { RoleID = Role.RoleId, Code = 6 });
                return;
            }
            BattlePower(Role);
            PushItems(Role, new[] { BattleStamina });
            int waves = Math.Max(1, HeroInt(HeroTable("FubenInfo", req.DungeonType, "wave")));
            List<int> steps = HeroList(HeroTable("FubenInfo", req.DungeonType, "step"));
            Res_CS_IntoBattle battle = new Res_CS_IntoBattle
            {
                DungeonType = HeroInt(HeroTable("FubenInfo", req.DungeonType, "battleSceneID")), BattleType = BattleTypeEnum.Dungeon,
                TurnNum = waves, RandomSeed = (ulong)BattleNow, Second = (ulong)(BattleNow / 1000),
            };
            for (int i = 0; i < waves; i++) battle.StepsNum.Add(steps.Count > 0 ? steps[0] : 0);
            BattleStart(battle);
            Role.BattleLevel = req.DungeonType;
        }

        /// <summary>Hands out a battle (story, tower, riddle, PVP): the seeded board, the properties of the role's heroes
        /// for the units the board summons, the seed's count of heroes it keeps, and its moves, which the stand-in counts down;
        /// a tower fight starts with the tower's kept team on the field.</summary>
        private void BattleStart(Res_CS_IntoBattle battle)
        {
            List<string> rows = mState.Seed.battleBoard ?? new List<string>();
            battle.SandTableData = new SandTable { ColCount = rows.Count, Size = rows.Count * rows.Count };
            foreach (string row in rows)
                foreach (char cell in row)
                    battle.SandTableData.Elements.Add(new SandTable.Types.SandElement { Type = (int)MY_GAME_Editor.ESXCCI_editor.eCard, Id = cell - '0' });
            battle.InitMonsterProperty.AddRange(BattleHeroProperties());
            battle.MonsterRetainNum = mState.Seed.monsterRetainNum;
            if (battle.BattleType == BattleTypeEnum.Tower) battle.MonsterTemp.AddRange(Role.TowerTeam);
            Role.BattleAssists.Clear();
            if (battle.BattleType == BattleTypeEnum.Dungeon || battle.BattleType == BattleTypeEnum.Tower)
                foreach (FormationInfo helper in BattleLineup?.Assist ?? Enumerable.Empty<FormationInfo>())
                    battle.AssistPointer.Add(Role.BattleAssists[helper.Position] = new AssistPointer { Position = helper.Position });
            Role.BattleSteps = battle.StepsNum.ToList();
            Role.BattleLevel = 0;
            Role.TowerBattleFloor = 0;
            Role.DailyBattle = BattleTypeEnum.Dungeon;
            Role.PvpHearts = battle.BattleType == BattleTypeEnum.Pvp ? new[] { 3, 3 } : null;
            Send(ProtocolKey.BATTLE_INTO, battle);
        }

        /// <summary>The role's story lineup (FormationModules maps the tower onto it too).</summary>
        private FormationType BattleLineup => Role.Formations.FirstOrDefault(f => f.Type == (int)FormationTypeEnum.Dungeon);

        /// <summary>The role's Dungeon-lineup heroes and helpers (in a PVP fight its arena heroes, PVPCard rows, at level 1), by
        /// their position, at every quality the board may summon them in (its CardShape row's percentages).</summary>
        private IEnumerable<InitMonsterProperty> BattleHeroProperties()
        {
            FormationType lineup = BattleLineup;
            IEnumerable<(int Position, bool Assist, CardInfo Card)> heroes = Role.PvpHearts != null
                ? Role.PvpCards.Select((id, i) => (i, false, PvpHero(id)))
                : (lineup?.Formation ?? Enumerable.Empty<FormationInfo>()).Select(p => (p.Position, false, HeroCard(p.CardID)))
                    .Concat((lineup?.Assist ?? Enumerable.Empty<FormationInfo>()).Select(p => (p.Position, true, HeroCard(p.CardID))));
            foreach ((int position, bool assist, CardInfo card) in heroes)
            {
                if (card == null) continue;
                for (int quality = 0; quality <= (int)EQualityLevel.MAX; quality++)
                {
                    InitMonsterProperty p = new InitMonsterProperty { Position = position, IsAssist = assist, Pid = card.Pid, Shape = quality, BattlePower = card.FightValue };
                    foreach (KeyValuePair<int, long> entry in card.PropertyEntrys) p.PropertyEntrys.Add(new PropertyEntry { Type = entry.Key + 1, Value = (int)(entry.Value * BattleShape(quality, entry.Key) / 100) });
                    yield return p;
                }
            }
        }

        /// <summary>The CardShape row's percentage (id = the shape) of a property, as the card details scale them: hp, atk,
        /// df, atkDistance and moveSpeed; 100 for the others and for a shape with no row.</summary>
        private static long BattleShape(int shape, int property)
        {
            string name = new[] { "hp", "atk", "df", null, null, null, "atkDistance", "moveSpeed" }[property];
            return name != null && HeroTable("CardShape", shape, name) != null ? HeroInt(HeroTable("CardShape", shape, name)) : 100;
        }

        /// <summary>A unit the board summons: its properties are the hero's of that position in the lineup; in a PVP fight
        /// the mirror summons the same.</summary>
        [Answer(ProtocolKey.BATTLE_MONSTER_PROPERTY)]
        private void BattleUnitProperty(byte[] body)
        {
            Req_CS_MonsterProperty req = Parse<Req_CS_MonsterProperty>(body);
            Res_CS_MonsterProperty res = new Res_CS_MonsterProperty { ClientId = req.ClientId, Position = req.Position, Shape = req.Shape, IsSelf = true, X = req.X, Y = req.Y, Z = req.Z };
            BattleSendUnit(res, BattleHeroProperties().FirstOrDefault(p => !p.IsAssist && p.Position == req.Position && p.Shape == req.Shape));
        }

        /// <summary>Units a helper slot sends into the fight (its career: the slot + 3): each leaves the slot and has the
        /// properties of the helper hero at the slot's quality.</summary>
        [Answer(ProtocolKey.BATTLE_ASSIST_MONSTER_PROPERTY)]
        private void BattleHelperProperty(byte[] body)
        {
            Req_CS_AssistMonsterProperty req = Parse<Req_CS_AssistMonsterProperty>(body);
            int slot = req.Position - (int)ECareerTypeID.ecrIndexOfAssistCard;
            if (!Role.BattleAssists.TryGetValue(slot, out AssistPointer helper)) return;
            helper.Pointer = Math.Max(0, helper.Pointer - req.ClientId.Count);
            helper.Num = (int)helper.Pointer;
            InitMonsterProperty hero = BattleHeroProperties().FirstOrDefault(p => p.IsAssist && p.Position == slot && p.Shape == helper.Shape);
            foreach (long id in req.ClientId) BattleSendUnit(new Res_CS_MonsterProperty { ClientId = id, Position = req.Position, Shape = helper.Shape, IsSelf = true }, hero);
        }

        /// <summary>A merge feeds the helper slot of the merged card's career: a unit for each seed assistClearNum cards it
        /// clears, at the merge's quality.</summary>
        [Answer(ProtocolKey.BATTLE_ASSIST_POINTER)]
        private void BattleHelperPower(byte[] body)
        {
            Req_CS_AssistPointer req = Parse<Req_CS_AssistPointer>(body);
            if (!Role.BattleAssists.TryGetValue(req.Position, out AssistPointer helper)) return;
            helper.Pointer += (float)req.ClearNum / Math.Max(1, mState.Seed.assistClearNum);
            helper.Num = (int)helper.Pointer;
            helper.Shape = req.Shape;
            Send(ProtocolKey.BATTLE_ASSIST_POINTER, new Res_CS_AssistPointer { AssistPointer = helper.Clone() });
        }

        /// <summary>Sends a unit's properties (the hero's, when there is one); a tower fight keeps the hero in the tower's team
        /// (its Card row and skills, which the client loads; a board summon of gold and above has its skill button).</summary>
        private void BattleSendUnit(Res_CS_MonsterProperty res, InitMonsterProperty hero)
        {
            if (hero != null)
            {
                res.Pid = hero.Pid;
                res.BattlePower = hero.BattlePower;
                res.PropertyEntrys.AddRange(hero.PropertyEntrys);
            }
            if (Role.TowerBattleFloor != 0 && hero != null)
                Role.TowerTeam.Add(new MonsterTemp { CardUpgradePid = hero.Pid, CardGroup = HeroInt(HeroTable("CardUpgrade", hero.Pid, "cardGroup")), Shape = hero.Shape, BattlePower = hero.BattlePower,
                    IsHaveSkill = !hero.IsAssist, PropertyEntrys = { hero.PropertyEntrys }, Skills = { HeroList(HeroTable("CardUpgrade", hero.Pid, "skillList")) } });
            Send(ProtocolKey.BATTLE_MONSTER_PROPERTY, res);
            if (Role.PvpHearts != null) Send(ProtocolKey.BATTLE_MONSTER_PROPERTY, new Res_CS_MonsterProperty(res) { IsSelf = false });
        }

        /// <summary>A move on the board: one move less in that round.</summary>
        [Answer(ProtocolKey.BATTLE_STEPS_NUM)]
        private void BattleStep(byte[] body)
        {
            Req_CS_StepsNum req = Parse<Req_CS_StepsNum>(body);
            // A settled fight is over: the step of its winning move, sent after the settlement, has no answer.
            if (req.Turns < 0 || req.Turns >= Role.BattleSteps.Count) return;
            if (Role.BattleSteps[req.Turns] > 0) Role.BattleSteps[req.Turns]--;
            int left = Role.BattleSteps[req.Turns];
            Send(ProtocolKey.BATTLE_STEPS_NUM, new Res_CS_StepsNum { StepsNum = left, Turns = req.Turns });
            PvpStep(left, req.Turns);
        }

        /// <summary>The end of a battle. A won story stage is booked as won and gives its basic drop and, as role exp,
        /// the stamina it costs (powerNum); tower floors and riddles settle in the dungeons group, PVP fights in theirs.</summary>
        [Answer(ProtocolKey.BATTLE_SETTLEMENT)]
        private void BattleSettle(byte[] body)
        {
            Req_CS_BattleSettlement req = Parse<Req_CS_BattleSettlement>(body);
            if (Role.PvpHearts != null)
            {
                PvpSettle(req.Victory);
                return;
            }
            Res_CS_BattleSettlement res = new Res_CS_BattleSettlement { IsVictory = req.Victory };
            int level = Role.BattleLevel, left = Role.BattleSteps.FirstOrDefault();
            Role.BattleLevel = 0;
            Role.BattleSteps.Clear(); // the fight is over: a late step finds no round (BattleStep)
            if (level == 0)
            {
                Dictionary<int, long> drops = req.Victory ? DungeonSettle(left) : new Dictionary<int, long>();
                BattleReward(res, drops, 0, 0);
                return;
            }
            if (req.Victory)
            {
                int pace = BattlePace();
                bool first = !Role.PassedLevels.Contains(level);
                if (first) Role.PassedLevels.Add(level);
                ActivityCount(2);
                BattleReward(res, BattleDrop(HeroTable("FubenInfo", level, "basicDrop")), HeroInt(HeroTable("FubenInfo", level, "powerNum")), BattlePace() > pace ? BattlePace() : 0);
                int chapter = HeroInt(HeroTable("FubenInfo", level, "chapterID"));
                // A map chapter's info goes out as the enter reply (whose TEACHING_START moves the hub's guide on); the
                // tutorial battle's prologue (chapter 0) has no map, its guide goes on from the result screen.
                if (chapter != 0) Send(ProtocolKey.SCENE_ENTER_LOCAL_DUNGEON, new Res_CS_LocalDungeonEnter { ChapterInfo = BattleChapterInfo(chapter), LevelId = level, IsFirst = first });
                return;
            }
            Send(ProtocolKey.BATTLE_SETTLEMENT, res);
        }

        /// <summary>The settlement reply with these drops, which go into the bag, and the role's exp, levels up
        /// by RoleLevelUp rows (needExp to the next level; a level's rewardId/rewardNum go into the bag):
        /// all pushed in the data synchro, with the chapter pace when it moved on (0: it did not).</summary>
        private void BattleReward(Res_CS_BattleSettlement res, Dictionary<int, long> drops, int exp, int pace)
        {
            foreach (KeyValuePair<int, long> drop in drops)
            {
                HeroGive(Role, drop.Key, drop.Value);
                res.RewardList.Add(new GoodsItem { TemplateID = drop.Key, Amount = (int)drop.Value });
            }
            Send(ProtocolKey.BATTLE_SETTLEMENT, res);
            List<int> given = drops.Keys.ToList();
            Role.Exp += exp;
            int need;
            while ((need = HeroInt(HeroTable("RoleLevelUp", Role.Level, "needExp"))) > 0 && Role.Exp >= need && HeroTable("RoleLevelUp", Role.Level + 1, "needExp") != null)
            {
                List<int> ids = HeroList(HeroTable("RoleLevelUp", Role.Level, "rewardId")), nums = HeroList(HeroTable("RoleLevelUp", Role.Level, "rewardNum"));
                for (int i = 0; i < ids.Count && i < nums.Count; i++) { HeroGive(Role, ids[i], nums[i]); given.Add(ids[i]); }
                Role.Exp -= need;
                Role.Level++;
            }
            Res_SC_DataSynchroMessage sync = new Res_SC_DataSynchroMessage { RoleID = Role.RoleId, RoleLevel = Role.Level, Exp = Role.Exp, ChapterPace = pace };
            foreach (int id in given.Distinct()) sync.GoodsList.Add(new GoodsItem { TemplateID = id, Amount = (int)Role.Items.GetValueOrDefault(id) });
            Send(ProtocolKey.PLAYER_DATA_SYNC, sync);
        }

        /// <summary>A table drop such as {"1":500,"3001":1}.</summary>
        private static Dictionary<int, long> BattleDrop(string value)
        {
            Dictionary<int, long> drop = new Dictionary<int, long>();
            foreach (string pair in (value ?? "").Trim('{', '}').Split(',', StringSplitOptions.RemoveEmptyEntries))
            {
                string[] kv = pair.Split(':');
                if (kv.Length == 2) drop[HeroInt(kv[0].Trim().Trim('"'))] = HeroInt(kv[1].Trim());
            }
            return drop;
        }

        /// <summary>The idle income so far: the idle stage's yield (gold, hero exp, card exp) for every 5 seconds since the last count.</summary>
        private ONHookProfit BattleHookProfit()
        {
            ONHookProfit profit = Role.HookProfit;
            List<int> yields = HeroList(HeroTable("FubenInfo", Role.HookLevel, "hookProduceEfficiency"));
            long ticks = (BattleNow - profit.LastProfitTime) / 5000;
            if (ticks > 0 && yields.Count >= 3)
            {
                profit.Gold += yields[0] * ticks;
                profit.Exp += yields[1] * ticks;
                profit.CardExp += yields[2] * ticks;
                profit.LastProfitTime += ticks * 5000;
            }
            return profit.Clone();
        }

        /// <summary>Choosing the idle stage: the income of the former one is kept, counting starts anew.</summary>
        [Answer(ProtocolKey.ON_HOOK)]
        private void BattleHook(byte[] body)
        {
            Req_CS_OnHook req = Parse<Req_CS_OnHook>(body);
            if (Role.HookProfit != null) BattleHookProfit();
            else Role.HookProfit = new ONHookProfit();
            Role.HookLevel = req.LevelId;
            Role.HookProfit.LastProfitTime = BattleNow;
            Send(ProtocolKey.ON_HOOK, new Res_CS_OnHook { ChapterId = req.ChapterId, LevelId = req.LevelId, HookProfit = Role.HookProfit.Clone(), RandomSeed = Role.RoleId, Second = BattleNow / 1000 });
        }
    }
}

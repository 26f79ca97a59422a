// Stand-in for the game's server, dungeons group: the endless tower (floors, chests, entering a floor's
// fight) and the daily riddle dungeons (attempts, buying attempts, the treasure level, entering a fight).
// Floors, chests and treasure levels are read from the game's own tables (Resources/Data/Config).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ProtoMessage;

namespace GameServer
{
    public sealed partial class Role
    {
        /// <summary>False until the role's first dungeon request seeds the fields below.</summary>
        public bool DungeonsSeeded;
        /// <summary>The tower row (TowerInfo id) open for play; rows below it are passed.</summary>
        public int TowerFloor;
        /// <summary>The team kept in the tower: the heroes summoned in tower fights since the last re-summon, and its battle power (0: none yet).</summary>
        public List<MonsterTemp> TowerTeam = new List<MonsterTemp>();
        public long TowerPower => TowerTeam.Sum(u => u.BattlePower);
        /// <summary>The tower floor whose fight was last entered (0: none).</summary>
        public int TowerBattleFloor;
        /// <summary>Riddle attempts left and allowed today, by DailyTypeEnum (gold, grow, hero).</summary>
        public int[] RiddleNum = new int[3];
        public int[] RiddleMaxNum = new int[3];
        public int RiddleBuyNum;
        /// <summary>The riddle treasure level the client was last told (0: never).</summary>
        public int RiddleBoxLevel;
        /// <summary>The last fight entered from a daily dungeon (BattleTypeEnum), Dungeon for none.</summary>
        public BattleTypeEnum DailyBattle;
    }

    /// <summary>Seed of the dungeons group: the tower row to start on and the moves of a tower fight, riddle attempts a
    /// day and the heroes (CardUpgrade rows: front, middle, back) of the riddle lineups.</summary>
    public sealed class SeedDungeons
    {
        public int towerFloor { get; set; }
        public int towerSteps { get; set; }
        public List<int> riddleCards { get; set; }
    }

    public sealed partial class Seed
    {
        public SeedDungeons dungeons { get; set; }
    }

    public sealed partial class GameSocket
    {
        private const int DungeonDiamond = 2;

        private static readonly Dictionary<string, List<XElement>> sHeroTables = new Dictionary<string, List<XElement>>();

        /// <summary>The rows of a game table (Resources/Data/Config/NAME.xml beside the program), read once.</summary>
        private static List<XElement> DungeonTable(string name)
        {
            if (!sHeroTables.TryGetValue(name, out List<XElement> rows))
            {
                string path = Path.Combine(AppContext.BaseDirectory, "Resources", "Data", "Config", name + ".xml");
                sHeroTables[name] = rows = File.Exists(path) ? XDocument.Load(path).Root.Elements("item").ToList() : new List<XElement>();
            }
            return rows;
        }

        private static XElement DungeonRow(string table, int id)
        {
            return DungeonTable(table).FirstOrDefault(e => (int)e.Attribute("id") == id);
        }

        private static List<int> DungeonList(XElement row, string attribute)
        {
            string s = ((string)row.Attribute(attribute) ?? "").Trim('[', ']', ' ');
            return s.Length == 0 ? new List<int>() : s.Split(',').Select(int.Parse).ToList();
        }

        private static int DungeonConstant(int id)
        {
            XElement row = DungeonRow("Constant", id);
            return row == null ? 0 : int.Parse((string)row.Attribute("param"));
        }

        /// <summary>The logged-in role, its dungeon state seeded the first time.</summary>
        private Role DungeonRole()
        {
            Role r = Role;
            if (r == null || r.DungeonsSeeded) return r;
            r.DungeonsSeeded = true;
            SeedDungeons seed = mState.Seed.dungeons ?? new SeedDungeons();
            if (r.TowerFloor == 0) r.TowerFloor = Math.Max(1, seed.towerFloor);
            int riddle = DungeonConstant(4);
            for (int i = 0; i < 3; i++) { r.RiddleNum[i] = riddle; r.RiddleMaxNum[i] = riddle; }
            return r;
        }

        /// <summary>The riddle lineups (one per daily dungeon, the heroes by their CardUpgrade rows), given with the role's formations at login.</summary>
        private void DungeonLineups(Role r)
        {
            List<int> cards = mState.Seed.dungeons?.riddleCards ?? new List<int>();
            for (int type = (int)BattleTypeEnum.DailyGold; type <= (int)BattleTypeEnum.DailyHero && cards.Count > 0; type++)
            {
                if (r.Formations.Any(f => f.Type == type)) continue;
                FormationType lineup = new FormationType { Type = type };
                for (int i = 0; i < cards.Count; i++) lineup.Formation.Add(new FormationInfo { Position = i, CardTemplateId = cards[i] });
                r.Formations.Add(lineup);
            }
        }

        /// <summary>Starts a fight of this kind on this battle scene with these moves (the fight itself is run by the client).</summary>
        private void DungeonIntoBattle(BattleTypeEnum type, int battleScene, int dailyTarget, int steps)
        {
            long now = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            Res_CS_IntoBattle battle = new Res_CS_IntoBattle
            {
                BattleType = type, DungeonType = battleScene, DailyTagetId = dailyTarget, TurnNum = 1, RandomSeed = (ulong)now, Second = (ulong)(now / 1000),
            };
            battle.StepsNum.Add(steps);
            BattleStart(battle);
        }

        /// <summary>A won tower floor gives its drops and opens the next floor; a won riddle gives the chest of the
        /// role's treasure level for the stars its moves earn (DailySand stage1/2/3: the most moves for 3/2/1 stars; movesLeft:
        /// the moves the fight had left when it settled).</summary>
        private Dictionary<int, long> DungeonSettle(int movesLeft)
        {
            Role r = DungeonRole();
            Dictionary<int, long> drops = new Dictionary<int, long>();
            List<int> ids = new List<int>(), nums = new List<int>();
            XElement floor = DungeonRow("TowerInfo", r.TowerBattleFloor);
            int t = r.DailyBattle - BattleTypeEnum.DailyGold;
            XElement sand = DungeonTable("DailySand").FirstOrDefault();
            if (floor != null)
            {
                ids = DungeonList(floor, "dropId");
                nums = DungeonList(floor, "dropNum");
                if (r.TowerFloor == r.TowerBattleFloor) r.TowerFloor++;
            }
            else if (t >= 0 && t <= 2 && sand != null)
            {
                // The winning move's step request comes after the settlement: that move is counted here.
                int used = (int)sand.Attribute("stage3") - movesLeft + 1;
                int stars = used <= (int)sand.Attribute("stage1") ? 3 : used <= (int)sand.Attribute("stage2") ? 2 : 1;
                XElement chest = DungeonRow("RiddleTreasure", RiddleBoxLevelFor(r.Level));
                string kind = new[] { "gold", "grow", "hero" }[t];
                ids = DungeonList(chest, kind + "RewardId");
                nums = DungeonList(chest, kind + "RewardCount" + (stars > 1 ? stars.ToString() : ""));
            }
            for (int i = 0; i < ids.Count && i < nums.Count; i++) drops[ids[i]] = drops.GetValueOrDefault(ids[i]) + nums[i];
            r.TowerBattleFloor = 0;
            r.DailyBattle = BattleTypeEnum.Dungeon;
            return drops;
        }

        // ---- endless tower

        [Answer(ProtocolKey.REQ_OPENTOWER)]
        private void OpenTower(byte[] body)
        {
            Role r = DungeonRole();
            if (r == null) return;
            Send(ProtocolKey.RES_TOWERDATA, new Res_TowerData { CurFloor = r.TowerFloor, BestFloor = r.TowerFloor - 1, Flg = false });
        }

        /// <summary>Entering the open floor: a fight floor answers its fight info, a chest floor is claimed
        /// (its drops go into the bag and the next floor opens).</summary>
        [Answer(ProtocolKey.REQ_ENTERTOWER)]
        private void EnterTower(byte[] body)
        {
            Req_EnterTower req = Parse<Req_EnterTower>(body);
            Role r = DungeonRole();
            XElement row = DungeonRow("TowerInfo", req.FloorID);
            if (r == null || row == null || req.FloorID != r.TowerFloor) return;
            if ((int)row.Attribute("type") == 0)
            {
                Send(ProtocolKey.RES_FIGHTINGINFO, new Res_FightingInfo { FloorID = req.FloorID, BattlePower = r.TowerPower });
                return;
            }
            List<int> ids = DungeonList(row, "dropId"), nums = DungeonList(row, "dropNum");
            Dictionary<int, long> drops = new Dictionary<int, long>();
            for (int i = 0; i < ids.Count && i < nums.Count; i++) drops[ids[i]] = drops.GetValueOrDefault(ids[i]) + nums[i];
            foreach (KeyValuePair<int, long> kv in drops) HeroGive(r, kv.Key, kv.Value);
            PushItems(r, drops.Keys);
            r.TowerFloor++;
            Send(ProtocolKey.RES_TOWERDATA, new Res_TowerData { CurFloor = r.TowerFloor, BestFloor = r.TowerFloor - 1, Flg = true });
        }

        /// <summary>A tower fight: summoning anew (ReCall) drops the kept team, a challenge starts with it on the field;
        /// the heroes summoned in tower fights join it.</summary>
        [Answer(ProtocolKey.REQ_BEGINTOWERBATTLE)]
        private void BeginTowerBattle(byte[] body)
        {
            Role r = DungeonRole();
            XElement row = r == null ? null : DungeonRow("TowerInfo", r.TowerFloor);
            if (row == null) return;
            if (Parse<Req_BeginTowerBattle>(body).ReCall) r.TowerTeam.Clear();
            DungeonIntoBattle(BattleTypeEnum.Tower, (int)row.Attribute("battleSceneID"), 0, Math.Max(1, mState.Seed.dungeons?.towerSteps ?? 0));
            r.TowerBattleFloor = r.TowerFloor;
        }

        // ---- daily riddle dungeons

        /// <summary>The riddle treasure level for a role level: the RiddleTreasure row whose lv range holds it.</summary>
        private static int RiddleBoxLevelFor(int roleLevel)
        {
            int level = 1;
            foreach (XElement row in DungeonTable("RiddleTreasure"))
            {
                List<int> lv = DungeonList(row, "lv");
                if (lv.Count > 0 && lv[0] <= roleLevel && (lv.Count < 2 || roleLevel <= lv[1])) level = (int)row.Attribute("id");
            }
            return level;
        }

        /// <summary>The riddle view (the everyday transcript view shares the key and its empty request:
        /// it is answered in the riddle's form, which is what the client listens to on this key).</summary>
        [Answer(ProtocolKey.INTO_DAILY_VIEW)]
        private void IntoDailyView(byte[] body)
        {
            Role r = DungeonRole();
            if (r == null) return;
            int box = RiddleBoxLevelFor(r.Level);
            Res_CS_IntoDailyDungeon res = new Res_CS_IntoDailyDungeon
            {
                GoldDungeonNum = r.RiddleNum[0], GoldDungeonMaxNum = r.RiddleMaxNum[0],
                GrowDungeonNum = r.RiddleNum[1], GrowDungeonMaxNum = r.RiddleMaxNum[1],
                HeroDungeonNum = r.RiddleNum[2], HeroDungeonMaxNum = r.RiddleMaxNum[2],
                BoxLevel = box, LastBoxLevel = r.RiddleBoxLevel == 0 ? box : r.RiddleBoxLevel,
                IsBoxLevelUp = r.RiddleBoxLevel != 0 && r.RiddleBoxLevel != box,
                ResetTime = new DateTimeOffset(DateTime.UtcNow.Date.AddDays(1)).ToUnixTimeMilliseconds(), BuyNum = r.RiddleBuyNum,
            };
            r.RiddleBoxLevel = box;
            Send(ProtocolKey.INTO_DAILY_VIEW, res);
        }

        [Answer(ProtocolKey.BUY_DAILY_NUM)]
        private void BuyDailyNum(byte[] body)
        {
            Req_CS_BuyDailyNum req = Parse<Req_CS_BuyDailyNum>(body);
            Role r = DungeonRole();
            int t = (int)req.DungeonType;
            if (r == null || t < 0 || t > 2 || !HeroTake(r, DungeonDiamond, DungeonConstant(46))) return;
            PushItems(r, new[] { DungeonDiamond });
            r.RiddleNum[t]++;
            r.RiddleMaxNum[t]++;
            r.RiddleBuyNum++;
            Send(ProtocolKey.BUY_DAILY_NUM, new Res_CS_BuyDailyNum { DungeonType = req.DungeonType, IntoNum = r.RiddleNum[t], MaxNum = r.RiddleMaxNum[t] });
        }

        /// <summary>Entering a riddle dungeon (one attempt is used).</summary>
        [Answer(ProtocolKey.INTO_DAILY_BATTLE)]
        private void IntoDailyBattle(byte[] body)
        {
            Req_CS_IntoDailyDungeonBattle_NEW req = Parse<Req_CS_IntoDailyDungeonBattle_NEW>(body);
            Role r = DungeonRole();
            if (r == null) return;
            if (req.Hardness == 0)
            {
                int t = (int)req.DungeonType;
                if (t < 0 || t > 2 || r.RiddleNum[t] <= 0) return;
                r.RiddleNum[t]--;
                XElement sand = DungeonTable("DailySand").FirstOrDefault();
                DungeonIntoBattle(BattleTypeEnum.DailyGold + t, 1, sand == null ? 0 : (int)sand.Attribute("id"), sand == null ? 0 : (int)sand.Attribute("stage3"));
                r.DailyBattle = BattleTypeEnum.DailyGold + t;
            }
        }

        /// <summary>A riddle fight played again from the start (the client loads the same battle anew): its moves count from the start.</summary>
        [Answer(ProtocolKey.BATTLE_DAILY_REPLAY)]
        private void DailyReplay(byte[] body)
        {
            XElement sand = DungeonTable("DailySand").FirstOrDefault();
            if (Role != null && sand != null) Role.BattleSteps = new List<int> { (int)sand.Attribute("stage3") };
        }
    }
}

// Stand-in for the game's server, PVP group: the role's arena standing (league, cups, today's honour,
// today's win boxes), matching (no real-time opponent exists here: a match is made against a mirror of
// the role's own arena line-up, on its first heartbeat a second or more after it was asked for), the
// fight against that mirror (its summons, moves, rounds and hearts) and its settlement, friendly rooms
// and emoticons.
using System;
using System.Collections.Generic;
using System.Linq;
using ProtoMessage;

namespace GameServer
{
    public sealed partial class Role
    {
        /// <summary>Arena standing, taken from the seed the first time the role opens the hall.</summary>
        public bool PvpSeeded;
        public int PvpRankId;
        public int PvpCups;
        public int PvpTodayHonor;
        public int PvpTodayWins;
        /// <summary>The arena heroes (PVPCard ids): front, middle, after.</summary>
        public List<int> PvpCards = new List<int>();
        /// <summary>The friendly room the role has open, 0 when none.</summary>
        public int PvpRoom;
        /// <summary>When the ranked match not yet made was asked for (ms), 0 when none.</summary>
        public long PvpMatchAsked;
        /// <summary>The hearts of the role and of its mirror in the PVP fight it is in; null when in none.</summary>
        public int[] PvpHearts;
        /// <summary>PVP wins in a row.</summary>
        public int PvpStreak;
        /// <summary>Whether the role's PVP match was made by joining a friendly room.</summary>
        public bool PvpFriendly;
    }

    public sealed partial class State
    {
        /// <summary>When the PVP season ends (ms), set the first time a hall is opened in this run.</summary>
        public long PvpSeasonEnd;
    }

    public sealed partial class Seed
    {
        public int pvpCups { get; set; }
        public int pvpSeasonDays { get; set; }
        public List<int> pvpCards { get; set; }
        public int pvpSteps { get; set; }
        public int pvpTodayWins { get; set; }
        /// <summary>The cups a PVP win gives and a loss takes, the cups added from the second win in a row, the honour of a win.</summary>
        public int pvpWinCups { get; set; }
        public int pvpStreakCups { get; set; }
        public int pvpWinHonor { get; set; }
    }

    public sealed partial class GameSocket
    {
        private void SeedPvp(Role r)
        {
            if (r.PvpSeeded) return;
            r.PvpSeeded = true;
            r.PvpCups = mState.Seed.pvpCups;
            r.PvpRankId = PvpRank(r);
            r.PvpTodayWins = mState.Seed.pvpTodayWins;
            if (mState.Seed.pvpCards != null) r.PvpCards.AddRange(mState.Seed.pvpCards);
        }

        [Answer(ProtocolKey.PVP_INTO_VIEW)]
        private void IntoPVPView(byte[] body)
        {
            if (Role == null) return;
            SeedPvp(Role);
            if (mState.PvpSeasonEnd == 0) mState.PvpSeasonEnd = DateTimeOffset.UtcNow.AddDays(mState.Seed.pvpSeasonDays).ToUnixTimeMilliseconds();
            TimeSpan left = TimeSpan.FromMilliseconds(mState.PvpSeasonEnd - BattleNow);
            Send(ProtocolKey.PVP_INTO_VIEW, new Res_CS_IntoPVPView
            {
                RankId = Role.PvpRankId, Fraction = Role.PvpCups, TodayHonor = Role.PvpTodayHonor, IsOpening = true,
                RemainDays = (int)Math.Ceiling(left.TotalDays), RemainHour = (int)Math.Ceiling(left.TotalHours), TodayEvenWinner = Role.PvpTodayWins,
                SeasonEndTime = mState.PvpSeasonEnd,
                TodayPVPBox = { PvpBoxes() },
            });
        }

        /// <summary>Today's boxes, the PVPDailyBox rows (the id is the wins it needs, as the client reads it): ready (enough
        /// wins today) or out of reach.</summary>
        private List<TodayPVPBox> PvpBoxes()
        {
            List<TodayPVPBox> boxes = new List<TodayPVPBox>();
            foreach (System.Xml.Linq.XElement row in DungeonTable("PVPDailyBox"))
            {
                int wins = (int)row.Attribute("id");
                TodayPVPBox box = new TodayPVPBox
                {
                    WinnerTime = wins,
                    State = Role.PvpTodayWins >= wins ? PVPBoxStateEnum.Unget : PVPBoxStateEnum.Unreach,
                };
                List<int> items = HeroList((string)row.Attribute("itemId")), nums = HeroList((string)row.Attribute("itemNum"));
                for (int i = 0; i < items.Count && i < nums.Count; i++) box.Items.Add(new GoodsItem { TemplateID = items[i], Amount = nums[i] });
                boxes.Add(box);
            }
            return boxes;
        }

        /// <summary>The role's arena line-up, as the match shows it on both sides; its power is its heroes' (at level 1).</summary>
        private PVPCardInfo PvpLineup()
        {
            List<int> c = Role.PvpCards;
            return new PVPCardInfo
            {
                FrontCardId = c.Count > 0 ? c[0] : 0, MiddleCardId = c.Count > 1 ? c[1] : 0, AfterCardId = c.Count > 2 ? c[2] : 0,
                FrontLevel = 1, MiddleLevel = 1, AfterLevel = 1,
                BattlePower = c.Sum(id => PvpHero(id).FightValue),
            };
        }

        /// <summary>An arena hero (a PVPCard row) at level 1, with its stats.</summary>
        private static CardInfo PvpHero(int id) => HeroStats(new CardInfo { Pid = HeroInt(HeroTable("PVPCard", id, "cardPid")), Level = 1 });

        /// <summary>A match against the mirror of the role: its own name, head, league, cups and line-up.</summary>
        private void SendMirrorMatch()
        {
            SeedPvp(Role);
            Send(ProtocolKey.PVP_MATCHING_SUCCESS, new Res_CS_MatchingSuccess
            {
                SelfCardInfo = PvpLineup(), TargetCardInfo = PvpLineup(), TargetRoleName = Role.Name ?? "",
                TargetRank = Role.PvpRankId, TargetFraction = Role.PvpCups, Txid = Role.HeadId,
            });
        }

        [Answer(ProtocolKey.PVP_MATCHING)]
        private void Matching(byte[] body)
        {
            if (Role == null) return;
            Send(ProtocolKey.PVP_MATCHING, new Res_CS_Matching { Code = 0 });
            Role.PvpMatchAsked = BattleNow;
            Role.PvpFriendly = false;
        }

        [Answer(ProtocolKey.PVP_MATCHING_CANCEL)]
        private void MatchingCancel(byte[] body)
        {
            if (Role == null) return;
            Role.PvpMatchAsked = 0;
            Send(ProtocolKey.PVP_MATCHING_CANCEL, new Res_CS_MatchingCancel { Code = 0 });
        }

        /// <summary>The role's heartbeat: a match asked for a second ago or more is made now.</summary>
        private void PvpHeartbeat()
        {
            if (Role == null || Role.PvpMatchAsked == 0 || BattleNow - Role.PvpMatchAsked < 1000) return;
            Role.PvpMatchAsked = 0;
            SendMirrorMatch();
        }

        [Answer(ProtocolKey.PVP_CREATE_ROOM)]
        private void CreatePVPRoom(byte[] body)
        {
            if (Role == null) return;
            Role.PvpRoom = (int)(Role.RoleId % 100000);
            Send(ProtocolKey.PVP_CREATE_ROOM, new Res_CS_CreatePVPRoom { Code = 0, RoomNum = Role.PvpRoom });
        }

        [Answer(ProtocolKey.PVP_CLOSE_ROOM)]
        private void ClosePVPRoom(byte[] body)
        {
            if (Role == null) return;
            int code = Role.PvpRoom != 0 ? 0 : 1;
            Role.PvpRoom = 0;
            Send(ProtocolKey.PVP_CLOSE_ROOM, new Res_CS_ClosePVPRoom { Code = code });
        }

        /// <summary>Joining a room open in this run makes the match: no other player exists here, so the mirror of the
        /// role stands in for the room's owner. An unknown room is refused with code 1, shown by the data synchro.</summary>
        [Answer(ProtocolKey.PVP_JOIN_ROOM)]
        private void JoinPVPRoom(byte[] body)
        {
            if (Role == null) return;
            Req_CS_JoinPVPRoom req = Parse<Req_CS_JoinPVPRoom>(body);
            bool open = req.RoomNum != 0 && mState.Roles().Any(x => x.PvpRoom == req.RoomNum);
            Send(ProtocolKey.PVP_JOIN_ROOM, new Res_CS_JoinPVPRoom { Code = open ? 0 : 1 });
            if (!open) { Send(ProtocolKey.PLAYER_DATA_SYNC, new Res_SC_DataSynchroMessage { RoleID = Role.RoleId, Code = 1 }); return; }
            Role.PvpFriendly = true;
            SendMirrorMatch();
        }

        /// <summary>Both sides ready: the battle of the role against its mirror, the first battle scene,
        /// the seeded board, a round of the arena step count, a minute for the round's moves.</summary>
        [Answer(ProtocolKey.PVP_NOTIFY_INTO_BATTLE)]
        private void PvpIntoBattle(byte[] body)
        {
            if (Role == null) return;
            long now = BattleNow;
            int steps = mState.Seed.pvpSteps;
            Res_CS_IntoBattle battle = new Res_CS_IntoBattle
            {
                DungeonType = 1, BattleType = BattleTypeEnum.Pvp, TurnNum = 1, RandomSeed = (ulong)now, Second = (ulong)(now / 1000),
                PvpInitData = new PVPInitData { PvpStepNum = steps, Deadline = now + 60000, TargetDeadline = now + 60000, IsVisible = true },
            };
            battle.StepsNum.Add(steps);
            BattleStart(battle);
        }

        /// <summary>A move in a PVP fight: the mirror makes one too; when the moves are spent the heroes fight.</summary>
        private void PvpStep(int left, int turn)
        {
            if (Role.PvpHearts == null) return;
            Send(ProtocolKey.BATTLE_OPPONENT_STEPS_NUM, new Res_CS_OpponentStepsNum { StepsNum = left, Turns = turn });
            if (left == 0) Send(ProtocolKey.BATTLE_SIGNAL, new Res_CS_BattleSignal { BattleFlag = BattleFlagEnum.Begin });
        }

        /// <summary>The round's time is up: its moves left are spent.</summary>
        [Answer(ProtocolKey.BATTLE_CONSUMES_TIME)]
        private void PvpTimeUp(byte[] body)
        {
            if (Role?.PvpHearts == null) return;
            int turn = Role.BattleSteps.Count - 1;
            Role.BattleSteps[turn] = 0;
            Send(ProtocolKey.BATTLE_STEPS_NUM, new Res_CS_StepsNum { StepsNum = 0, Turns = turn });
            PvpStep(0, turn);
        }

        /// <summary>A round's end: the side that lost it loses a heart, the next round has the arena step count.</summary>
        [Answer(ProtocolKey.BATTLE_ROUND_OUTCOME)]
        private void PvpRoundOutcome(byte[] body)
        {
            Req_CS_RoundOutcome req = Parse<Req_CS_RoundOutcome>(body);
            if (Role?.PvpHearts == null) return;
            Role.PvpHearts[req.IsVictory ? 1 : 0]--;
            int steps = mState.Seed.pvpSteps;
            Role.BattleSteps.Add(steps);
            long end = BattleNow + 60000;
            Send(ProtocolKey.BATTLE_ROUND_OUTCOME, new Res_CS_RoundOutcome
            {
                TurnNum = Role.BattleSteps.Count - 1, SelfHp = Role.PvpHearts[0], TargetHp = Role.PvpHearts[1],
                SelfStep = steps, TargetStep = steps, SelfEndTime = end, TargetEndTime = end, IsVisible = true,
            });
        }

        /// <summary>Running away from a PVP fight loses it.</summary>
        [Answer(ProtocolKey.BATTLE_EXIT)]
        private void PvpRunAway(byte[] body)
        {
            if (Role?.PvpHearts != null) PvpSettle(false);
        }

        /// <summary>The end of a PVP fight. A ranked win gives the seed's cups (and its streak cups from the second win in a
        /// row) and honour (item 10) up to the day's cap (Constant 22); a ranked loss takes the cups; the league is the
        /// PVPProfit row of the cups. A friendly fight changes none of them.</summary>
        private void PvpSettle(bool victory)
        {
            Role.PvpHearts = null;
            bool ranked = !Role.PvpFriendly;
            if (ranked) Role.PvpStreak = victory ? Role.PvpStreak + 1 : 0;
            int streak = ranked && Role.PvpStreak > 1 ? mState.Seed.pvpStreakCups : 0, cups = ranked ? mState.Seed.pvpWinCups + streak : 0;
            int honor = victory && ranked ? Math.Min(mState.Seed.pvpWinHonor, DungeonConstant(22) - Role.PvpTodayHonor) : 0;
            Role.PvpCups = Math.Max(0, Role.PvpCups + (victory ? cups : -cups));
            Role.PvpTodayHonor += honor;
            Role.PvpTodayWins += victory && ranked ? 1 : 0;
            ActivityCount(victory && ranked ? 7 : 0);
            Role.PvpRankId = PvpRank(Role);
            Res_CS_BattleSettlement res = new Res_CS_BattleSettlement
            {
                IsVictory = victory, FractionChange = cups, StreakFraction = streak, HonorPointer = honor,
                IsMaxHonor = Role.PvpTodayHonor >= DungeonConstant(22), Fraction = Role.PvpCups, RankId = Role.PvpRankId,
            };
            BattleReward(res, honor > 0 ? new Dictionary<int, long> { { 10, honor } } : new Dictionary<int, long>(), 0, 0);
        }

        /// <summary>The league of the role's cups: the PVPProfit row they reach.</summary>
        private static int PvpRank(Role r) => (int)DungeonTable("PVPProfit").Last(e => (int)e.Attribute("rankMin") <= r.PvpCups).Attribute("id");

        /// <summary>An emoticon is relayed to the opponent (the sender shows its own at once); the opponent
        /// here is the role's mirror, on this same connection, so it arrives as the other side's.</summary>
        [Answer(ProtocolKey.PVP_EXPRESSION)]
        private void PVPExpression(byte[] body)
        {
            Req_CS_PVPExpression req = Parse<Req_CS_PVPExpression>(body);
            Send(ProtocolKey.PVP_EXPRESSION, new Res_CS_PVPExpression { Pid = req.Pid, IsSelf = false });
        }
    }
}

using System.Linq;
using Xunit;
using UnityEngine;

// The arena (PVP) jobs: the hall from the "Arena" building; ranked matching (the server stand-in
// matches on a heartbeat against a mirror of the player's own line-up), its cancel, the pre-battle
// reveal and the fight against the mirror, with emoticons, to its result pages; the rank rewards,
// the honour shop, the friendly rooms (a join by the room's number reaches the fight, which moves no cups); the PVP and union rank lists.
[Collection("game")]
public class PVPTests
{
    private readonly GameRun mRun;

    public PVPTests(GameRun run)
    {
        mRun = run;
    }

    private void OpenHall()
    {
        Assert.True(mRun.TapBuilding("Arena"));
        Assert.True(mRun.WaitFor("PVPHomeUI/Text_rankName"));
        Host.Step(10);
    }

    /// <summary>The hall's back button: the hall goes and the main scene shows again.</summary>
    private void CloseHall()
    {
        Assert.True(Device.Click("PVPHomeUI/Button_back"));
        Host.Step(5);
        Assert.Null(Device.Tree("PVPHomeUI"));
        Assert.NotNull(Device.Tree("NewMainSceneUI/PlayerInfo"));
    }

    /// <summary>The hearts the fight's HUD shows, both sides.</summary>
    private static int Hearts() => (Device.Tree("PVPBattleUI") ?? "").Split('\n').Count(l => l.Contains("/heartMy/") || l.Contains("/heartEnemy/"));

    [Fact]
    public void HallShowsLeagueCupsHonourAndSeason()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.Contains("\"Bronze League\"", Device.Tree("PVPHomeUI/Text_rankName"));
        Assert.Contains($"\"{mRun.ServerRole.PvpCups}/1000\"", Device.Tree("PVPHomeUI/Text_cup"));
        Assert.Contains($"[slider {mRun.ServerRole.PvpCups / 1000f}]", Device.Tree("PVPHomeUI/Slider_Cup"));
        Assert.Contains($"\"{mRun.ServerRole.PvpTodayHonor}/1000\"", Device.Tree("PVPHomeUI/Text_honor"));
        Assert.Contains("\"12 days left\"", Device.Tree("PVPHomeUI/Text_days"));
        Assert.DoesNotContain("[disabled]", Device.Tree("PVPHomeUI/Button_battle"));
        CloseHall();
    }

    /// <summary>A ranked match, cancelled once, then found: the reveal of the mirrored line-up, the fight (a move a
    /// round here: one back hero a side), an emoticon on both sides, a round that costs one side a heart, then
    /// running away, which loses: the result pages with the cups and honour, back in the hub, and the hall with
    /// the new cups.</summary>
    [Fact]
    public void RankedMatchIsCancelledThenFoughtToItsResultPages()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.True(Device.Click("PVPHomeUI/Button_battle"));
        Assert.True(mRun.WaitFor("PVPFindEnemy/Button_cancel"));
        Assert.True(Device.Click("PVPFindEnemy/Button_cancel"));
        Assert.True(mRun.WaitGone("PVPFindEnemy"));
        Assert.Equal(0, mRun.ServerRole.PvpMatchAsked);
        GameServer.Seed seed = mRun.Server.State.Seed;
        int steps = seed.pvpSteps, cups = mRun.ServerRole.PvpCups, honor = mRun.ServerRole.PvpTodayHonor;
        seed.pvpSteps = 1;
        try
        {
            Assert.True(Device.Click("PVPHomeUI/Button_battle"));
            Assert.True(mRun.WaitFor("PVPBattleReady/palyer_p2/Text_cups", 450));
            Assert.Null(Device.Tree("PVPFindEnemy"));
            Assert.Contains($"\"{cups}\"", Device.Tree("palyer_p2/Text_cups"));
            // Both sides' power comes from the match answer: the mirrored line-up's three heroes at level 1.
            Assert.Contains("\"1010\"", Device.Tree("palyer_p1/Text_battlePower"));
            Assert.Contains("\"1010\"", Device.Tree("palyer_p2/Text_battlePower"));
            Host.Step(90);
            Assert.Contains("\"Iron Guard\"", Device.Tree("PVPBattleReady/Front/mHeroName"));
            Assert.Contains("\"Forest Mage\"", Device.Tree("PVPBattleReady/Middle/mHeroName"));
            Assert.Contains("\"Tide Archer\"", Device.Tree("PVPBattleReady/Back/mHeroName"));
            Assert.True(mRun.WaitFor("SanXiaoPanel/objectRoot", 600));
            Assert.True(Device.Click("GameUI/ButtonExpression"));
            Assert.True(mRun.WaitFor("ExpressionTipUI/dianzanBtn"));
            Assert.True(Device.Click("ExpressionTipUI/dianzanBtn"));
            Assert.True(mRun.WaitFor("GameUI/EnemyExpression/Spine"));
            Assert.NotNull(Device.Tree("GameUI/MyExpression/Spine"));
            Assert.Equal(6, Hearts());
            mRun.Summon("table_103");
            for (int i = 0; i < 120 && Hearts() == 6; i++) Host.Step(10);
            Assert.Equal(5, Hearts());
            Assert.Equal(5, mRun.ServerRole.PvpHearts.Sum());
            Assert.Equal(2, mRun.ServerRole.BattleSteps.Count);
        }
        finally
        {
            seed.pvpSteps = steps;
        }
        Assert.True(Device.Click("PVPBattleUI/Button_Exit"));
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        Assert.True(mRun.WaitFor("GameOverUI/panelRoot/PVP_over_panel_A"));
        Assert.True(Device.Click("GameOverUI"));
        Assert.True(mRun.WaitFor("PVP_over_panel_B/Text_cup_add"));
        Assert.Contains("\"-30\"", Device.Tree("PVP_over_panel_B/Text_cup_add"));
        Assert.Contains("\"+0\"", Device.Tree("PVP_over_panel_B/Text_honor_add"));
        Assert.True(Device.Click("GameOverUI"));
        Assert.True(mRun.WaitFor("NewMainSceneUI", 900));
        Host.Step(60);
        mRun.ToMainScene();
        OpenHall();
        Assert.Contains($"\"{cups - 30}/1000\"", Device.Tree("PVPHomeUI/Text_cup"));
        Assert.Contains($"\"{honor}/1000\"", Device.Tree("PVPHomeUI/Text_honor"));
        CloseHall();
    }

    [Fact]
    public void RankRewardsListEveryLeagueFromItsLowestCups()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.True(Device.Click("PVPHomeUI/Button_reward"));
        Assert.True(mRun.WaitFor("PVPRewardViewUI/Scroll/Content"));
        string list = Device.Tree("PVPRewardViewUI/Scroll/Content");
        Assert.Equal(new[] { "\"0\"", "\"1001\"", "\"1501\"", "\"2001\"" },
            list.Split('\n').Where(l => l.Contains("/mCups ")).Select(l => l.Substring(l.IndexOf('"'))).ToArray());
        // The "reached" mark shows (scale one) on the player's own league only: Bronze, the first row.
        Transform content = Host.Roots.SelectMany(r => r.GetComponentsInChildren<Transform>())
            .First(t => t.name == "Content" && t.parent.name == "Scroll" && t.parent.parent.name == "PVPRewardViewUI");
        Assert.Equal(new[] { true, false, false, false },
            Enumerable.Range(0, content.childCount).Select(i => content.GetChild(i).Find("mReach").localScale == Vector3.one).ToArray());
        Assert.True(Device.Click("PVPRewardViewUI/Button"));
        Host.Step(10);
        Assert.Null(Device.Tree("PVPRewardViewUI"));
        CloseHall();
    }

    [Fact]
    public void HonourShopOpensFromTheHallWithItsGoods()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.True(Device.Click("PVPHomeUI/Button_shop"));
        Assert.True(mRun.WaitFor("HonorMarketUI/HonorMarket/Scroll/Content"));
        Host.Step(10);
        string goods = Device.Tree("HonorMarket/Scroll/Content");
        Assert.Contains("Price/CountText \"100\"", goods);
        Assert.Contains("Price/CountText \"300\"", goods);
        Assert.True(Device.Click("HonorMarket/CloseButton"));
        Host.Step(10);
        Assert.Null(Device.Tree("HonorMarketUI"));
        CloseHall();
    }

    [Fact]
    public void FriendlyRoomIsCreatedWithItsNumberAndClosed()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.True(Device.Click("PVPHomeUI/Button_friend"));
        Assert.True(mRun.WaitFor("FriendlyMatchMenuPanel/Button_create"));
        Assert.True(Device.Click("FriendlyMatchMenuPanel/Button_create"));
        Assert.True(mRun.WaitFor("FriendlyMatchRoomUI/Text_roomID", 60));
        Assert.NotEqual(0, mRun.ServerRole.PvpRoom);
        Assert.Contains("\"Room " + mRun.ServerRole.PvpRoom + "\"", Device.Tree("FriendlyMatchRoomUI/Text_roomID"));
        Assert.True(Device.Click("FriendlyMatchRoomUI/Button"));
        Host.Step(10);
        Assert.Null(Device.Tree("FriendlyMatchRoomUI"));
        Assert.Equal(0, mRun.ServerRole.PvpRoom);
        CloseHall();
    }

    /// <summary>A friendly room: an unknown number is refused with the client's message; the number of a room
    /// open in the run leads to the fight, whose loss (running away) leaves the hall's cups and honour as they were.</summary>
    [Fact]
    public void FriendlyRoomFightLeavesTheCupsAlone()
    {
        mRun.ToMainScene();
        OpenHall();
        int cups = mRun.ServerRole.PvpCups, honor = mRun.ServerRole.PvpTodayHonor;
        mRun.ServerRole.PvpRoom = (int)(mRun.ServerRole.RoleId % 100000);
        Assert.True(Device.Click("PVPHomeUI/Button_friend"));
        Assert.True(mRun.WaitFor("FriendlyMatchMenuPanel/Button_join"));
        Assert.True(Device.Click("FriendlyMatchMenuPanel/Button_join"));
        Assert.True(mRun.WaitFor("FriendlyMatchJoinPanel/InputField"));
        Assert.True(Device.Type("FriendlyMatchJoinPanel/InputField", "4321"));
        Assert.True(Device.Click("FriendlyMatchJoinPanel/Button"));
        Assert.True(mRun.WaitFor("msgTipRoot/newtips(Clone)"));
        Assert.Contains(Utilities.GetLanguage("code_1"), Device.Tree("msgTipRoot"));
        Assert.Null(Device.Tree("PVPBattleReady"));
        Assert.True(Device.Type("FriendlyMatchJoinPanel/InputField", mRun.ServerRole.PvpRoom.ToString()));
        Assert.True(Device.Click("FriendlyMatchJoinPanel/Button"));
        Assert.True(mRun.WaitFor("PVPBattleReady/palyer_p2/Text_cups", 60));
        Assert.Null(Device.Tree("FriendlyMatchUI"));
        Assert.True(mRun.WaitFor("SanXiaoPanel/objectRoot", 600));
        Assert.Contains("\"Enemy moves 10/10\"", Device.Tree("PVPBattleUI/Text_enemyStep"));
        mRun.LeaveFight();
        mRun.ServerRole.PvpRoom = 0;
        mRun.ToMainScene();
        OpenHall();
        Assert.Contains($"\"{cups}/1000\"", Device.Tree("PVPHomeUI/Text_cup"));
        Assert.Contains($"\"{honor}/1000\"", Device.Tree("PVPHomeUI/Text_honor"));
        CloseHall();
    }

    /// <summary>The rank lists from the hall: the PVP list by cups (the player's own row with its level; no last
    /// season is kept, so the player is unranked there) and the union list with its unions' names, levels and icons.</summary>
    [Fact]
    public void RankListsShowCupsAndUnions()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.True(Device.Click("PVPHomeUI/Button_rank"));
        Assert.True(mRun.WaitFor("PvpRankPanel/Scroll/Content/pvprankcell(Clone)"));
        string self = Device.Tree("PvpRankPanel/PvpRankCell");
        Assert.Contains($"Text_ranking \"{mRun.ServerRole.PvpCups}\"", self);
        Assert.Contains($"LvText \"Lv.{PlayerSelf.Instance.RoleLevel}\"", self);
        Assert.True(Device.Click("PvpRankPanel/Button_last"));
        Host.Step(15);
        Assert.Null(Device.Tree("PvpRankPanel/Scroll/Content/pvprankcell(Clone)"));
        Assert.Contains(Utilities.GetLanguage("paihangbang_003"), Device.Tree("PvpRankPanel/PvpRankCell/Text_rank"));
        Assert.True(Device.Click("RankUI/Button_union"));
        Assert.True(mRun.WaitFor("UnionRankPanel/Scroll/Content/unionrankcell(Clone)#1"));
        string unions = Device.Tree("UnionRankPanel/Scroll/Content");
        Assert.Contains("Text_name \"Dawn Guard\"", unions);
        Assert.Contains("Text_level \"Lv3\"", unions);
        Assert.Contains("[sprite union_icon_1]", unions);
        Assert.True(Device.Click("RankUI/Button_close"));
        Assert.True(mRun.WaitGone("RankUI"));
        CloseHall();
    }
}

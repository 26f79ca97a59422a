using System.Linq;
using Xunit;
using UnityEngine;

// The arena (PVP) jobs: the hall from the "Arena" building, ranked matching (the server stand-in
// matches at once against a mirror of the player's own line-up), the pre-battle reveal (the PvP
// fight itself is not run here yet), the rank rewards, the honour shop, the friendly rooms; then
// the win-box rule.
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

    private GameServer.Role ServerRole => mRun.Server.State.PvpRole(PlayerSelf.Instance.RoleID);

    [Fact]
    public void HallShowsLeagueCupsHonourAndSeason()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.Contains("\"Bronze League\"", Device.Tree("PVPHomeUI/Text_rankName"));
        Assert.Contains("\"300/1000\"", Device.Tree("PVPHomeUI/Text_cup"));
        Assert.Contains("[slider 0.3]", Device.Tree("PVPHomeUI/Slider_Cup"));
        Assert.Contains("\"0/1000\"", Device.Tree("PVPHomeUI/Text_honor"));
        Assert.Contains("\"12 days left\"", Device.Tree("PVPHomeUI/Text_days"));
        Assert.DoesNotContain("[disabled]", Device.Tree("PVPHomeUI/Button_battle"));
        CloseHall();
    }

    [Fact]
    public void RankedMatchRevealsTheMirroredLineup()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.True(Device.Click("PVPHomeUI/Button_battle"));
        Assert.True(mRun.WaitFor("PVPBattleReady/palyer_p2/Text_cups", 60));
        Assert.Null(Device.Tree("PVPFindEnemy"));
        Assert.Contains("\"300\"", Device.Tree("palyer_p2/Text_cups"));
        Assert.Contains("\"???\"", Device.Tree("PVPBattleReady/Front/mHeroName"));
        Host.Step(90);
        Assert.Contains("\"Iron Guard\"", Device.Tree("PVPBattleReady/Front/mHeroName"));
        Assert.Contains("\"Forest Mage\"", Device.Tree("PVPBattleReady/Middle/mHeroName"));
        Assert.Contains("\"Tide Archer\"", Device.Tree("PVPBattleReady/Back/mHeroName"));
        UIManager.ClosePage(); // the reveal page has no button; closed before its countdown starts the fight
        CloseHall();
    }

    [Fact]
    public void RankRewardsListEveryLeagueFromItsLowestCups()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.True(Device.Click("PVPHomeUI/Button_reward"));
        Assert.True(mRun.WaitFor("PVPRewardViewUI/Scroll/content"));
        string list = Device.Tree("PVPRewardViewUI/Scroll/content");
        Assert.Equal(new[] { "\"1\"", "\"1001\"", "\"1501\"", "\"2001\"" },
            list.Split('\n').Where(l => l.Contains("/mCups ")).Select(l => l.Substring(l.IndexOf('"'))).ToArray());
        // The "reached" mark shows (scale one) on the player's own league only: Bronze, the first row.
        Transform content = Host.Roots.SelectMany(r => r.GetComponentsInChildren<Transform>())
            .First(t => t.name == "content" && t.parent.name == "Scroll" && t.parent.parent.name == "PVPRewardViewUI");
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
        Assert.True(mRun.WaitFor("HonorMarketUI/HonorMarket/Scroll/content"));
        Host.Step(10);
        string goods = Device.Tree("HonorMarket/Scroll/content");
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
        Assert.NotEqual(0, ServerRole.PvpRoom);
        Assert.Contains("\"Room " + ServerRole.PvpRoom + "\"", Device.Tree("FriendlyMatchRoomUI/Text_roomID"));
        Assert.True(Device.Click("FriendlyMatchRoomUI/Button"));
        Host.Step(10);
        Assert.Null(Device.Tree("FriendlyMatchRoomUI"));
        Assert.Equal(0, ServerRole.PvpRoom);
        CloseHall();
    }

    [Fact]
    public void JoiningAFriendlyRoomLeadsToTheReveal()
    {
        mRun.ToMainScene();
        OpenHall();
        Assert.True(Device.Click("PVPHomeUI/Button_friend"));
        Assert.True(mRun.WaitFor("FriendlyMatchMenuPanel/Button_join"));
        Assert.True(Device.Click("FriendlyMatchMenuPanel/Button_join"));
        Assert.True(mRun.WaitFor("FriendlyMatchJoinPanel/InputField"));
        Assert.True(Device.Type("FriendlyMatchJoinPanel/InputField", "4321"));
        Assert.True(Device.Click("FriendlyMatchJoinPanel/Button"));
        Assert.True(mRun.WaitFor("PVPBattleReady/palyer_p2/Text_cups", 60));
        Assert.Null(Device.Tree("FriendlyMatchUI"));
        Assert.Contains("\"300\"", Device.Tree("palyer_p2/Text_cups"));
        UIManager.ClosePage(); // the reveal page has no button; closed before its countdown starts the fight
        CloseHall();
    }

    // Rules under the jobs. Today's win boxes (their claim button lives in a hall panel no page
    // hosts here, so the module is driven directly once the hall has loaded the boxes): a claim of a
    // ready box marks that box taken and moves what it holds into the bag, the next box becomes the
    // current one; a claim the server refuses (too few wins today) changes nothing.
    [Fact]
    public void ClaimedWinBoxIsTakenAndTheNextBecomesCurrent()
    {
        mRun.ToMainScene();
        OpenHall();
        PVPModule pvp = ModuleManager.Instance.GetModule<PVPModule>();
        PELROZO.ItemModule items = ModuleManager.Instance.GetModule<PELROZO.ItemModule>();
        Assert.Equal(1, pvp.GetCurPvpBoxInfo().WinnerTime);
        Assert.Equal(0, pvp.BoxCount());
        long gold = items.GetCanPileItemsCount(1);

        pvp.OpenBox(1);
        Host.Step(15);
        Assert.Equal(1, pvp.BoxCount());
        Assert.Equal(3, pvp.GetCurPvpBoxInfo().WinnerTime);
        Assert.Equal(gold + 2000, items.GetCanPileItemsCount(1));

        pvp.OpenBox(3);
        Host.Step(15);
        Assert.Equal(1, pvp.BoxCount());
        Assert.Equal(3, pvp.GetCurPvpBoxInfo().WinnerTime);
        CloseHall();
    }
}

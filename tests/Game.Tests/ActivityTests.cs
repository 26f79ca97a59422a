using System;
using System.Linq;
using Xunit;
using UnityEngine;

// Activities, tasks and hub services: the daily tasks (list and claim), the bulletin shown at
// login, the daily sign-in of the activity page, the online-time reward of the hub, the help text
// of a screen's "?", the tower rank list, the seven-day targets and their points chests, the
// activity screen's month cards, packs and investment plan.
[Collection("game")]
public class ActivityTests
{
    private readonly GameRun mRun;

    public ActivityTests(GameRun run)
    {
        mRun = run;
    }

    /// <summary>The text the device shows for the first object of PATH.</summary>
    private static string TextOf(string path)
    {
        string line = Device.Tree(path).Split('\n')[0];
        int start = line.IndexOf('"');
        return start < 0 ? null : line.Substring(start + 1, line.LastIndexOf('"') - start - 1);
    }

    private static long Amount(string path) => long.Parse(TextOf(path));

    /// <summary>Claims with the button: the reward dialog shows the amount and is closed.</summary>
    private void ClaimShowsTheReward(string button, string amount)
    {
        Assert.True(Device.Click(button));
        Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
        Assert.Contains("/Text_count \"" + amount + "\"", Device.Tree("RewardDialogUI/ItemGrid"));
        Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
        Assert.True(mRun.WaitGone("RewardDialogUI"));
    }

    [Fact]
    public void FinishedTaskIsClaimedIntoTheBag()
    {
        mRun.ToMainScene();
        long diamonds = Amount("NewMainSceneUI/TopBarUI/Text_diamond");
        // The summon task (DailyTask 1: one hero summoned) is done and not claimed yet.
        GameServer.Role role = mRun.ServerRole;
        role.ActivityTasksClaimed.Remove(1);
        role.ActivityDone.TryGetValue(1, out int summoned);
        role.ActivityDone[1] = Math.Max(1, summoned);
        Assert.True(Device.Click("FunctionGrid_A/Button_task"));
        // The list a visit before shows until the new one comes.
        string list = "";
        for (int i = 0; i < 30 && !list.Split("/Content/taskcell(Clone)\n").Any(c => c.Contains("\"Summon heroes 1 time(s)\"") && c.Contains("/Button_received")); i++)
        {
            Host.Step(10);
            list = Device.Tree("TaskUI/Scroll/Content") ?? "";
        }
        role.ActivityDone.TryGetValue(2, out int won);
        Assert.Contains("\"" + Math.Min(3, won) + "/3\"", list);
        // The claimable tasks come first, the claimed ones last.
        string[] states = { "Button_received", "Button_go", "Button_finished" };
        int[] order = list.Split('\n').Select(line => Array.FindIndex(states, s => line.Contains("/" + s))).Where(i => i >= 0).ToArray();
        Assert.Equal(order.OrderBy(i => i), order);

        // The summon task's claim button: the claimable tasks before it have theirs first.
        int summon = list.Split("/Content/taskcell(Clone)\n").TakeWhile(c => !c.Contains("\"Summon heroes 1 time(s)\"")).Count(c => c.Contains("/Button_received"));
        Assert.True(Device.Click("Button_received#" + summon));
        Assert.True(mRun.WaitFor("ItemAcquiredUI/DropGroup"));
        Assert.Equal("20", TextOf("ItemAcquiredUI/DropGroup/Scroll/Content/acquireitemcell(Clone)/Text_count"));
        Assert.True(Device.Click("ItemAcquiredUI/GetBtn"));
        int finished = list.Split("/Button_finished [").Length;
        for (int i = 0; i < 30 && Device.Tree("TaskUI/Scroll/Content").Split("/Button_finished [").Length == finished; i++) Host.Step(10);
        Assert.Equal(finished + 1, Device.Tree("TaskUI/Scroll/Content").Split("/Button_finished [").Length);
        Assert.True(Device.Click("TaskUI/Button_close"));
        Assert.True(mRun.WaitGone("TaskUI"));
        Assert.Equal(diamonds + 20, Amount("NewMainSceneUI/TopBarUI/Text_diamond"));
    }

    [Fact]
    public void BulletinShowsTheServerNoticeAtLogin()
    {
        mRun.ToMainScene();
        mRun.ToLoginScreen();
        mRun.VisitorLogin();
        Assert.True(Device.Click("LoginBtn"));
        Assert.True(mRun.WaitFor("NewMainSceneUI"));
        Assert.True(mRun.WaitFor("bulletinui(Clone)/ContentText"));
        for (int i = 0; i < 30 && TextOf("bulletinui(Clone)/ContentText") == ""; i++) Host.Step(10);
        Assert.Equal(mRun.Server.State.Notice, TextOf("bulletinui(Clone)/ContentText"));
        Assert.True(Device.Click("bulletinui(Clone)/ChangeBtn"));
        Assert.True(mRun.WaitGone("bulletinui(Clone)"));
    }

    [Fact]
    public void DailySignInGivesTheDaysReward()
    {
        mRun.ToMainScene();
        // The open activities come with the login's end (the online reward's button shows then).
        Assert.True(mRun.WaitFor("ActivityGrid/mButtons0"));
        long gold = Amount("NewMainSceneUI/TopBarUI/Text_coin");
        Assert.True(Device.Click("FunctionGrid_B/Button_activity"));
        Assert.True(mRun.WaitFor("Activity/Sign/Scroll/Content/signactivitycell(Clone)#6"));
        Assert.DoesNotContain("[disabled]", Device.Tree("Activity/Sign/Bottom/Button"));

        ClaimShowsTheReward("Activity/Sign/Bottom/Button", "1000");
        Assert.Equal("1/7", TextOf("Activity/Sign/Bottom/Text"));
        // One claim a day: the button greys out.
        Assert.Contains("[disabled]", Device.Tree("Activity/Sign/Bottom/Button"));
        Assert.Null(Device.Tree("ActivityUI/DynamicCanvas/Scroll/Content/0/RedPoint"));
        Assert.True(Device.Click("ActivityUI/TopBarUI/Button_close"));
        Assert.True(mRun.WaitGone("PELROZO.ActivityUIWithBlure"));
        Assert.Equal(gold + 1000, Amount("NewMainSceneUI/TopBarUI/Text_coin"));
    }

    [Fact]
    public void OnlineRewardIsClaimedAndTheNextCountdownStarts()
    {
        mRun.ToMainScene();
        Assert.True(mRun.WaitFor("ActivityGrid/mButtons0"));
        long gold = Amount("NewMainSceneUI/TopBarUI/Text_coin");
        Assert.True(Device.Click("ActivityGrid/mButtons0"));
        Assert.True(mRun.WaitFor("ActivityGrid/mButtons0/Text"));
        for (int i = 0; i < 30 && Amount("NewMainSceneUI/TopBarUI/Text_coin") != gold + 500; i++) Host.Step(10);
        // The next pack (diamonds) waits ten minutes.
        Assert.Matches("^00:(10:00|09:)", TextOf("ActivityGrid/mButtons0/Text"));
        Assert.Equal(gold + 500, Amount("NewMainSceneUI/TopBarUI/Text_coin"));
    }

    [Fact]
    public void HelpButtonShowsTheScreensHelpText()
    {
        mRun.ToMainScene();
        // A screen's "?" opens the help page with that screen's text.
        Assert.True(Device.Click("mClickBtn#3"));
        Assert.True(mRun.WaitFor("EndlessTowerUI/BtnGroup/HelpBtn"));
        Assert.True(Device.Click("EndlessTowerUI/BtnGroup/HelpBtn"));
        Assert.True(mRun.WaitFor("HelpUI/Text_hint"));
        Assert.StartsWith("Climb the tower", TextOf("HelpUI/Text_hint"));
        Assert.True(Device.Click("HelpUI/Button_close"));
        Assert.True(mRun.WaitGone("HelpUI"));
        Assert.True(Device.Click("EndlessTowerUI/TopBarUI/Button_close"));
        Assert.True(mRun.WaitGone("EndlessTowerUI"));
    }

    [Fact]
    public void TowerRankListShowsThePlayersRow()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("mClickBtn#3"));
        Assert.True(mRun.WaitFor("EndlessTowerUI/BtnGroup/RankBtn"));
        Assert.True(Device.Click("EndlessTowerUI/BtnGroup/RankBtn"));
        Assert.True(mRun.WaitFor("TowerRankPanel/Scroll/Content/towerrankcell(Clone)#0"));
        // Every role of the server's run is listed, one row each; the player's own row is below.
        int rows = mRun.Server.State.Roles().Count();
        Assert.True(mRun.WaitFor("TowerRankPanel/Scroll/Content/towerrankcell(Clone)#" + (rows - 1)));
        Assert.Null(Device.Tree("TowerRankPanel/Scroll/Content/towerrankcell(Clone)#" + rows));
        Assert.Equal("Lv" + PlayerSelf.Instance.RoleLevel, TextOf("TowerRankPanel/TowerRankCell/Text_level"));
        Assert.True(Device.Click("RankUI/Button_close"));
        Assert.True(mRun.WaitGone("RankUI"));
        Assert.True(Device.Click("EndlessTowerUI/TopBarUI/Button_close"));
        Assert.True(mRun.WaitGone("EndlessTowerUI"));
    }

    [Fact]
    public void SevenDayTargetRewardIsClaimed()
    {
        mRun.ToMainScene();
        Assert.True(mRun.WaitFor("ActivityGrid/mButtons0"));
        long gold = Amount("NewMainSceneUI/TopBarUI/Text_coin"), diamonds = Amount("NewMainSceneUI/TopBarUI/Text_diamond");
        Assert.True(Device.Click("FunctionGrid_B/Button_sevenTarget"));
        Assert.True(mRun.WaitFor("Target/Scroll/Content/seventargetitem(Clone)/Button#0"));
        Assert.Equal("Day 1", TextOf("SevenTargetUI/Scroll/Content/1/Text"));
        // The points chests of DaysTaskIntegral, at their points.
        string chests = Device.Tree("IntegralGroup/Slider/TreasureGroup");
        foreach (string points in new[] { "20", "60", "100" }) Assert.Contains("seventargetintegralitem/Text \"" + points + "\"", chests);
        // The day-1 tasks: the finished one first (the level reached), ready to claim.
        Assert.Equal("1/1", TextOf("Target/Scroll/Content/seventargetitem(Clone)/PlanText#0"));
        Assert.Equal("Claim", TextOf("Target/Scroll/Content/seventargetitem(Clone)/Button/Text#0"));

        int claims = Device.Tree("Target/Scroll/Content").Split("\"Claim\"").Length;
        ClaimShowsTheReward("Target/Scroll/Content/seventargetitem(Clone)/Button#0", "2000");
        Assert.Equal(claims - 1, Device.Tree("Target/Scroll/Content").Split("\"Claim\"").Length);
        Assert.True(Device.Click("SevenTargetUI/TopBarUI/Button_close"));
        Assert.True(mRun.WaitGone("PELROZO.SevenTargetUIWithBlure"));
        Assert.Equal(gold + 2000, Amount("NewMainSceneUI/TopBarUI/Text_coin"));
        Assert.Equal(diamonds + 10, Amount("NewMainSceneUI/TopBarUI/Text_diamond"));
    }

    [Fact]
    public void ActivityScreenShowsMonthCardsPacksAndTheInvestmentPlan()
    {
        mRun.ToMainScene();
        Assert.True(mRun.WaitFor("ActivityGrid/mButtons0"));
        Assert.True(Device.Click("FunctionGrid_B/Button_activity"));
        const string tabs = "ActivityUI/DynamicCanvas/Scroll/Content/";
        Assert.True(mRun.WaitFor(tabs + "6"));
        Assert.Equal("Premium Monthly Card", TextOf(tabs + "1/Text"));
        Assert.Equal("Investment Plan", TextOf(tabs + "6/Text"));

        Assert.True(Device.Click(tabs + "1"));
        Assert.Equal("$14.99", TextOf("Activity/MonthCard/Price/Text"));
        Assert.True(Device.Click(tabs + "3"));
        Assert.Equal("$9.99", TextOf("Activity/Gift/Scroll/Content/0/Button/Text"));
        Assert.Equal("Left to buy: 1", TextOf("Activity/Gift/Scroll/Content/0/LimitText"));
        Assert.True(Device.Click(tabs + "6"));
        Assert.Equal("Clear chapter 1", TextOf("Activity/InvestmentPlan/Scroll/Content/0/TargetImage/Text"));
        Assert.Equal("200", TextOf("Activity/InvestmentPlan/Scroll/Content/0/Scroll/Content/itemcell(Clone)/Text_count"));
        Assert.True(Device.Click("ActivityUI/TopBarUI/Button_close"));
        Assert.True(mRun.WaitGone("PELROZO.ActivityUIWithBlure"));
    }
}

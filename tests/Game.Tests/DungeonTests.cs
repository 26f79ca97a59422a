/*
 * Drives the running game through the endless tower and riddle pages as a user would, with taps
 * and drags on the device tree, and checks what the screens show against the in-process server's
 * record of the role. Each test starts from the hub through GameRun.ToMainScene. All tests share
 * the one GameRun fixture and its static game state, so each must leave the game where the next
 * one can reach the hub. Tests that change the server role before the client reads it (tower
 * floor, VIP level, hero attack, role level) restore some of those values in finally blocks or
 * after logging in again.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;
using UnityEngine;

// The dungeons a user plays besides the main story: the endless tower (its floors, a chest, preparing
// a floor and winning its fight, its kept team), the daily riddle dungeons (attempts, buying one, entering a
// challenge, playing it again, winning it, the treasure level and its rewards).
[Collection("game")]
public class DungeonTests
{
    /// <summary>
    /// The shared game fixture that xUnit passes in for the "game" collection; its ServerRole is
    /// the server's record for the logged-in player, so a write to it changes what the server sends
    /// next.
    /// </summary>
    private readonly GameRun mRun;

    public DungeonTests(GameRun run)
    {
        mRun = run;
    }

    [Fact]
    public void EndlessTowerShowsFloorsAndGivesTheOpenChest()
    {
        mRun.ToMainScene();
        mRun.ServerRole.TowerFloor = 4; // floors 1-3 cleared: the chest standing on floor 3 is open
        Assert.True(mRun.TapBuilding("Endless Tower"));
        Assert.True(mRun.WaitFor("EndlessTowerUI/Scroll/Content/4/DoorImage/FloorImage/Text"));
        Host.Step(5);
        // The slots count floors downward from the top of the scroll: slot 0 reads 7 and slot 4
        // reads 3, four slots and four floors apart.
        Assert.Contains("\"7\"", Device.Tree("Scroll/Content/0/DoorImage/FloorImage/Text"));
        Assert.Contains("\"3\"", Device.Tree("Scroll/Content/4/DoorImage/FloorImage/Text"));
        // GetValueOrDefault gives 0 when the role has no item 4 yet, so the +20 check below also
        // holds for a role that never had any.
        long soul = mRun.ServerRole.Items.GetValueOrDefault(4);
        Assert.True(Device.Click("Scroll/Content/4/SmallTreasureImage"));
        Assert.True(mRun.WaitFor("MTTreasureUI/SureBtn"));
        Host.Step(5);
        Assert.Contains("\"20\"", Device.Tree("MTTreasureUI/DropGroup/Scroll/Content"));
        Assert.Equal(soul + 20, mRun.ServerRole.Items[4]);
        // After the chest the client's tower module reports floor 5, one past the server's
        // TowerFloor of 4.
        Assert.Equal(5, ModuleManager.Instance.GetModule<TowerModule>().CurFloor);
        Assert.True(Device.Click("MTTreasureUI/SureBtn"));
        Host.Step(20);
        Assert.True(Device.Click("EndlessTowerUI/TopBarUI/Button_close#0"));
        Host.Step(10);
        // With the scroll gone from the tree, the tower page is closed and the hub is bare for the
        // next test.
        Assert.Null(Device.Tree("EndlessTowerUI/Scroll"));
    }

    [Fact]
    public void EndlessTowerFloorIsPreparedAndWonByItsSummons()
    {
        mRun.ToMainScene();
        // Floor 1 as the current floor puts it on slot 6 and, with no kept team, the ready page
        // shows MyAttack as "None" and no challenge button.
        mRun.ServerRole.TowerFloor = 1;
        Assert.True(mRun.TapBuilding("Endless Tower"));
        Assert.True(mRun.WaitFor("EndlessTowerUI/Scroll/Content/6/DoorImage"));
        Host.Step(5);
        Assert.Contains("\"1\"", Device.Tree("Scroll/Content/6/DoorImage/FloorImage/Text"));
        Assert.True(Device.Click("Scroll/Content/6/DoorImage"));
        Assert.True(mRun.WaitFor("ETowerReadyFightUI/RightPart/TitleText"));
        Host.Step(10);
        Assert.Contains("Floor 1", Device.Tree("ETowerReadyFightUI/RightPart/TitleText"));
        Assert.Contains("\"1860\"", Device.Tree("EnemyAttack/ValueText"));
        Assert.Contains("\"None\"", Device.Tree("MyAttack/ValueText"));
        Assert.Null(Device.Tree("BtnGroup2/ChallengeBtn"));
        // Heroes of ten times their attack, so that the floor's boss falls soon.
        var attack = mRun.ServerRole.HeroCards.ToDictionary(c => c, c => c.PropertyEntrys[1]);
        foreach (var card in attack.Keys) card.PropertyEntrys[1] *= 10;
        // The boost is undone as soon as the battle UI appears, and the finally block undoes it
        // even when an assert here fails, so later tests see each card's original attack.
        try
        {
            Assert.True(Device.Click("BtnGroup1/SummonBtn"));
            Assert.True(mRun.WaitFor("GameUI/BattlePanel/TowerBattleUI/TextEnemyPower"));
        }
        finally
        {
            foreach (var entry in attack) entry.Key.PropertyEntrys[1] = entry.Value;
        }
        Assert.True(mRun.WaitFor("SanXiaoPanel/objectRoot"));
        Host.Step(40);
        Assert.Contains("\"1860\"", Device.Tree("TowerBattleUI/TextEnemyPower"));
        // SummonAll drags cards until the step counter reads 0, which starts the fight; the next
        // line's 1800-frame wait gives the battle time to end.
        mRun.SummonAll();
        Assert.True(mRun.WaitFor("GameOverUI/panelRoot/Tower_Victory_panel", 1800));
        Assert.Contains("Text_count \"300\"", Device.Tree("Tower_Victory_panel/RewardGrid"));
        mRun.LeaveFight();
        // The tower shows its next floor open.
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Endless Tower"));
        Assert.True(mRun.WaitFor("EndlessTowerUI/Scroll/Content/5/DoorImage"));
        Host.Step(5);
        // The win raises the server's TowerFloor from 1 to 2, and slot 5, one above floor 1's slot
        // 6, shows floor 2 with an open door.
        Assert.Equal(2, mRun.ServerRole.TowerFloor);
        Assert.Contains("\"2\"", Device.Tree("Scroll/Content/5/DoorImage/FloorImage/Text"));
        Assert.Contains("[sprite tower_door_open]", Device.Tree("Scroll/Content/5/DoorImage"));
        Assert.True(Device.Click("EndlessTowerUI/TopBarUI/Button_close#0"));
        Host.Step(10);
    }

    [Fact]
    public void EndlessTowerChallengeStartsWithTheKeptTeamAndAReSummonWithNone()
    {
        mRun.ToMainScene();
        mRun.ServerRole.TowerFloor = 1;
        // An empty kept team makes the first entry go through BtnGroup1's summon, as on a fresh
        // floor.
        mRun.ServerRole.TowerTeam.Clear();
        EnterTowerFloor("BtnGroup1/SummonBtn");
        mRun.Summon();
        mRun.Summon();
        Host.Step(30);
        // After this exit the ready page offers BtnGroup2, and MyAttack shows the server's
        // TowerPower, which the next EnterTowerFloor calls check.
        mRun.LeaveFight();
        // count is the kept team's size over 0: a team of 2 gives "2/0".
        string power = mRun.ServerRole.TowerPower.ToString(), count = mRun.ServerRole.TowerTeam.Count + "/0";
        // The challenge brings the kept team into the fight, so the battle shows its power and
        // hero count.
        EnterTowerFloor("BtnGroup2/ChallengeBtn", power);
        Assert.Contains($"\"{power}\"", Device.Tree("TowerBattleUI/TextMyPower"));
        Assert.Contains($"\"{count}\"", Device.Tree("TowerBattleUI/MyHeroCount/Text"));
        mRun.LeaveFight();
        // A summon from BtnGroup2 starts with no heroes, 0 power and "0/0", while the ready page
        // still shows the kept power.
        EnterTowerFloor("BtnGroup2/SummonBtn", power);
        Assert.Contains("\"0\"", Device.Tree("TowerBattleUI/TextMyPower"));
        Assert.Contains("\"0/0\"", Device.Tree("TowerBattleUI/MyHeroCount/Text"));
        mRun.LeaveFight();
    }

    /// <summary>From the hub into the open tower floor 1's fight by this button of its page, which shows this power of the kept team.</summary>
    private void EnterTowerFloor(string button, string power = "None")
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Endless Tower"));
        // Slot 6 is where floor 1 sits, which every caller sets up by putting TowerFloor at 1.
        Assert.True(mRun.WaitFor("EndlessTowerUI/Scroll/Content/6/DoorImage"));
        Host.Step(5);
        Assert.True(Device.Click("Scroll/Content/6/DoorImage"));
        Assert.True(mRun.WaitFor("ETowerReadyFightUI/RightPart/" + button));
        Host.Step(10);
        // The default "None" is what the ready page shows while no team is kept.
        Assert.Contains($"\"{power}\"", Device.Tree("MyAttack/ValueText"));
        Assert.True(Device.Click(button));
        Assert.True(mRun.WaitFor("SanXiaoPanel/objectRoot"));
        Host.Step(40);
    }

    [Fact]
    public void RiddleAttemptIsBoughtAndUsedByAChallenge()
    {
        mRun.ToMainScene();
        // Attempts are bought by a VIP (Vip buyDailyNum; a VIP-0 role has Constant 4's only): the role logs in as VIP 1
        // (the roles of this run all are, for the visitor login may be another account's).
        List<GameServer.Role> roles = mRun.Server.State.Roles().ToList();
        roles.ForEach(r => r.VipLevel = 1);
        // Logging out and in again makes the client take the new VIP level from the server.
        mRun.ToLoginScreen();
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Riddle Stone"));
        Assert.True(mRun.WaitFor("RiddleUI/GoldChallenge/CountText"));
        Host.Step(5);
        GameServer.Role role = mRun.ServerRole;
        // Index 0 is the gold riddle, the one GoldChallenge shows; left and max are the attempts
        // left and the daily limit.
        int left = role.RiddleNum[0], max = role.RiddleMaxNum[0];
        long diamonds = role.Items[2];
        Assert.Contains($"\"{left}/{max}\"", Device.Tree("GoldChallenge/CountText"));
        Assert.True(Device.Click("GoldChallenge/AddBtn"));
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        Host.Step(20);
        // A bought attempt raises both numbers by one: "3/3" would read "4/4".
        Assert.Contains($"\"{left + 1}/{max + 1}\"", Device.Tree("GoldChallenge/CountText"));
        Assert.Equal(diamonds - 20, role.Items[2]);
        EnterRiddle();
        // Entering spends one attempt, so the count is back where it was before the purchase.
        Assert.Equal(left, role.RiddleNum[0]);
        Assert.Equal(ProtoMessage.BattleTypeEnum.DailyGold, ModuleManager.Instance.GetModule<BattleModule>().BattleType);
        mRun.LeaveFight();
        // Each role gets back the VIP level from the server's seed.
        roles.ForEach(r => r.VipLevel = mRun.Server.State.Seed.vipLevel);
        // ToMainScene first closes the riddle page left open over the hub, so the logout taps
        // reach the settings panel, and the new login brings the restored VIP level to the client.
        mRun.ToMainScene();
        mRun.ToLoginScreen();
        mRun.ToMainScene();
    }

    /// <summary>From the riddle view into the gold riddle's fight.</summary>
    private void EnterRiddle()
    {
        // With no attempts left the challenge would not start, so one is granted on the server
        // first.
        if (mRun.ServerRole.RiddleNum[0] == 0) mRun.ServerRole.RiddleNum[0] = 1;
        Assert.True(Device.Click("GoldChallenge/ChallengeBtn"));
        Assert.True(mRun.WaitFor("SanXiaoPanel/objectRoot"));
        // Forty frames let the board and the goal panel finish appearing before they are read.
        Host.Step(40);
        // Its goal: ten middle heroes at the first level.
        Assert.Contains("Text_count \"10\"", Device.Tree("DailyBattleUI/mubiao/Grid/DailyTargetItem"));
        Assert.Contains("table_102", Device.Tree("DailyBattleUI/mubiao/Grid/DailyTargetItem"));
        // The cards that fall in are drawn from the board's random stream, which runs on across fights: it starts as in a new game.
        SuperRandom.GetInstance(SuperRandom.ERandomType.SanXiao).SetRandomSeed(1010101010, 37933);
    }

    [Fact]
    public void RiddleFightIsPlayedAgainFromTheStart()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Riddle Stone"));
        Assert.True(mRun.WaitFor("RiddleUI/GoldChallenge/ChallengeBtn"));
        EnterRiddle();
        // One middle hero summoned counts one toward the goal and one move on the step counter.
        mRun.Summon("table_102");
        Host.Step(60);
        Assert.Contains("Text_count \"9\"", Device.Tree("DailyBattleUI/mubiao/Grid/DailyTargetItem"));
        Assert.Contains("\"1\"", Device.Tree("SanXiaoPanel/Text_Step"));
        // The replay asks for confirmation before it restarts the fight.
        Assert.True(Device.Click("GameUI/ButtonAgain"));
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        // Waiting for the board to go and then come back keeps the checks below from reading the
        // old board.
        Assert.True(mRun.WaitGone("SanXiaoPanel/objectRoot"));
        Assert.True(mRun.WaitFor("SanXiaoPanel/objectRoot"));
        Host.Step(40);
        Assert.Contains("Text_count \"10\"", Device.Tree("DailyBattleUI/mubiao/Grid/DailyTargetItem"));
        Assert.Contains("\"0\"", Device.Tree("SanXiaoPanel/Text_Step"));
        // The server holds 30 moves for this riddle, the count the last-move test uses up.
        Assert.Equal(30, mRun.ServerRole.BattleSteps[0]);
        mRun.LeaveFight();
    }

    [Fact]
    public void RiddleGoldFightIsWonBySummoningItsGoal()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Riddle Stone"));
        Assert.True(mRun.WaitFor("RiddleUI/GoldChallenge/ChallengeBtn"));
        EnterRiddle();
        long gold = mRun.ServerRole.Items[1];
        // Ten summons of table_102 meet the goal of ten middle heroes.
        for (int i = 0; i < 10; i++) mRun.Summon("table_102");
        Assert.True(mRun.WaitFor("GameOverUI/panelRoot/Daily_Victory_panel", 300));
        // Ten moves earn the three-star chest of treasure level 1.
        Assert.Contains("\"Moves used: 10\"", Device.Tree("Daily_Victory_panel/Text"));
        Assert.Contains("Text_count \"5000\"", Device.Tree("Daily_Victory_panel/RewardGrid"));
        Assert.Equal(gold + 5000, mRun.ServerRole.Items[1]);
        mRun.LeaveFight();
        // The result's button returns to the riddle page.
        Assert.True(mRun.WaitFor("RiddleUI/GoldChallenge/ChallengeBtn"));
    }

    [Fact]
    public void RiddleWonOnItsLastMoveShowsTheVictory()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Riddle Stone"));
        Assert.True(mRun.WaitFor("RiddleUI/GoldChallenge/ChallengeBtn"));
        EnterRiddle();
        long gold = mRun.ServerRole.Items[1];
        // Twenty moves of other heroes, then the goal's ten: the winning move is the thirtieth and last.
        for (int i = 0; i < 20; i++) mRun.Summon(i % 2 == 0 ? "table_101" : "table_103");
        for (int i = 0; i < 10; i++) mRun.Summon("table_102");
        Assert.True(mRun.WaitFor("GameOverUI/panelRoot/Daily_Victory_panel", 300));
        // The last move also ends the moves, so these frames give any defeat panel time to appear,
        // and none may.
        Host.Step(60);
        Assert.Null(Device.Tree("Daily_Defeat_panel"));
        Assert.Contains("\"Moves used: 30\"", Device.Tree("Daily_Victory_panel/Text"));
        // Thirty moves earn 2000 gold against the 5000 of ten moves, a lower chest than three
        // stars.
        Assert.Equal(gold + 2000, mRun.ServerRole.Items[1]);
        mRun.LeaveFight();
        Assert.True(mRun.WaitFor("RiddleUI/GoldChallenge/ChallengeBtn"));
    }

    [Fact]
    public void RiddleTreasureLevelsUpWithTheRoleAndShowsItsRewards()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        int level = role.Level;
        role.RiddleBoxLevel = 1; // the treasure level last shown
        role.Level = 10;         // the role has levelled up since
        try
        {
            Assert.True(mRun.TapBuilding("Riddle Stone"));
            // With RiddleBoxLevel behind what the role's level allows, the riddle page opens the
            // level-up page first.
            Assert.True(mRun.WaitFor("RiddleUpgradeUI/SureBtn"));
            Host.Step(5);
            Assert.Contains("Treasure level 1", Device.Tree("TreasureOld/Text"));
            Assert.Contains("Treasure level 2", Device.Tree("TreasureNew/Text"));
            Assert.True(Device.Click("RiddleUpgradeUI/SureBtn"));
            Host.Step(10);
            Assert.Contains("Treasure level 2", Device.Tree("GoldChallenge/Treasure/Text"));
            Assert.True(Device.Click("GoldChallenge/Treasure"));
            Assert.True(mRun.WaitFor("MTHookDropUI/GetBtn"));
            Host.Step(5);
            // Treasure level 2's chest shows a reward of 4000.
            Assert.Contains("\"4000\"", Device.Tree("MTHookDropUI/DropGroup/Scroll/Content"));
            Assert.True(Device.Click("MTHookDropUI/GetBtn"));
            Host.Step(20);
            Assert.True(Device.Click("RiddleUI/BackBtn"));
            Host.Step(10);
        }
        finally
        {
            // The role's level goes back even if an assert above fails, so later tests see the
            // level it had.
            role.Level = level;
        }
    }
}

using System.Linq;
using Xunit;
using UnityEngine;

// The main story and the battle it leads to: the chapter map, a stage's ready screen, entering its
// battle (the HUD and the match-3 board), pause, a move on the board, a won fight (its rewards, the
// damage statistics, a level gained) and a lost one.
[Collection("game")]
public class BattleTests
{
    private readonly GameRun mRun;

    public BattleTests(GameRun run)
    {
        mRun = run;
    }

    /// <summary>The board, rows by '/': a cell is its card's career and compose level ('.' no card).</summary>
    private static string Board()
    {
        var cells = SanXiao_Sand_Table.SanXiaoObjectManager.GetInstance().mCellInfoList;
        int cols = (int)System.Math.Sqrt(cells.Count);
        var sb = new System.Text.StringBuilder();
        for (int i = 0; i < cells.Count; i++)
        {
            if (i > 0 && i % cols == 0) sb.Append('/');
            var card = cells[i].CardObject;
            sb.Append(card == null ? "." : ((int)card.mCareerType).ToString() + (int)card.mComposeLevel);
        }
        return sb.ToString();
    }

    /// <summary>The device path of the card in this cell (the board's cards share one name; the device tells them
    /// apart by their order, which changes as a touched card is raised to the top).</summary>
    private static string CardPath(int cell)
    {
        Transform card = SanXiao_Sand_Table.SanXiaoObjectManager.GetInstance().mCellInfoList[cell].CardObject.transform;
        int n = 0;
        for (int i = 0; card.parent.GetChild(i) != card; i++)
            if (card.parent.GetChild(i).name == card.name && card.parent.GetChild(i).gameObject.activeSelf) n++;
        return "SanXiaoCard#" + n;
    }

    /// <summary>From the hub to the ready screen of the first story stage (Story building, map point 0), with a story lineup;
    /// the stage open again (a won stage's map point opens no ready screen).</summary>
    private void OpenFirstStage()
    {
        mRun.ServerRole.PassedLevels.Remove(10101);
        Assert.True(mRun.TapBuilding("Story"));
        Assert.True(mRun.WaitFor("PointGruop/1/0"));
        Host.Step(5);
        Assert.True(Device.Click("PointGruop/1/0"));
        Assert.True(mRun.WaitFor("MTReadyFightUI/RightPart/ChallengeBtn"));
    }

    /// <summary>From the ready screen into the battle, until the board is laid out.</summary>
    private void Challenge()
    {
        Assert.True(Device.Click("MTReadyFightUI/RightPart/ChallengeBtn"));
        Assert.True(mRun.WaitFor("SanXiaoPanel/objectRoot"));
        Host.Step(40);
    }

    [Fact]
    public void StoryStageChallengeOpensItsBattleAndBoard()
    {
        mRun.ToMainScene();
        OpenFirstStage();
        Assert.Contains("\"Chapter 1: Whispering Woods\"", Device.Tree("DynamicCanvas/Title/Text"));
        Assert.Contains("\"Forest Path\"", Device.Tree("MTReadyFightUI/RightPart/TitleText"));
        Assert.Contains("\"+100/5s\"", Device.Tree("OutputGroup/Gold/ValueText"));
        Challenge();
        Assert.Equal(10101, mRun.ServerRole.BattleLevel);
        Assert.NotNull(Device.Tree("GameUI/BattlePanel/DungeonBattleUI"));
        Assert.Contains("\"20\"", Device.Tree("SanXiaoPanel/Text_Step"));
        // Pause, then exit and confirm: back to the hub.
        Assert.True(Device.Click("GameUI/ButtonPause"));
        Assert.True(mRun.WaitFor("PauseUI/ButtonContinue"));
        Assert.True(Device.Click("PauseUI/ButtonContinue"));
        Assert.True(mRun.WaitGone("PauseUI"));
        mRun.LeaveFight();
    }

    [Fact]
    public void BoardMoveMatchesThreeComposesThemAndCostsAMove()
    {
        mRun.ToMainScene();
        OpenFirstStage();
        Challenge();
        string start = "000010102020/101020200000/202000001010/000010102020/101020200000/202000001010";
        Assert.Equal(start, Board());
        // A card dropped onto a card of its own kind goes back: nothing moves, no move is spent.
        Assert.True(Device.Drag(CardPath(0), CardPath(1)));
        Host.Step(30);
        Assert.Equal(start, Board());
        Assert.Contains("\"20\"", Device.Tree("SanXiaoPanel/Text_Step"));
        // The middle card of row 0 onto row 1's back card: row 1 now starts with three middle cards. The cards that fall
        // in are drawn from the board's random stream, which runs on across fights: it starts as in a new game.
        SuperRandom.GetInstance(SuperRandom.ERandomType.SanXiao).SetRandomSeed(1010101010, 37933);
        Assert.True(Device.Drag(CardPath(2), CardPath(8)));
        Host.Step(60);
        for (int i = 0; i < 20 && mRun.ServerRole.BattleSteps[0] == 20; i++) Host.Step(5);
        Assert.Contains("\"19\"", Device.Tree("SanXiaoPanel/Text_Step"));
        Assert.Equal(19, mRun.ServerRole.BattleSteps[0]);
        string[] rows = Board().Split('/');
        // The three are gone but one, which stands a level up where the move ended; the back card took
        // the middle one's place (the cards that fall in and their matches are random).
        Assert.Equal("11", rows[1].Substring(4, 2));
        Assert.Equal("20", rows[0].Substring(4, 2));
        mRun.LeaveFight();
    }

    [Fact]
    public void StoryFightIsWonByTheSummonedHeroesAndPaysItsRewards()
    {
        mRun.ToMainScene();
        long gold = ModuleManager.Instance.GetModule<PELROZO.ItemModule>().GetCanPileItemsCount(1);
        int level = PlayerSelf.Instance.RoleLevel;
        // The win's exp (the stage's 6 stamina) completes the level, whose reward holds gold too.
        RoleLevelUpPrototype up = PrototypeManager.GetInstance().GetPrototype<RoleLevelUpPrototype>(level);
        mRun.ServerRole.Exp = up.mNeedExp - 6;
        OpenFirstStage();
        Challenge();
        mRun.SummonAll();
        Assert.True(mRun.WaitFor("GameOverUI/panelRoot/Dungeon_Victory_panel", 1800));
        Assert.Contains("Text_count \"500\"", Device.Tree("Dungeon_Victory_panel/RewardGrid"));
        Assert.Contains(10101, mRun.ServerRole.PassedLevels);
        // The damage each hero dealt and took.
        Assert.True(Device.Click("GameOverUI/ButtonBattleInfo"));
        Assert.True(mRun.WaitFor("CollectHurtUI/Grid"));
        Assert.Equal(3, Device.Tree("CollectHurtUI/Grid").Split('\n').Count(l => l.Contains("/AttackText ")));
        Assert.True(Device.Click("CollectHurtUI/CloseButton"));
        Assert.True(mRun.WaitGone("CollectHurtUI"));
        mRun.LeaveFight();
        Assert.Contains($"\"{gold + 500 + up.mRewardNum[up.mRewardId.IndexOf(1)]}\"", Device.Tree("NewMainSceneUI/TopBarUI/Text_coin"));
        Assert.True(mRun.WaitFor("LuckyUI"));
        Assert.Equal(level + 1, PlayerSelf.Instance.RoleLevel);
    }

    [Fact]
    public void StoryFightLostShowsTheDefeatPanel()
    {
        mRun.ToMainScene();
        OpenFirstStage();
        // Heroes of one hit point and no attack.
        var stats = mRun.ServerRole.HeroCards.ToDictionary(c => c, c => new[] { c.PropertyEntrys[0], c.PropertyEntrys[1] });
        foreach (var card in stats.Keys)
        {
            card.PropertyEntrys[0] = 1;
            card.PropertyEntrys[1] = 0;
        }
        try
        {
            Challenge();
        }
        finally
        {
            foreach (var entry in stats)
            {
                entry.Key.PropertyEntrys[0] = entry.Value[0];
                entry.Key.PropertyEntrys[1] = entry.Value[1];
            }
        }
        mRun.SummonAll();
        Assert.True(mRun.WaitFor("GameOverUI/panelRoot/Dungeon_Defeat_panel", 1800));
        mRun.LeaveFight();
    }

    [Fact]
    public void StoryFightWithEveryMoveSpentOnMergesIsLost()
    {
        mRun.ToMainScene();
        OpenFirstStage();
        Challenge();
        // Auto play spends the moves on merges: no hero is summoned, so the fight is lost as it starts.
        Assert.True(Device.Click("GameUI/ButtonAuto"));
        Assert.True(mRun.WaitFor("GameOverUI/panelRoot/Dungeon_Defeat_panel", 6000));
        mRun.LeaveFight();
    }

    [Fact]
    public void HelperSlotFillsWithMergesAndSendsItsHeroIntoTheFight()
    {
        mRun.ToMainScene();
        // A hero unlike those of the story lineup goes to its middle helper slot (the lineup comes with the login), and
        // two cleared cards make a helper unit.
        ProtoMessage.FormationType lineup = mRun.ServerRole.Formations.First(f => f.Type == (int)ProtoMessage.FormationTypeEnum.Dungeon);
        var cards = mRun.ServerRole.HeroCards;
        ProtoMessage.FormationInfo helper = new ProtoMessage.FormationInfo { Position = 1, CardID = cards.First(c => lineup.Formation.All(p => cards.First(m => m.Id == p.CardID).Pid != c.Pid)).Id };
        int clearNum = mRun.Server.State.Seed.assistClearNum;
        lineup.Assist.Add(helper);
        mRun.Server.State.Seed.assistClearNum = 2;
        try
        {
            mRun.ToLoginScreen();
            mRun.ToMainScene();
            OpenFirstStage();
            Challenge();
            Assert.Contains("TextCount \"0\"", Device.Tree("SanXiaoPanel/helpGrid/0"));
            // Three middle cards merge: the two cleared feed the middle helper slot.
            Assert.True(Device.Drag(CardPath(2), CardPath(8)));
            for (int i = 0; i < 40 && !Device.Tree("SanXiaoPanel/helpGrid/0").Contains("TextCount \"1\""); i++) Host.Step(5);
            Assert.Contains("TextCount \"1\"", Device.Tree("SanXiaoPanel/helpGrid/0"));
            // A tap sends the helper into the fight.
            Assert.True(Device.Click("SanXiaoPanel/helpGrid/0"));
            Host.Step(10);
            Assert.Contains("TextCount \"0\"", Device.Tree("SanXiaoPanel/helpGrid/0"));
            // It fights with the helper hero's properties.
            FightUnit unit = Assert.Single(BattleHelper.GetInstance().Scene.mCampFightUnitCamp[EnumFightCamp.Self]);
            ProtoMessage.InitMonsterProperty hero = BattleHelper.GetInstance().mBattleInfo.InitMonsterProperty.First(p => p.IsAssist && p.Shape == 0);
            Assert.Equal(hero.PropertyEntrys.First(e => e.Type == 1).Value, unit.MaxHP);
            Assert.Equal(0, mRun.ServerRole.BattleAssists[1].Num);
            mRun.LeaveFight();
        }
        finally
        {
            lineup.Assist.Remove(helper);
            mRun.Server.State.Seed.assistClearNum = clearNum;
        }
        mRun.ToLoginScreen();
        mRun.ToMainScene();
    }

    [Fact]
    public void ChapterPageShowsChaptersAndOpensTheReachedOne()
    {
        mRun.ToMainScene();
        Assert.True(mRun.TapBuilding("Story"));
        Assert.True(mRun.WaitFor("DynamicCanvas/BtnGroup/MapBtn"));
        Assert.True(Device.Click("DynamicCanvas/BtnGroup/MapBtn"));
        Assert.True(mRun.WaitFor("ChapterGroup/2/NameText"));
        Host.Step(10);
        Assert.Contains("\"1\"", Device.Tree("ChapterGroup/1/NameText"));
        Assert.Contains("\"2\"", Device.Tree("ChapterGroup/2/NameText"));
        Assert.True(Device.Click("ChapterGroup/2"));
        Assert.True(mRun.WaitFor("msgTipRoot/newtips(Clone)"));
        Assert.Contains(Utilities.GetLanguage("zhuxianfuben_009"), Device.Tree("msgTipRoot"));
        Assert.True(Device.Click("ChapterGroup/1"));
        Host.Step(10);
        Assert.Null(Device.Tree("ChapterGroup/1"));
        Assert.Equal(1, PlayerSelf.Instance.mCurrentChapter);
        Assert.NotNull(Device.Tree("PointGruop/1/0"));
    }
}

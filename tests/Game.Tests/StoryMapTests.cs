using System.Collections.Generic;
using System.Linq;
using Xunit;
using UnityEngine;

// The story map's jobs besides its fights: choosing the idle stage from the chapter page, resetting
// a chapter and sweeping a cleared one.
[Collection("game")]
public class StoryMapTests
{
    private readonly GameRun mRun;

    public StoryMapTests(GameRun run)
    {
        mRun = run;
    }

    private static readonly int[] Chapter1 = { 10101, 10102, 10103 };

    /// <summary>The role has won these stages (and no other stage of chapter 1).</summary>
    private void Passed(params int[] levels)
    {
        mRun.ServerRole.PassedLevels.RemoveAll(l => Chapter1.Contains(l));
        mRun.ServerRole.PassedLevels.AddRange(levels);
    }

    /// <summary>From the hub to the chapter page (the Story building, its map button).</summary>
    private void OpenChapterPage()
    {
        Assert.True(mRun.TapBuilding("Story"));
        Assert.True(mRun.WaitFor("DynamicCanvas/BtnGroup/MapBtn"));
        Assert.True(Device.Click("DynamicCanvas/BtnGroup/MapBtn"));
        Assert.True(mRun.WaitFor("ChapterGroup/1/NameText"));
        Host.Step(5);
    }

    [Fact]
    public void ChapterPageChoosesTheFurthestStageReachedForIdling()
    {
        mRun.ToMainScene();
        Passed(10101);
        try
        {
            OpenChapterPage();
            Assert.True(Device.Click("MTChapterUI/DynamicCanvas/HookBtn"));
            Assert.True(mRun.WaitFor("MTHookUI/MTHookUI/HookBtn"));
            Assert.Contains("\"Old Bridge\"", Device.Tree("MTHookUI/MTHookUI/TitleText"));
            Assert.True(Device.Click("MTHookUI/MTHookUI/HookBtn"));
            Assert.True(mRun.WaitGone("MTHookUIWithBlure"));
            Assert.Equal(10102, mRun.ServerRole.HookLevel);
            Assert.Equal(10102, ModuleManager.Instance.GetModule<MainTranscriptModule>().CurHookPoint);
        }
        finally { Passed(); }
    }

    [Fact]
    public void ResettingAChapterOpensItsStagesAgain()
    {
        mRun.ToMainScene();
        Passed(Chapter1);
        try
        {
            Assert.True(mRun.TapBuilding("Story"));
            Assert.True(mRun.WaitFor("PointGruop/1/0"));
            Host.Step(5);
            // A won stage opens nothing.
            Assert.True(Device.Click("PointGruop/1/0"));
            Host.Step(10);
            Assert.Null(Device.Tree("MTReadyFightUIWithBlure"));

            Assert.True(Device.Click("DynamicCanvas/BtnGroup/ResetBtn"));
            Assert.True(mRun.WaitFor("DoubleBtnPanel/_trueBtn"));
            Assert.Contains(Utilities.GetLanguage("zhuxianfuben_041"), Device.Tree("DoubleBtnPanel/_hintText"));
            Assert.True(Device.Click("DoubleBtnPanel/_trueBtn"));
            Host.Step(10);
            Assert.DoesNotContain(mRun.ServerRole.PassedLevels, l => Chapter1.Contains(l));
            Assert.True(Device.Click("PointGruop/1/0"));
            Assert.True(mRun.WaitFor("MTReadyFightUI/RightPart/ChallengeBtn"));
            Assert.True(Device.Click("MTReadyFightUI/RightPart/BackBtn"));
            Host.Step(10);
        }
        finally { Passed(); }
    }

    [Fact]
    public void SweepingAClearedChapterTakesItsPowerAndGivesItsDrops()
    {
        mRun.ToMainScene();
        // A role's stamina starts as its level's full bar (RoleLevelUp power); no refill is under way.
        mRun.ServerRole.PowerSince = 0;
        Passed(Chapter1);
        try
        {
            Dictionary<int, long> items = mRun.ServerRole.Items;
            long power = items[32], gold = items[1], potions = items.GetValueOrDefault(3001);
            OpenChapterPage();
            Assert.True(Device.Click("ChapterGroup/1"));
            Assert.True(mRun.WaitFor("MTChapterSweepUI/SweepBtn"));
            Assert.Contains("\"Chapter 1\"", Device.Tree("MTChapterSweepUI/TitleText"));
            Assert.Contains("\"18\"", Device.Tree("MTChapterSweepUI/PowerText"));

            Assert.True(Device.Click("MTChapterSweepUI/SweepBtn"));
            // Chapter 1's sweep power is 18; its sweep drop group gives 300 gold and a potion, shown as received.
            Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
            Assert.Contains("Text_count \"300\"", Device.Tree("RewardDialogUI/ItemGrid"));
            Assert.Equal(power - 18, items[32]);
            Assert.Equal(gold + 300, items[1]);
            Assert.Equal(potions + 1, items[3001]);
            Assert.Contains($"\"{power - 18}/", Device.Tree("MTChapterSweepUI/TopBarUI/Text_power"));
            Assert.Contains($"\"{gold + 300}\"", Device.Tree("MTChapterSweepUI/TopBarUI/Text_coin"));
            Assert.Equal(potions + 1, ModuleManager.Instance.GetModule<PELROZO.ItemModule>().GetCanPileItemsCount(3001));
            Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));
            // Stamina comes back a point every powerSeconds: after 18 points' time a second sweep finds the bar as it was.
            mRun.ServerRole.PowerSince -= 18 * mRun.Server.State.Seed.powerSeconds * 1000L;
            Assert.True(Device.Click("MTChapterSweepUI/SweepBtn"));
            Assert.True(mRun.WaitFor("RewardDialogUI/ConfirmBtn"));
            Assert.Equal(power - 18, items[32]);
            Assert.True(Device.Click("RewardDialogUI/ConfirmBtn"));

            // Challenging instead enters the chapter; the chapter page opens again from the map.
            Assert.True(Device.Click("MTChapterSweepUI/ChallengeBtn"));
            Assert.True(mRun.WaitGone("MTChapterUI/DynamicCanvas/ChapterGroup"));
            Assert.Equal(1, PlayerSelf.Instance.mCurrentChapter);
            Assert.True(Device.Click("DynamicCanvas/BtnGroup/MapBtn"));
            Assert.True(mRun.WaitFor("ChapterGroup/2/NameText"));
        }
        finally { Passed(); }
    }
}

using System.Linq;
using Xunit;
using UnityEngine;

// The main story and the battle it leads to: the chapter map, a stage's ready screen, entering its
// battle (the HUD and the match-3 board), a move on the board, choosing the idle stage.
[Collection("game")]
public class BattleTests
{
    private readonly GameRun mRun;

    public BattleTests(GameRun run)
    {
        mRun = run;
    }

    private GameServer.Role ServerRole => mRun.Server.State.FindRole(PlayerSelf.Instance.RoleID);

    /// <summary>The career (front, middle, back) of a hero card of this CardUpgrade row.</summary>
    private static int Career(int pid)
    {
        return PrototypeManager.GetInstance().GetPrototype<CardPrototype>(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(pid).mCardGroup).mCardType;
    }

    /// <summary>The story lineup (front, middle, back) of heroes the server's role owns (a hero of a career it
    /// lacks is given: other jobs take heroes away); true when both the server and the client have it.</summary>
    private bool LineupReady(out ProtoMessage.FormationType lineup)
    {
        GameServer.Role role = ServerRole;
        lineup = new ProtoMessage.FormationType { Type = (int)ProtoMessage.FormationTypeEnum.Dungeon };
        for (int career = 0; career < 3; career++)
        {
            ProtoMessage.CardInfo card = role.HeroCards.FirstOrDefault(c => Career(c.Pid) == career);
            if (card == null)
            {
                int pid = PrototypeManager.GetInstance().GetDataListByType<CardUpgradePrototype>().First(u => Career(u.mPid) == career).mPid;
                role.HeroCards.Add(card = new ProtoMessage.CardInfo { Id = role.RoleId * 1000 + 900 + career, Pid = pid, Level = 1, Stars = 1 });
            }
            lineup.Formation.Add(new ProtoMessage.FormationInfo { Position = career, CardID = card.Id, CardTemplateId = card.Pid });
        }
        ProtoMessage.FormationType wanted = lineup;
        bool clientHasIt = PlayerSelf.Instance.mFormationInfo.TryGetValue(ProtoMessage.FormationTypeEnum.Dungeon, out var places)
            && wanted.Formation.All(p => places.Any(q => q.Position == p.Position && q.CardID == p.CardID));
        return clientHasIt && role.Formations.Any(f => f.Equals(wanted));
    }

    /// <summary>Logs in again as the visitor (the role other jobs may have left for an account's).</summary>
    private void Relogin()
    {
        mRun.ToLoginScreen();
        mRun.VisitorLogin();
        Assert.True(Device.Click("LoginBtn"));
        Assert.True(mRun.WaitFor("NewMainSceneUI"));
        mRun.ToMainScene();
    }

    /// <summary>The fight needs a story lineup: when the role lacks it, the server's role gets it and the
    /// player logs in again to receive it.</summary>
    private void GiveLineup()
    {
        if (LineupReady(out ProtoMessage.FormationType lineup)) return;
        Relogin();
        if (LineupReady(out lineup)) return;
        ServerRole.Formations.RemoveAll(f => f.Type == lineup.Type);
        ServerRole.Formations.Add(lineup);
        Relogin();
    }

    private static SanXiao_Sand_Table.SanXiaoCard CardAt(int index)
    {
        return SanXiao_Sand_Table.SanXiaoObjectManager.GetInstance().mCellInfoList[index].CardObject;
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

    /// <summary>A finger drags the card of cell from onto cell to and lets go.</summary>
    private static void DragCard(int from, int to)
    {
        GameObject card = CardAt(from).gameObject;
        Vector3 target = CardAt(to).transform.position;
        var finger = new UnityEngine.EventSystems.PointerEventData(UnityEngine.EventSystems.EventSystem.current) { button = UnityEngine.EventSystems.PointerEventData.InputButton.Left, position = card.transform.position };
        UnityEngine.EventSystems.ExecuteEvents.Execute(card, finger, UnityEngine.EventSystems.ExecuteEvents.pointerDownHandler);
        UnityEngine.EventSystems.ExecuteEvents.Execute(card, finger, UnityEngine.EventSystems.ExecuteEvents.beginDragHandler);
        finger.position = target;
        UnityEngine.EventSystems.ExecuteEvents.Execute(card, finger, UnityEngine.EventSystems.ExecuteEvents.dragHandler);
        UnityEngine.EventSystems.ExecuteEvents.Execute(card, finger, UnityEngine.EventSystems.ExecuteEvents.endDragHandler);
        UnityEngine.EventSystems.ExecuteEvents.Execute(card, finger, UnityEngine.EventSystems.ExecuteEvents.pointerUpHandler);
    }

    /// <summary>From the hub to the ready screen of the first story stage (Story building, map point 0).</summary>
    private void OpenFirstStage()
    {
        GiveLineup();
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

    /// <summary>After a failed check in a battle: back to the hub, so the next jobs find it.</summary>
    private void EnsureHub()
    {
        if (Device.Tree("NewMainSceneUI") != null) return;
        SceneManager.Instance.EnterMainScene();
        mRun.WaitFor("NewMainSceneUI");
    }

    /// <summary>Pause, exit, confirm: back to the hub.</summary>
    private void LeaveBattle()
    {
        Assert.True(Device.Click("GameUI/ButtonPause"));
        Assert.True(mRun.WaitFor("ButtonExit"));
        Assert.True(Device.Click("ButtonExit"));
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        Assert.True(mRun.WaitFor("NewMainSceneUI"));
        Host.Step(30);
    }

    [Fact]
    public void StoryStageChallengeOpensItsBattleAndBoard()
    {
        mRun.ToMainScene();
        OpenFirstStage();
        Assert.Contains("\"Chapter 1: Whispering Woods\"", Device.Tree("DynamicCanvas/Title/Text"));
        Assert.Contains("\"Forest Path\"", Device.Tree("MTReadyFightUI/RightPart/TitleText"));
        Assert.Contains("\"+100/5s\"", Device.Tree("OutputGroup/Gold/ValueText"));
        try
        {
            Challenge();
            Assert.Equal(10101, ServerRole.BattleLevel);
            Assert.NotNull(Device.Tree("GameUI/BattlePanel/DungeonBattleUI"));
            Assert.Contains("\"20\"", Device.Tree("SanXiaoPanel/Text_Step"));
            LeaveBattle();
        }
        finally { EnsureHub(); }
    }

    [Fact]
    public void BoardMoveMatchesThreeComposesThemAndCostsAMove()
    {
        mRun.ToMainScene();
        OpenFirstStage();
        try
        {
            Challenge();
            string start = "000010102020/101020200000/202000001010/000010102020/101020200000/202000001010";
            Assert.Equal(start, Board());
            // A card dropped onto a card of its own kind goes back: nothing moves, no move is spent.
            DragCard(0, 1);
            Host.Step(30);
            Assert.Equal(start, Board());
            Assert.Contains("\"20\"", Device.Tree("SanXiaoPanel/Text_Step"));
            // The middle card of row 0 onto row 1's back card: row 1 now starts with three middle cards.
            DragCard(2, 8);
            Host.Step(60);
            Assert.Contains("\"19\"", Device.Tree("SanXiaoPanel/Text_Step"));
            Assert.Equal(19, ServerRole.BattleSteps[0]);
            string[] rows = Board().Split('/');
            // The three are gone but one, which stands a level up where the move ended; the front cards
            // above fell into their places.
            Assert.Equal("000011", rows[1].Substring(0, 6));
            Assert.Equal("20", rows[0].Substring(4, 2));
            LeaveBattle();
        }
        finally { EnsureHub(); }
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

    [Fact]
    public void IdleStageIsChosenOnTheReadyScreen()
    {
        mRun.ToMainScene();
        OpenFirstStage();
        Assert.True(Device.Click("MTReadyFightUI/RightPart/HookBtn"));
        Host.Step(10);
        Assert.Equal(10101, ServerRole.HookLevel);
        Assert.Equal(10101, ModuleManager.Instance.GetModule<MainTranscriptModule>().CurHookPoint);
        Assert.Contains(Utilities.GetLanguage("zhuxianfuben_035"), Device.Tree("msgTipRoot"));
        Assert.True(Device.Click("MTReadyFightUI/RightPart/BackBtn"));
        Host.Step(10);
    }
}

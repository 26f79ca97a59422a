using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One game, as the start program joins it (a boot object with Game and SDKManager, frames of the
/// player loop, the device), against the server stand-in started in this process on free loopback
/// ports. The game's state is static, so the jobs run in one collection on this one game, in order.
/// </summary>
public sealed class GameRun : IDisposable
{
    public GameServer.Server Server { get; } = new GameServer.Server();

    /// <summary>The server stand-in's role of the player the game is logged in as.</summary>
    public GameServer.Role ServerRole => Server.State.FindAccountByRole(PlayerSelf.Instance.RoleID).Role;

    public GameRun()
    {
        Server.Start();
        string root = Path.Combine(Path.GetTempPath(), "game-tests-" + Guid.NewGuid().ToString("N"));
        string resources = Path.Combine(root, "Resources");
        foreach (string file in Directory.GetFiles(Path.Combine(AppContext.BaseDirectory, "Resources"), "*", SearchOption.AllDirectories))
        {
            string target = Path.Combine(resources, Path.GetRelativePath(Path.Combine(AppContext.BaseDirectory, "Resources"), file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
        string values = Path.Combine(resources, "Data", "GameControllerValues.txt");
        File.WriteAllText(values, File.ReadAllText(values).Replace("127.0.0.1:18080", "127.0.0.1:" + Server.HttpPort));
        Environment.SetEnvironmentVariable("UNITY_RESOURCES_PATH", resources);
        Host.SetPersistentDataPath(Path.Combine(root, "data"));
        GameObject boot = new GameObject("Game");
        boot.AddComponent<SDKManager>();
        boot.AddComponent<Game>();
    }

    /// <summary>Runs frames until the device's tree shows the object named by path, or gives up.</summary>
    public bool WaitFor(string path, int maxFrames = 900)
    {
        for (int i = 0; i < maxFrames; i += 10)
        {
            if (Device.Tree(path) != null) return true;
            Host.Step(10);
        }
        return false;
    }

    /// <summary>Runs frames until the object named by path is gone from the device's tree, or gives up.</summary>
    public bool WaitGone(string path, int maxFrames = 900)
    {
        for (int i = 0; i < maxFrames; i += 10)
        {
            if (Device.Tree(path) == null) return true;
            Host.Step(10);
        }
        return false;
    }

    /// <summary>Brings the game to the login screen: from the main scene through the settings panel's logout.</summary>
    public void ToLoginScreen()
    {
        if (Device.Tree("NewMainSceneUI") != null)
        {
            Assert.True(Device.Click("PlayerInfo/Button_icon"));
            Assert.True(WaitFor("LogoutBtn"));
            Assert.True(Device.Click("LogoutBtn"));
            Assert.True(WaitFor("_trueBtn"));
            Assert.True(Device.Click("_trueBtn"));
        }
        Assert.True(WaitFor("btn_visitorLogin"));
    }

    /// <summary>The visitor login, up to the start button.</summary>
    public void VisitorLogin()
    {
        if (Device.Tree("toogle_UserAgreement").Contains("[toggle off]")) Assert.True(Device.Click("toogle_UserAgreement"));
        Assert.True(Device.Click("btn_visitorLogin"));
        Assert.True(WaitFor("LoginBtn"));
    }

    /// <summary>Brings the game to the main scene with nothing open over it: logs in as a visitor
    /// when at the login screen, else closes the pages over the hub as a user does, with their close buttons, the
    /// top page first (the last close button in the device's tree).</summary>
    public void ToMainScene()
    {
        if (Device.Tree("NewMainSceneUI") == null && Device.Tree("btn_visitorLogin") == null && PlayerSelf.Instance.RoleID != 0)
        {
            LeaveFight(); // still in a fight (a job that failed there)
        }
        if (Device.Tree("NewMainSceneUI") == null)
        {
            ToLoginScreen();
            VisitorLogin();
            Assert.True(Device.Click("LoginBtn"));
            EnterTheGame();
        }
        for (int i = 0; i < 10; i++)
        {
            Host.Step(10);
            string close = Device.Tree("UIRoot").Split('\n').LastOrDefault(l => !l.Contains("/NewMainSceneUI/") && CloseButton.IsMatch(l));
            if (close == null) break;
            Assert.True(Device.Click("/" + close.Substring(0, close.IndexOf(" ["))));
        }
    }

    /// <summary>The device's line of a button that closes its page (close, back, confirm; the bulletin's, the riddle
    /// treasure's level-up), or of the level-up page, which a tap closes.</summary>
    private static readonly Regex CloseButton = new Regex(
        @"/(Button_close|CloseBtn|CloseButton|BackBtn|backButton|ConfirmBtn|ChangeBtn|RiddleUpgradeUI/SureBtn) \[button\]$|/popupRoot/LuckyUI \[click\]");

    /// <summary>After the start button, to the hub: a new role plays the tutorial battle first (Teaching steps 1-4: the
    /// guided move, the card it made dragged off, the fight, the result screen's way back), then names its hero.</summary>
    public void EnterTheGame()
    {
        for (int i = 0; i < 90 && Device.Tree("NewMainSceneUI") == null && Device.Tree("TeachingUI/DialogueText") == null; i++) Host.Step(10);
        if (Device.Tree("NewMainSceneUI") == null)
        {
            // The first login enters the tutorial battle (stage 1000) at step 1; the move syncs step 2, the won fight step 4.
            GameServer.Role role = ServerRole;
            Assert.Equal(1, role.GuideId);
            Assert.True(Device.Drag("SanXiaoCard#2", "SanXiaoCard#8"));
            for (int i = 0; i < 60 && !(Device.Tree("TeachingUI/DialogueText") ?? "").Contains(Utilities.GetLanguage("teaching_2")); i++) Host.Step(5);
            Assert.Equal(2, role.GuideId);
            Summon(null, 1);
            Assert.True(WaitFor("GameOverUI/Button", 1800));
            Assert.Contains(1000, role.PassedLevels);
            Assert.Equal(4, role.GuideId);
            Assert.True(Device.Click("GameOverUI/Button"));
        }
        Assert.True(WaitFor("NewMainSceneUI"));
        NameTheHero();
    }

    /// <summary>A new role's tutorial opens the naming page over the hub (Teaching step 5), which can't be closed: the
    /// user names the hero, for free, and the tutorial ends.</summary>
    public void NameTheHero()
    {
        TeachingModule teaching = ModuleManager.Instance.GetModule<TeachingModule>();
        for (int i = 0; i < 30 && teaching.LineID != 0 && Device.Tree("CreateNameUI/Button_create") == null; i++) Host.Step(2);
        if (Device.Tree("CreateNameUI/Button_create") == null) return;
        Assert.Null(Device.Tree("CreateNameUI/Button_close"));
        GameServer.Role role = ServerRole;
        long diamonds = role.Items[2];
        Assert.True(Device.Type("Input_playerName", "Visitor"));
        Assert.True(Device.Click("Button_create"));
        Assert.True(WaitGone("CreateNameUI"));
        Assert.Contains("Text_name \"Visitor\"", Device.Tree("NewMainSceneUI/PlayerInfo"));
        Assert.Equal("Visitor", role.Name);
        Assert.Equal(diamonds, role.Items[2]);
        Assert.Equal(0, role.GuideId);
        Assert.Equal(0, PlayerSelf.Instance.mTeachingID);
    }

    /// <summary>Leaves a fight as a user does, back to the hub: the result screen's button, or pause, exit and confirm
    /// (a PVP fight: its exit and confirm, which lose it, then the result screen's button).</summary>
    public void LeaveFight()
    {
        for (int i = 0; i < 90 && Device.Tree("GameOverUI/Button") == null && Device.Tree("GameUI/ButtonPause") == null && Device.Tree("PVPBattleUI/Button_Exit") == null; i++) Host.Step(10);
        if (Device.Tree("GameOverUI/Button") == null)
        {
            bool pvp = Device.Click("PVPBattleUI/Button_Exit");
            if (!pvp)
            {
                Assert.True(Device.Click("GameUI/ButtonPause"));
                Assert.True(WaitFor("PauseUI/ButtonExit"));
                Assert.True(Device.Click("PauseUI/ButtonExit"));
            }
            Assert.True(WaitFor("_trueBtn"));
            Assert.True(Device.Click("_trueBtn"));
            Assert.True(!pvp || WaitFor("GameOverUI/Button"));
        }
        if (Device.Tree("GameOverUI/Button") != null) Assert.True(Device.Click("GameOverUI/Button"));
        Assert.True(WaitFor("NewMainSceneUI"));
        Host.Step(60); // the page of the feature the fight came from opens again
    }

    /// <summary>Drags a board card of this hero (table_101 front, 102 middle, 103 back; any when null) at this compose
    /// level off the board, as a finger summons it; the board takes no input while its cards move, so it tries again.</summary>
    public void Summon(string hero = null, int level = 0)
    {
        for (int tries = 0; tries < 60; tries++)
        {
            int card = -1, pick = -1;
            bool fits = false;
            foreach (string line in (Device.Tree("SanXiaoPanel/objectRoot") ?? "").Split('\n'))
            {
                if (line.Contains("/SanXiaoCard [")) { card++; fits = false; }
                else if (line.Contains("/SanXiaoCard/QImage")) fits = line.Contains($"[sprite sanxiaocell_{level}]");
                else if (line.Contains("/SanXiaoCard/spineroot/prefab/ui/hero/") && pick < 0 && fits && (hero == null || line.EndsWith(hero))) pick = card;
            }
            if (pick >= 0 && Device.Drag("SanXiaoCard#" + pick, "400,0"))
            {
                Host.Step(3);
                return;
            }
            Host.Step(5);
        }
        Assert.Fail("no card to summon");
    }

    /// <summary>From the hub, types a gift code on the settings panel's gift-code page and sends it (the panel stays open).</summary>
    public void RedeemGiftCode(string code)
    {
        Assert.True(Device.Click("PlayerInfo/Button_icon"));
        Assert.True(WaitFor("CDKEYBtn"));
        Assert.True(Device.Click("CDKEYBtn"));
        Assert.True(WaitFor("Input_playerName"));
        Assert.True(Device.Type("Input_playerName", code));
        Assert.True(Device.Click("Button_create"));
    }

    /// <summary>Summons until the moves run out (the fight starts).</summary>
    public void SummonAll()
    {
        for (int i = 0; i < 60 && !Device.Tree("SanXiaoPanel/Text_Step").Contains("\"0\""); i++) Summon();
    }

    /// <summary>Taps the hub building whose name plate reads title (the plates all carry one object
    /// name, so the device tells their buttons apart by their order, PATH#N; a user tells them by their names).</summary>
    public bool TapBuilding(string title)
    {
        string[] lines = (Device.Tree("islandRoot") ?? "").Split('\n');
        int plate = Array.FindIndex(lines, l => l.EndsWith("/mNameTxt \"" + title + "\""));
        return plate >= 0 && Device.Click("islandRoot/prefab/ui/mainsceneui/newmainscenetitleandclick/mClickBtn#" + lines.Take(plate).Count(l => l.EndsWith("/mClickBtn [button]")));
    }

    public void Dispose() => Server.Dispose();
}

[CollectionDefinition("game")]
public class GameCollection : ICollectionFixture<GameRun> { }

using System;
using System.IO;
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
    /// when at the login screen, else goes back (UIManager.ClosePage) until only the main page is left.</summary>
    public void ToMainScene()
    {
        if (Device.Tree("NewMainSceneUI") == null && Device.Tree("btn_visitorLogin") == null && PlayerSelf.Instance.RoleID != 0)
        {
            // Still in another scene (a fight): back to the hub, as the result screens do.
            Singleton<SceneManager>.Instance.EnterMainScene();
            WaitFor("NewMainSceneUI");
        }
        if (Device.Tree("NewMainSceneUI") == null)
        {
            ToLoginScreen();
            VisitorLogin();
            Assert.True(Device.Click("LoginBtn"));
            Assert.True(WaitFor("NewMainSceneUI"));
            NameTheHero();
        }
        for (int i = 0; i < 10; i++)
        {
            UIManager.ClosePage();
            Host.Step(2);
        }
    }

    /// <summary>A new role's tutorial opens the naming page over the hub (Teaching step 5): the user names the hero.</summary>
    public void NameTheHero()
    {
        TeachingModule teaching = ModuleManager.Instance.GetModule<TeachingModule>();
        for (int i = 0; i < 30 && teaching.LineID != 0 && Device.Tree("CreateNameUI/Button_create") == null; i++) Host.Step(2);
        if (Device.Tree("CreateNameUI/Button_create") == null) return;
        Assert.True(Device.Type("Input_playerName", "Visitor"));
        Assert.True(Device.Click("Button_create"));
        Assert.True(WaitGone("CreateNameUI"));
    }

    /// <summary>Taps the hub building whose name plate reads title (the plates all carry one object
    /// name, so the device's path can't tell them apart; a user tells them by their names).</summary>
    public bool TapBuilding(string title)
    {
        GameObject island = GameObject.Find("islandRoot");
        if (island == null) return false;
        foreach (UnityEngine.UI.Text plate in island.GetComponentsInChildren<UnityEngine.UI.Text>())
        {
            if (plate.text != title) continue;
            UnityEngine.UI.Button button = plate.transform.parent.GetComponentInChildren<UnityEngine.UI.Button>();
            UnityEngine.EventSystems.PointerEventData tap = new UnityEngine.EventSystems.PointerEventData(UnityEngine.EventSystems.EventSystem.current) { button = UnityEngine.EventSystems.PointerEventData.InputButton.Left };
            UnityEngine.EventSystems.ExecuteEvents.Execute(button.gameObject, tap, UnityEngine.EventSystems.ExecuteEvents.pointerClickHandler);
            return true;
        }
        return false;
    }

    public void Dispose() => Server.Dispose();
}

[CollectionDefinition("game")]
public class GameCollection : ICollectionFixture<GameRun> { }

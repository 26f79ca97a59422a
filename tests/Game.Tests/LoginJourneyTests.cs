using Xunit;
using UnityEngine;

// The first jobs a user meets: the login screen, the user agreement, the visitor login, the start
// button and the role the login creates, the main scene, registering an account (test server) and
// logging in with it, and logging out from the settings panel.
[Collection("game")]
public class LoginJourneyTests
{
    private readonly GameRun mRun;

    public LoginJourneyTests(GameRun run)
    {
        mRun = run;
    }

    [Fact]
    public void VisitorLoginReachesTheMainScene()
    {
        mRun.ToLoginScreen();
        mRun.VisitorLogin();
        Assert.Contains("\"Local\"", Device.Tree("txt_serverName"));
        Assert.True(Device.Click("LoginBtn"));
        Assert.True(mRun.WaitFor("NewMainSceneUI"));
        Assert.NotEqual(0, PlayerSelf.Instance.RoleID);
    }

    [Fact]
    public void RegisteredAccountLogsInAgainAfterLogout()
    {
        mRun.ToLoginScreen();
        mRun.VisitorLogin();
        Assert.True(Device.Click("btn_registerTest"));
        Assert.True(mRun.WaitFor("RegisterBtn"));
        Assert.True(Device.Type("InputUserName", "player@example.com"));
        Assert.True(Device.Type("InputPassword", ""));
        Assert.True(Device.Click("RegisterBtn"));
        Assert.True(mRun.WaitFor("msgTipRoot/newtips(Clone)"));
        Assert.Contains("Please enter a password", Device.Tree("msgTipRoot"));
        Assert.True(Device.Type("InputPassword", "secret12"));
        Assert.True(Device.Type("InputSurePassword", "secret12"));
        Assert.True(Device.Click("RegisterBtn"));
        Assert.True(mRun.WaitGone("RegisterBtn"));
        Assert.True(mRun.WaitFor("LoginBtn"));
        Assert.True(Device.Click("LoginBtn"));
        Assert.True(mRun.WaitFor("NewMainSceneUI"));
        long role = PlayerSelf.Instance.RoleID;

        mRun.ToLoginScreen();
        mRun.VisitorLogin();
        Assert.True(Device.Click("btn_loginTest"));
        Assert.True(mRun.WaitFor("LoginAccountUI/LoginBtn"));
        Assert.True(Device.Type("LoginAccountUI/Center/InputUserName", "player@example.com"));
        Assert.True(Device.Type("LoginAccountUI/Center/InputPassword", "secret12"));
        Assert.True(Device.Click("LoginAccountUI/LoginBtn"));
        Assert.True(mRun.WaitGone("LoginAccountUI/LoginBtn"));
        Assert.True(mRun.WaitFor("loginui(Clone)/LoginBtn"));
        Assert.True(Device.Click("loginui(Clone)/LoginBtn"));
        Assert.True(mRun.WaitFor("NewMainSceneUI"));
        Assert.Equal(role, PlayerSelf.Instance.RoleID);
    }
}

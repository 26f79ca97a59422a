using Xunit;
using UnityEngine;

// The first jobs a user meets: the login screen, the user agreement, the visitor login, the start
// button, the role the login creates, and the main scene.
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
        Assert.True(mRun.WaitFor("btn_visitorLogin"));
        Assert.True(Device.Click("toogle_UserAgreement"));
        Assert.True(Device.Click("btn_visitorLogin"));
        Assert.True(mRun.WaitFor("LoginBtn"));
        Assert.Contains("\"Local\"", Device.Tree("txt_serverName"));
        Assert.True(Device.Click("LoginBtn"));
        Assert.True(mRun.WaitFor("NewMainSceneUI"));
        Assert.NotEqual(0, PlayerSelf.Instance.RoleID);
    }
}

using System.IO;
using System.Net.Sockets;
using Google.Protobuf;
using PELROZO;
using ProtoMessage;
using Xunit;
using UnityEngine;

// The first jobs a user meets: the login screen, the user agreement, the visitor login, the start
// button and the role the login creates, the main scene, registering an account (test server) and
// logging in with it, logging out from the settings panel, reconnecting after the socket drops, and
// being sent back to the login screen when the account logs in elsewhere.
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
        mRun.EnterTheGame();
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
        mRun.EnterTheGame();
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

    [Fact]
    public void GameReconnectsAfterTheSocketDropsAndMailStillOpens()
    {
        mRun.ToMainScene();
        mRun.Server.DropSockets();
        Host.Step(30);
        Assert.True(Device.Click("SocialGrid/Button_mail"));
        Assert.True(mRun.WaitFor("MailsScrollPanel/Content/mailsscrollpanelcell(Clone)#0"));
        Assert.True(Device.Click("EmailUI/EmailUI/CloseBtn"));
        Assert.True(mRun.WaitGone("EmailUIWithBlure"));
    }

    [Fact]
    public void GameReconnectsAfterALogoutAndALoginAgain()
    {
        mRun.ToMainScene();
        mRun.ToLoginScreen();
        mRun.VisitorLogin();
        Assert.True(Device.Click("LoginBtn"));
        mRun.EnterTheGame();
        // Each drop is followed by a reconnect, after which a gift code (made unused again) is redeemed. The second
        // drop comes after the 15 seconds in which a reconnect that never got back to Normal still tries again.
        for (int drop = 0; drop < 2; drop++)
        {
            if (drop > 0) System.Threading.Thread.Sleep(16000);
            GameServer.Account account = mRun.Server.State.FindAccountByRole(PlayerSelf.Instance.RoleID);
            GameServer.GameSocket before = account.Socket;
            mRun.Server.DropSockets();
            // The client is back once its new socket has taken the account (the reconnect reply follows).
            for (int i = 0; i < 300 && account.Socket == before; i++) Host.Step(10);
            Host.Step(30);
            mRun.ServerRole.GiftCodesUsed.Clear();
            long diamonds = ItemModule.GetMoney(EItemMoneyType.Diamond);
            mRun.RedeemGiftCode("WELCOME1");
            for (int i = 0; i < 30 && ItemModule.GetMoney(EItemMoneyType.Diamond) == diamonds; i++) Host.Step(10);
            Assert.Equal(diamonds + 100, ItemModule.GetMoney(EItemMoneyType.Diamond));
            Assert.True(Device.Click("SettingUI/backButton"));
            Assert.True(mRun.WaitGone("SettingUI"));
        }
    }

    /// <summary>Writes a request frame as the client does: body length, proto id, role id, body.</summary>
    private static void Request(BinaryWriter writer, int id, long roleId, IMessage body)
    {
        byte[] bytes = body.ToByteArray();
        writer.Write(bytes.Length);
        writer.Write((ushort)id);
        writer.Write(roleId);
        writer.Write(bytes);
    }

    [Fact]
    public void SecondLoginOfTheAccountSendsTheFirstBackWithANotice()
    {
        mRun.ToMainScene();
        long role = PlayerSelf.Instance.RoleID;
        GameServer.Account account = mRun.Server.State.FindAccountByRole(role);
        // Another device logs in to the same account.
        using (TcpClient other = new TcpClient("127.0.0.1", mRun.Server.TcpPort))
        {
            BinaryWriter writer = new BinaryWriter(other.GetStream());
            Request(writer, ProtocolKey.GET_ACCOUNT_INFO_REQ, 0, new Req_CS_AccountInfoMessage { PlatformID = account.Id, ServerID = GameServer.State.ServerId });
            Request(writer, ProtocolKey.LOGIN_CS, role, new Req_CS_LoginMessage { RoleID = role, ServerID = GameServer.State.ServerId });
            Assert.True(mRun.WaitFor("SingleBtnPanel/_hintText"));
            Assert.Contains("logged in on another device", Device.Tree("SingleBtnPanel/_hintText"));
            Assert.True(Device.Click("SingleBtnPanel/_trueBtn"));
            Assert.True(mRun.WaitFor("loginui(Clone)/LoginBtn"));
            Assert.Null(Device.Tree("NewMainSceneUI"));
        }
        // Starting again takes the account back.
        Assert.True(Device.Click("loginui(Clone)/LoginBtn"));
        Assert.True(mRun.WaitFor("NewMainSceneUI"));
    }
}

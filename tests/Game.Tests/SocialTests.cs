/*
 * Drives the social windows through simulated clicks, typing and text dumps of the UI tree
 * (Device), stepping the host between actions. Each test checks what the client shows and, where
 * the action changes data, the fake server's role (mRun.ServerRole). Tests that change role state
 * (friend ids, hearts sent, activity entries) clear it first so their expected numbers do not
 * depend on other tests. OpenFriends, CloseFriends and TaskProgress each start and end at the hub,
 * so they can be chained inside one test.
 */
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;
using UnityEngine;

// The social jobs: the mailbox (list, read, claim an attachment into the bag, delete), friends
// (list, recommend / search / add, hearts and the hearts task), the chat and its channels, and the union.
[Collection("game")]
public class SocialTests
{
    /// <summary>
    /// Shared run handle: scene navigation, waiting for UI nodes, and access to the server and its
    /// role.
    /// </summary>
    private readonly GameRun mRun;

    public SocialTests(GameRun run)
    {
        mRun = run;
    }

    /// <summary>
    /// Counts literal occurrences of line in a tree dump. Regex.Escape is needed because "(Clone)"
    /// and "[button]" are regex syntax. A null tree, meaning the node is absent, counts as 0. Two
    /// mail cells each dumped as "mailsscrollpanelcell(Clone) [button]" give 2.
    /// </summary>
    private static int Count(string tree, string line) => tree == null ? 0 : Regex.Matches(tree, Regex.Escape(line)).Count;

    [Fact]
    public void MailClaimMovesTheAttachmentIntoTheBagAndDeleteRemovesAMail()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("SocialGrid/Button_mail"));
        // "#n" picks the n-th match, counted from 0, so waiting for #1 means at least two mail
        // cells are built.
        Assert.True(mRun.WaitFor("MailsScrollPanel/Content/mailsscrollpanelcell(Clone)#1"));
        Host.Step(5);
        Assert.Equal(2, Count(Device.Tree("MailsScrollPanel/Content"), "mailsscrollpanelcell(Clone) [button]"));
        Assert.Contains("\"Welcome gift\"", Device.Tree("ContentStrPanel/TitleStr"));
        Assert.Contains("\"300\"", Device.Tree("AttachScrollPanel/Content"));
        // The diamond total is read before the claim so the check is relative to whatever earlier
        // tests left.
        long diamonds = PELROZO.ItemModule.GetMoney(PELROZO.EItemMoneyType.Diamond);

        Assert.True(Device.Click("EmailUI/GetAttachBtn"));
        Host.Step(10);
        // The client module and the server role's item entry 2 must both rise by exactly the
        // attachment's 300.
        Assert.Equal(diamonds + 300, PELROZO.ItemModule.GetMoney(PELROZO.EItemMoneyType.Diamond));
        Assert.Equal(diamonds + 300, mRun.ServerRole.Items[2]);
        // The claimed mail sorts last; the unread news is picked and, having no attachment, can be deleted.
        Assert.Contains("\"Server news\"", Device.Tree("ContentStrPanel/TitleStr"));
        // The mail picked now has no attachment, so the claim button is disabled.
        Assert.Contains("[disabled]", Device.Tree("EmailUI/GetAttachBtn"));
        // Claimed, and the news read as it is picked: the hub's mail red point is out.
        Assert.True(Device.Click("EmailUI/EmailUI/CloseBtn"));
        Host.Step(30);
        // A null dump means the red point node is gone from the hub.
        Assert.Null(Device.Tree("SocialGrid/RedPointMail"));
        Assert.True(Device.Click("SocialGrid/Button_mail"));
        Assert.True(mRun.WaitFor("MailsScrollPanel/Content/mailsscrollpanelcell(Clone)#1"));
        // Selects the second cell again; the title check below confirms it is the news before
        // deleting it.
        Assert.True(Device.Click("MailsScrollPanel/Content/mailsscrollpanelcell(Clone)#1"));
        Host.Step(5);
        Assert.Contains("\"Server news\"", Device.Tree("ContentStrPanel/TitleStr"));

        Assert.True(Device.Click("EmailUI/DeleteBtn"));
        Host.Step(10);
        // One cell is left in the client, and the server keeps only the claimed gift.
        Assert.Equal(1, Count(Device.Tree("MailsScrollPanel/Content"), "mailsscrollpanelcell(Clone) [button]"));
        Assert.Equal("Welcome gift", mRun.ServerRole.Mails.Single().Title);

        Assert.True(Device.Click("EmailUI/EmailUI/CloseBtn"));
        Host.Step(30);
        // Closing removes the window's blurred host as well.
        Assert.Null(Device.Tree("EmailUIWithBlure"));
    }

    /// <summary>
    /// Path prefix shared by the friend-list nodes.
    /// </summary>
    private const string FriendPanel = "SocialUI/Canvas/Canvas/";

    /// <summary>Opens the friends window from the hub and waits for the friend list.</summary>
    private void OpenFriends()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("SocialGrid/Button_friend"));
        // Waits for the first friend cell (#0), so the role needs at least one friend.
        Assert.True(mRun.WaitFor(FriendPanel + "FriendHeratPanel/DynamicCanvas/RightCsrollPanel/Content/friendheartitemui(Clone)#0"));
        Host.Step(5);
    }

    private void CloseFriends()
    {
        Assert.True(Device.Click("SocialUI/Canvas/CloseBtn"));
        Host.Step(30);
        // The blurred host vanishing confirms the friends window closed completely.
        Assert.Null(Device.Tree("SocialUIWithBlure"));
    }

    /// <summary>The task list's progress text of the task described so.</summary>
    private string TaskProgress(string description)
    {
        Assert.True(Device.Click("FunctionGrid_A/Button_task"));
        Assert.True(mRun.WaitFor("TaskUI/Scroll/Content/taskcell(Clone)#3"));
        Host.Step(10);
        string list = Device.Tree("TaskUI/Scroll/Content");
        // Cuts the dump at this task's description, then reads the first Text_task value after it.
        // If the description is missing, IndexOf gives -1 and Substring throws.
        string rest = list.Substring(list.IndexOf("Text_des \"" + description + "\""));
        Assert.True(Device.Click("TaskUI/Button_close"));
        Assert.True(mRun.WaitGone("TaskUI"));
        // 11 is the length of `Text_task "`. Splitting on the quote keeps the value up to its
        // closing quote, e.g. `Text_task "0/2"` gives "0/2".
        return rest.Substring(rest.IndexOf("Text_task \"") + 11).Split('"')[0];
    }

    [Fact]
    public void FriendsListShowsTheFriendsAndHeartsAreClaimedAndSent()
    {
        mRun.ToMainScene();
        GameServer.Role role = mRun.ServerRole;
        // Clearing HeartsSent and activity entry 4 makes the hearts task start at "0/2", as the
        // next line asserts.
        role.HeartsSent.Clear();
        role.ActivityDone.Remove(4);
        Assert.Equal("0/2", TaskProgress("Send hearts to 2 friends"));
        OpenFriends();
        // The title shows the friend count over a cap of 50.
        Assert.Contains("\"" + role.FriendIds.Count + "/50\"", Device.Tree(FriendPanel + "FriendHeratPanel/StaticCanvas/Title/TitleText"));
        string list = Device.Tree(FriendPanel + "FriendHeratPanel/DynamicCanvas/RightCsrollPanel/Content");
        Assert.Contains("NameText \"Aria\"", list);
        // Each friend shows its status and its avatar (the icon of its head's Item row).
        foreach (GameServer.SeedPlayer p in mRun.Server.State.Seed.socialPlayers.Where(p => role.FriendIds.Contains(p.id)))
        {
            // Splitting on "/NameText " starts each chunk with a quoted name. The chunk for p
            // holds that cell's status and avatar, up to the next name.
            string cell = list.Split("/NameText ").First(c => c.StartsWith($"\"{p.name}\""));
            Assert.Contains($"StateText \"{(p.online ? "Online" : "Offline")}\"", cell);
            // The avatar is compared by sprite name, the last segment of the head item's icon
            // path.
            Assert.Contains($"[sprite {PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(p.headId).mIcon.Split('/').Last()}]", cell);
        }
        long hearts = PELROZO.ItemModule.GetMoney(PELROZO.EItemMoneyType.Heart);

        // One button both claims and sends hearts. The shown heart count must rise by 1 and the
        // button then disable.
        Assert.True(Device.Click(FriendPanel + "FriendHeratPanel/StaticCanvas/GetAndSendBtn"));
        Host.Step(10);
        Assert.Contains("\"" + (hearts + 1) + "\"", Device.Tree(FriendPanel + "FriendHeratPanel/StaticCanvas/Heart/Text"));
        Assert.Contains("[disabled]", Device.Tree(FriendPanel + "FriendHeratPanel/StaticCanvas/GetAndSendBtn"));
        // Every friend got a heart; sorting both lists makes the comparison ignore order.
        Assert.Equal(role.FriendIds.OrderBy(x => x), role.HeartsSent.OrderBy(x => x));
        CloseFriends();
        // The hearts sent move the daily task.
        Assert.Equal(System.Math.Min(2, role.FriendIds.Count) + "/2", TaskProgress("Send hearts to 2 friends"));
        // Clears the activity entry again so later runs start from "0/2" as well.
        role.ActivityDone.Remove(4);
    }

    [Fact]
    public void SearchingAPlayerAndAddingMakesAFriend()
    {
        OpenFriends();
        Assert.True(Device.Click("TogglesGroup/Toggle_add"));
        Host.Step(5);
        // The search is partial: "cyr" finds Cyra.
        Assert.True(Device.Type("AddFriendPanel/InputSearch", "cyr"));
        Assert.True(Device.Click("AddFriendPanel/SearchBtn"));
        Assert.True(mRun.WaitFor("AddFriendPanel/RightCsrollPanel/Content/rightcsrollpanelcell(Clone)"));
        Assert.Contains("NameText \"Cyra\"", Device.Tree("AddFriendPanel/RightCsrollPanel/Content"));

        Assert.True(Device.Click("AddFriendPanel/RightCsrollPanel/Content/rightcsrollpanelcell(Clone)/Button"));
        Host.Step(10);
        // The add takes effect on the server (id 90003) as well as in the list.
        Assert.Contains(90003L, mRun.ServerRole.FriendIds);
        Assert.True(Device.Click("TogglesGroup/Toggle_friend"));
        Host.Step(10);
        Assert.Contains("NameText \"Cyra\"", Device.Tree(FriendPanel + "FriendHeratPanel/DynamicCanvas/RightCsrollPanel/Content"));
        CloseFriends();
    }

    [Fact]
    public void RecommendListShowsTheKnownPlayersWhoAreNotFriends()
    {
        OpenFriends();
        GameServer.Role role = mRun.ServerRole;
        // Cyra is no friend in the seed (another job makes her one).
        role.FriendIds.Remove(90003);
        Assert.True(Device.Click("TogglesGroup/Toggle_add"));
        Assert.True(mRun.WaitFor("AddFriendPanel/LeftContent/0/NameText"));
        Host.Step(5);
        // Expected recommendations in seed order, leaving out friends and blacklisted ids. Row i
        // of LeftContent must match strangers[i].
        var strangers = mRun.Server.State.Seed.socialPlayers.Where(p => !role.FriendIds.Contains(p.id) && !role.BlackIds.Contains(p.id)).ToList();
        string list = Device.Tree("AddFriendPanel/LeftContent");
        for (int i = 0; i < strangers.Count; i++)
        {
            Assert.Contains($"LeftContent/{i}/NameText \"{strangers[i].name}\"", list);
            Assert.Contains($"LeftContent/{i}/LvImage/GrandText \"{strangers[i].level}\"", list);
        }
        // No row exists past the last stranger, so the list holds nobody else.
        Assert.DoesNotContain($"LeftContent/{strangers.Count}/", list);
        CloseFriends();
    }

    [Fact]
    public void ChatChannelTabsSwitchTheChannel()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("SocialGrid/Button_chat"));
        Assert.True(mRun.WaitFor("ChannelContent/WorldButton/Checked"));
        Assert.NotNull(Device.Tree("DialogPanel/ControlPanel/SendPanel/InputText"));

        Assert.True(Device.Click("ChannelContent/SystemButton"));
        Host.Step(5);
        Assert.NotNull(Device.Tree("ChannelContent/SystemButton/Checked"));
        Assert.Null(Device.Tree("ChannelContent/WorldButton/Checked"));
        // The system channel shows a tip text and has no input box, so nothing can be sent there.
        Assert.Contains(Utilities.GetLanguage("Key_22999"), Device.Tree("DialogPanel/TipText"));
        Assert.Null(Device.Tree("DialogPanel/ControlPanel/SendPanel/InputText"));

        Assert.True(Device.Click("ChannelContent/WorldButton"));
        Host.Step(5);
        Assert.NotNull(Device.Tree("DialogPanel/ControlPanel/SendPanel/InputText"));
        Assert.True(Device.Click("DialogUI/StaticCanvas/CloseButton"));
        Host.Step(30);
        Assert.Null(Device.Tree("DialogUIWithBlure"));
    }

    [Fact]
    public void AcceptingAnApplicationMakesAFriend()
    {
        OpenFriends();
        Assert.True(Device.Click("TogglesGroup/Toggle_apply"));
        Assert.True(mRun.WaitFor("FriendApplyPanel/ListScrollPanel/Content/listscrollpanelcell(Clone)"));
        Assert.Contains("NameText \"Dagna\"", Device.Tree("FriendApplyPanel/ListScrollPanel/Content"));

        Assert.True(Device.Click("FriendApplyPanel/ListScrollPanel/Content/listscrollpanelcell(Clone)/AgreeBtn"));
        Host.Step(10);
        // Agreeing removes the application from the list.
        Assert.DoesNotContain("Dagna", Device.Tree("FriendApplyPanel/ListScrollPanel/Content"));
        Assert.True(Device.Click("TogglesGroup/Toggle_friend"));
        Host.Step(10);
        Assert.Contains("NameText \"Dagna\"", Device.Tree(FriendPanel + "FriendHeratPanel/DynamicCanvas/RightCsrollPanel/Content"));
        CloseFriends();
    }

    [Fact]
    public void AWorldChatMessageShowsInTheWorldChannel()
    {
        mRun.ToMainScene();
        Assert.True(Device.Click("SocialGrid/Button_chat"));
        Assert.True(mRun.WaitFor("ControlPanel/SendPanel/SendMessageBtn"));
        Assert.True(Device.Type("ControlPanel/SendPanel/InputText", "Hello"));
        Assert.True(Device.Click("ControlPanel/SendPanel/SendMessageBtn"));
        Host.Step(10);
        Assert.Contains("content \"Hello\"", Device.Tree("DialogPanel/WorldContent"));
        // After sending, the input box is emptied (its dumped text is "").
        Assert.Contains("\"\"", Device.Tree("ControlPanel/SendPanel/InputText"));

        Assert.True(Device.Click("DialogUI/StaticCanvas/CloseButton"));
        Host.Step(30);
        Assert.Null(Device.Tree("DialogUIWithBlure"));
    }

    [Fact]
    public void AFriendsProfileShowsAndDeletesTheFriend()
    {
        OpenFriends();
        // The friend's position in the server's list is used as its cell index, so both lists must
        // keep the same order.
        int index = mRun.ServerRole.FriendIds.IndexOf(90002);
        Assert.True(Device.Click(FriendPanel + "FriendHeratPanel/DynamicCanvas/RightCsrollPanel/Content/friendheartitemui(Clone)/PlayerIcon#" + index));
        Assert.True(mRun.WaitFor("PlayerMenuUINew/PlayerMenu/NameText"));
        Assert.Contains("\"Borin\"", Device.Tree("PlayerMenuUINew/PlayerMenu/NameText"));
        Assert.Contains("\"ID: 90002\"", Device.Tree("PlayerMenuUINew/PlayerMenu/IDText"));

        Assert.True(Device.Click("PlayerMenuUINew/PlayerMenu/DeleteBtn"));
        // Deleting asks for confirmation first; the true button confirms it.
        Assert.True(mRun.WaitFor("_trueBtn"));
        Assert.True(Device.Click("_trueBtn"));
        Host.Step(30);
        Assert.Null(Device.Tree("PlayerMenuUINew"));
        // The friend is gone both on the server and from the client list.
        Assert.DoesNotContain(90002L, mRun.ServerRole.FriendIds);
        Assert.DoesNotContain("Borin", Device.Tree(FriendPanel + "FriendHeratPanel/DynamicCanvas/RightCsrollPanel/Content"));
        CloseFriends();
    }
}

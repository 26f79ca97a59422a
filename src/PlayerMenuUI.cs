/*
 * A pop-up menu of actions on a player. It shows the name and level and offers chat, friend and
 * blacklist buttons whose handlers call FriendModule and then close the page. OnAwake subscribes
 * so that a "receive_friend_data" notification closes the menu. It also caches the modules and
 * widgets, hides the gang buttons and takes an optional FriendInfo from data. OnActive fills in
 * the texts and binds the buttons, and OnRelease unsubscribes. The player shown and acted on comes
 * from PlayerDataModule.PlayerInfo; a passed FriendInfo only feeds the chat target.
 */
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class PlayerMenuUI : BaseUI 
{
    public Text PlayerName;
    public Text PlayerLevel;
    private RectTransform content;
    private Button Image;
    private Button EquipDetail;
    private Button ChatPerson;
    private Button Invite;
    private Button Friend;
    private Button BlackList;
    private Button FightValue;
    private Button ChangePost;
    private Button QuitGang;

    private FriendInfo friendInfo;

    private FriendModule friendModule;

    private PlayerInfoEntity playerInfo;
    public PlayerMenuUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        // The base class uses this prefab path to build the page.
        uiPath = "Prefab/UI/PlayerMenuUI";
    }

    override protected void OnAwake()
    {
        // When friend data arrives, CloseUI(Notification) closes this menu. OnRelease removes this
        // subscription.
        MessageController.Instance.AddNotification("receive_friend_data", new ControllerHandler(CloseUI),false);
        PlayerDataModule module = ModuleManager.Instance.GetModule<PlayerDataModule>();
        friendModule = ModuleManager.Instance.GetModule<FriendModule>();

        ChangePost = Utilities.GetChild<Button>(mTransform, "ChangePost");
        QuitGang = Utilities.GetChild<Button>(mTransform, "QuitGang");
        ChangePost.gameObject.SetActive(false);
        QuitGang.gameObject.SetActive(false);

        friendInfo = null;
        playerInfo = module.PlayerInfo;
        // Any data that is not a FriendInfo leaves friendInfo null, and the ChatPerson handler
        // then builds one from playerInfo.
        if (data != null && data is FriendInfo)
        { 
            friendInfo = data as FriendInfo;
        }
        PlayerName = Utilities.GetChild<Text>(mTransform, "Name");
        PlayerLevel = Utilities.GetChild<Text>(mTransform, "Level");
        content = Utilities.GetChild<RectTransform>(mTransform, "Content");
        EquipDetail = Utilities.GetChild<Button>(mTransform, "EquipDetail");
        // The position is changed only when a SocialUI page both exists and is active; otherwise
        // the prefab's own position stays.
        if (UIManager.GetUI<SocialUI>() != null)
        {
            if (UIManager.GetUI<SocialUI>().isActive() == true)
            {
                mTransform.rectTransform().anchoredPosition = new Vector2(-105, -36);
            }
        }
    }
    override protected void OnActive()
    {
        base.OnActive();
        // This relies on OnAwake having already set playerInfo from PlayerDataModule.
        PlayerName.text = playerInfo.Name;
        PlayerLevel.text = string.Format(Utilities.GetLanguage("Key_17997"),playerInfo.Level);

        Image = Utilities.GetChild<Button>(mTransform, "Image");
        if (Image != null)
        {
            // The Image and EquipDetail handlers do nothing but close the page.
            Image.onClick.AddListener(delegate
            {
                UIManager.ClosePage(this);
                });
        }
        if (EquipDetail != null)
        {
            EquipDetail.onClick.AddListener(delegate
            {
                UIManager.ClosePage(this);
            });
        

        }
        ChatPerson = Utilities.GetChild<Button>(mTransform, "ChatPerson");
        if (ChatPerson != null)
        {
            // Clearing the listeners first keeps a single handler when OnActive runs again on the
            // same page.
            ChatPerson.onClick.RemoveAllListeners();
            ChatPerson.onClick.AddListener(delegate
            {
               // The chat panel is opened before the chat target is set on friendModule further
               // down in the same handler.
               UIManager.ShowPanel(10502);
                if (friendInfo == null)
                {
                    friendInfo = new FriendInfo();
                    friendInfo.Id = playerInfo.RoleID;
                    friendInfo.Level = playerInfo.Level;
                    friendInfo.Name = playerInfo.Name;
                    // The flag is inverted in translation: isOnLine true becomes IsOnline 0, and
                    // false becomes 1.
                    friendInfo.IsOnline = playerInfo.isOnLine == true ? 0 : 1;
                }
                // The FriendInfo built here is kept in the friendInfo field, so later chat clicks
                // reuse it rather than rebuilding it.
                friendModule.ChatFriendInfo = friendInfo;
                UIManager.ClosePage(this);
            });
        }
        Invite = Utilities.GetChild<Button>(mTransform, "Invite");
        var inviteText = Invite.transform.Find("Text").GetComponent<Text>();
        // The team id passed to ShowInviteText is always 0.
        long teamId = 0;
        ShowInviteText(inviteText, teamId);
        if (Invite != null)
        {
            Invite.onClick.RemoveAllListeners();
            Invite.onClick.AddListener(delegate
            {
                
            });
        }

        Friend = Utilities.GetChild<Button>(mTransform, "Friend");
        if (Friend != null)
        {
            // isFriend is read once, when the menu activates, and captured by the click handler.
            // The request chosen therefore reflects friendship at that moment, not at the time of
            // the click.
            bool isFriend = friendModule.BIsFriend(playerInfo.RoleID);
            var text = Friend.transform.Find("Text").GetComponent<Text>();
            if (isFriend)
            {
                text.text = Utilities.GetLanguage("Key_17995");
            }
            else
            {
                text.text = Utilities.GetLanguage("Key_17996");
            }
            Friend.onClick.RemoveAllListeners();
            Friend.onClick.AddListener(delegate
            {
                if (isFriend)
                {
                    // A friend who is already listed gets a delete request; anyone else gets an
                    // add request. Both use playerInfo.RoleID.
                    friendModule.RequestDeleteFriend(EnumFriendType.friend, playerInfo.RoleID);
                }
                else
                {
                    friendModule.RequestAddFriend(EnumFriendType.friend, playerInfo.RoleID);
                }
                UIManager.ClosePage(this);
            });
        }

        BlackList = Utilities.GetChild<Button>(mTransform, "BlackList");
        if (BlackList != null)
        {
            // Same toggle pattern as Friend, but with EnumFriendType.black. The blacklist state is
            // likewise captured when the menu activates.
            bool isBlack = friendModule.BIsBlack(playerInfo.RoleID);
            var text = BlackList.transform.Find("Text").GetComponent<Text>();
            if (isBlack)
            {
                text.text = Utilities.GetLanguage("Key_17993");
            }
            else
            {
                text.text = Utilities.GetLanguage("Key_17994");
            }
            BlackList.onClick.RemoveAllListeners();
            BlackList.onClick.AddListener(delegate
            {
                if (isBlack)
                {
                    friendModule.RequestDeleteFriend(EnumFriendType.black, playerInfo.RoleID);
                }
                else
                {
                    friendModule.RequestAddFriend(EnumFriendType.black, playerInfo.RoleID);
                }
                UIManager.ClosePage(this);
            });
        }

        FightValue = Utilities.GetChild<Button>(mTransform, "FightValue");
        if (FightValue != null)
        {
            FightValue.onClick.RemoveAllListeners();
            FightValue.onClick.AddListener(delegate
            {
                UIManager.ClosePage(this);
            });
        }
    }

    private void ShowInviteText(Text inviteText, long teamID)
    {
    }
    /// <summary>
    /// Adapts the notification callback signature to the parameterless close.
    /// </summary>
    private void CloseUI(Notification notify)
    {
        CloseUI();
    }
    private void CloseUI()
    {
        UIManager.ClosePage(this);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        // Unsubscribes the notification registered in OnAwake.
        MessageController.Instance.RemoveNotification("receive_friend_data", new ControllerHandler(CloseUI));      
    }
}

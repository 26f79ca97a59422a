/*
 * Shows a chat window with three message lists (world, private and union), each kept in its own
 * scroll container, and sends what the player types through ChatModule. OnActive subscribes to
 * three MessageController notifications and rebuilds the lists from ChatModule's stored messages.
 * Incoming messages, channel switches and private-chat peer changes then arrive through those
 * notifications. Every message becomes a prefab cell stacked downward at a running height kept per
 * channel. The list snaps to the bottom when the reader is already there or is the sender;
 * otherwise a "new message" button appears.
 */
namespace PELROZO
{
    using ProtoMessage;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;
    using UnityEngine.UI;
    using XLua;

    public class DialogPanel : BasePanelWithCommonFunc
    {
        /// <summary>
        /// The three containers are found by child name in OnAwake and are paired with channel
        /// types in InitContentObj.
        /// </summary>
        private RectTransform worldContent;
        private RectTransform privateContent;
        private RectTransform unionContent;
        /// <summary>
        /// Maps each channel type to its container and running layout height. Looking up a channel
        /// type other than World, Person or Union throws.
        /// </summary>
        private Dictionary<EnumChannelType, ChannelEntity> ChannelEntityDict;
        private InputField InputText;
        private Text TipText;
        private RectTransform SendPanel;
        private Button SendMessageBtn;
        /// <summary>
        /// The channel currently shown. It decides cell widths and positions, which channel may
        /// auto-scroll, and the receiver passed when sending.
        /// </summary>
        private EnumChannelType curChannelType;
        private ScrollRect ChatScrollRect;
        private ChatModule chatModule;
        /// <summary>
        /// Id of the peer in the private chat. Person messages are shown only when this id is their
        /// sender or receiver.
        /// </summary>
        private long receiveID;
        /// <summary>
        /// Maximum input length; SendMessageBtnHandler checks against the same value, 100.
        /// </summary>
        public const int TextCount = 100;
        private Button NewMessageBtn;
        /// <summary>
        /// Per-channel flag marking unseen messages below the visible area. It is set in
        /// InitTextContent and cleared when the user reaches the bottom.
        /// </summary>
        private Dictionary<EnumChannelType, bool> newMsgDic = new Dictionary<EnumChannelType, bool>();
        /// <summary>
        /// Which host UI opened the panel. It gates which channels accept live messages and which
        /// container ShowContent may reveal: World and Union need World, Person needs Friend.
        /// </summary>
        private DialogOpenUI currentOpenUI;
        private List<ContentNodeInfo> chatHyperlinkInfoList = new List<ContentNodeInfo>();

        public DialogPanel(Transform parentTransform) : base("ChatUI/DialogPanel")
        {
            if (gameObject != null)
            {
                gameObject.transform.SetParent(parentTransform);
                // Awake runs only when the base constructor produced a gameObject, so a failed
                // prefab load leaves the panel unparented and uninitialised.
                base.Awake(gameObject, null, null);
            }
        }

        protected override void OnAwake(object data = null)
        {
            this.chatModule = ModuleManager.Instance.GetModule<ChatModule>();
            this.worldContent = Utilities.GetChild<RectTransform>(base.mTransform, "WorldContent", null);
            this.privateContent = Utilities.GetChild<RectTransform>(base.mTransform, "PreviewContent", null);
            this.unionContent = Utilities.GetChild<RectTransform>(base.mTransform, "UnionContent", null);
            this.ChatScrollRect = Utilities.GetChild<ScrollRect>(base.mTransform, "ChatScrollPanel", null);
            // Clears all earlier scroll listeners so a repeated OnAwake leaves exactly one.
            this.ChatScrollRect.onValueChanged.RemoveAllListeners();
            this.ChatScrollRect.onValueChanged.AddListener(new UnityAction<Vector2>(this.onScrollValueChange));
            this.InputText = Utilities.GetChild<InputField>(base.mTransform, "InputText", null);
            this.SendMessageBtn = Utilities.GetChild<Button>(base.mTransform, "SendMessageBtn", null);
            this.TipText = Utilities.GetChild<Text>(base.mTransform, "TipText", null);
            this.SendPanel = Utilities.GetChild<RectTransform>(base.mTransform, "SendPanel", null);
            if (this.SendMessageBtn != null)
            {
                // Removing before adding keeps a second OnAwake from registering the click handler
                // twice, since UnityEvent matches listeners by target and method.
                this.SendMessageBtn.onClick.RemoveListener(new UnityAction(this.SendMessageBtnHandler));
                this.SendMessageBtn.onClick.AddListener(new UnityAction(this.SendMessageBtnHandler));
            }
            this.NewMessageBtn = Utilities.GetChild<Button>(base.mTransform, "NewMessageBtn", null);
            if (this.NewMessageBtn != null)
            {
                this.NewMessageBtn.onClick.RemoveListener(new UnityAction(this.onClickNewMessageBtn));
                this.NewMessageBtn.onClick.AddListener(new UnityAction(this.onClickNewMessageBtn));
                // The button starts hidden and is shown only by InitTextContent when a message
                // lands out of view.
                this.NewMessageBtn.gameObject.SetActive(false);
            }
            // Must run after the three containers are looked up above, because the channel
            // entities capture those references.
            this.InitContentObj();
            this.curChannelType = EnumChannelType.World;
            this.currentOpenUI = DialogOpenUI.World;
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(null);
            // Drops the three subscriptions before adding them again, so repeated activation does
            // not leave duplicate handlers.
            this.RemoveNotice();
            MessageController.Instance.AddNotification("refresh_chat_message", new ControllerHandler(this.RefreshMessage), false);
            MessageController.Instance.AddNotification("show_chat_content", new ControllerHandler(this.ShowContent), false);
            MessageController.Instance.AddNotification("send_receiverid", new ControllerHandler(this.SetReceiverID), false);
            this.TipText.gameObject.SetActive(false);
            // Rebuilds the lists before currentOpenUI is updated from data. The rebuild does not
            // consult currentOpenUI, so this order does not change which messages are drawn.
            this.InitAllContent();
            // Only a DialogOpenUI argument changes the gating mode; any other data keeps the
            // previous mode.
            if ((data != null) && (data is DialogOpenUI))
            {
                this.currentOpenUI = (DialogOpenUI) data;
            }
        }

        protected override void OnHide()
        {
            base.OnHide();
            // Unsubscribes while hidden so notifications no longer add cells to an inactive panel.
            this.RemoveNotice();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
        }

        private void RemoveNotice()
        {
            MessageController.Instance.RemoveNotification("refresh_chat_message", new ControllerHandler(this.RefreshMessage));
            MessageController.Instance.RemoveNotification("show_chat_content", new ControllerHandler(this.ShowContent));
            MessageController.Instance.RemoveNotification("send_receiverid", new ControllerHandler(this.SetReceiverID));
        }

        private void onClickNewMessageBtn()
        {
            // Jumps to the newest message, then clears both the button and the current channel's
            // unread flag.
            this.showBottomContent();
            this.NewMessageBtn.gameObject.SetActive(false);
            if ((this.newMsgDic != null) && this.newMsgDic.ContainsKey(this.curChannelType))
            {
                this.newMsgDic[this.curChannelType] = false;
            }
        }

        /// <summary>
        /// Hides the new-message button once the user scrolls to the bottom manually. With a
        /// content height of 1200 and a scroll-rect height of 600, the bottom is reached when the
        /// content's anchored y is at least 600.
        /// </summary>
        private void onScrollValueChange(Vector2 vector)
        {
            // Does nothing while the button is hidden, so ordinary scrolling costs no layout
            // reads.
            if (this.NewMessageBtn.IsActive())
            {
                ChannelEntity entity = this.ChannelEntityDict[this.curChannelType];
                float y = entity.content.GetComponent<RectTransform>().anchoredPosition.y;
                float num2 = entity.content.GetComponent<RectTransform>().sizeDelta.y;
                // The ScrollRect's own RectTransform height is used as the viewport height, the
                // same measure showBottomContent uses.
                float num3 = ((Component) this.ChatScrollRect).GetComponent<RectTransform>().sizeDelta.y;
                if (y >= (num2 - num3))
                {
                    this.NewMessageBtn.gameObject.SetActive(false);
                    if ((this.newMsgDic != null) && this.newMsgDic.ContainsKey(this.curChannelType))
                    {
                        this.newMsgDic[this.curChannelType] = false;
                    }
                }
            }
        }

        public override void Reset()
        {
            base.Reset();
        }

        private void RefreshMessage(Notification notification)
        {
            // Handles the refresh_chat_message notification. A content that is not a
            // ChatMessageEntity becomes null and fails on the dictionary lookup.
            ChatMessageEntity content = notification.Content as ChatMessageEntity;
            // The message is routed by its receive type, meaning the channel it was sent to, not
            // by its sender type.
            ChannelEntity entity = this.ChannelEntityDict[content.receiveType];
            switch (entity.channelType)
            {
                case EnumChannelType.World:
                    if (this.currentOpenUI == DialogOpenUI.World)
                    {
                        this.InitTextContent(entity, content);
                    }
                    break;

                case EnumChannelType.Person:
                    if (this.currentOpenUI == DialogOpenUI.Friend)
                    {
                        // Matching either the sender or the receiver keeps both directions of the
                        // conversation with the selected peer, both the peer's messages and the
                        // player's own.
                        if ((this.receiveID == content.SenderID) || (this.receiveID == content.ReceiverID))
                        {
                            this.InitTextContent(entity, content);
                        }
                        break;
                    }
                    break;

                case EnumChannelType.Union:
                    if (this.currentOpenUI == DialogOpenUI.World)
                    {
                        this.InitTextContent(entity, content);
                    }
                    break;
            }
        }

        /// <summary>
        /// Same routing as the notification handler, for callers that already hold the entity;
        /// SetReceiverID uses it to replay stored private messages.
        /// </summary>
        public void RefreshMessage(ChatMessageEntity chatMessageEntity)
        {
            ChannelEntity entity = this.ChannelEntityDict[chatMessageEntity.receiveType];
            switch (entity.channelType)
            {
                case EnumChannelType.World:
                    if (this.currentOpenUI == DialogOpenUI.World)
                    {
                        this.InitTextContent(entity, chatMessageEntity);
                    }
                    break;

                case EnumChannelType.Person:
                    if (this.currentOpenUI == DialogOpenUI.Friend)
                    {
                        if ((this.receiveID == chatMessageEntity.SenderID) || (this.receiveID == chatMessageEntity.ReceiverID))
                        {
                            this.InitTextContent(entity, chatMessageEntity);
                        }
                        break;
                    }
                    break;

                case EnumChannelType.Union:
                    if (this.currentOpenUI == DialogOpenUI.World)
                    {
                        this.InitTextContent(entity, chatMessageEntity);
                    }
                    break;
            }
        }

        /// <summary>
        /// Clears and redraws channels from ChatModule.ChatDic. In the private channel only the
        /// Person list is rebuilt; otherwise every channel present in ChatDic is rebuilt. A ChatDic
        /// key missing from ChannelEntityDict throws.
        /// </summary>
        private void InitAllContent()
        {
            using (Dictionary<EnumChannelType, List<ChatMessageEntity>>.Enumerator enumerator = this.chatModule.ChatDic.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    KeyValuePair<EnumChannelType, List<ChatMessageEntity>> current = enumerator.Current;
                    if ((this.curChannelType != EnumChannelType.Person) || (current.Key == EnumChannelType.Person))
                    {
                        ChannelEntity channelEntity = this.ChannelEntityDict[current.Key];
                        // Old cells must be deleted before InitContent resets the height, or new
                        // cells would overlap the leftovers from the top.
                        Utilities.DeleteChildren(channelEntity.content.gameObject);
                        this.InitContent(channelEntity);
                    }
                }
            }
        }

        /// <summary>
        /// Restarts layout at the top by zeroing the running height, then appends every stored
        /// message of the channel in list order. A null list leaves the container empty.
        /// </summary>
        private void InitContent(ChannelEntity channelEntity)
        {
            channelEntity.chatHeight = 0f;
            List<ChatMessageEntity> list = this.chatModule.ChatDic[channelEntity.channelType];
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    switch (channelEntity.channelType)
                    {
                        case EnumChannelType.World:
                        case EnumChannelType.Person:
                        case EnumChannelType.Union:
                            this.InitTextContent(channelEntity, list[i]);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Pairs each channel type with its container. The Person channel uses the child named
        /// PreviewContent.
        /// </summary>
        private void InitContentObj()
        {
            this.ChannelEntityDict = new Dictionary<EnumChannelType, ChannelEntity>();
            ChannelEntity entity = new ChannelEntity {
                content = this.worldContent,
                channelType = EnumChannelType.World
            };
            this.ChannelEntityDict.Add(EnumChannelType.World, entity);
            ChannelEntity entity2 = new ChannelEntity {
                content = this.privateContent,
                channelType = EnumChannelType.Person
            };
            this.ChannelEntityDict.Add(EnumChannelType.Person, entity2);
            ChannelEntity entity3 = new ChannelEntity {
                content = this.unionContent,
                channelType = EnumChannelType.Union
            };
            this.ChannelEntityDict.Add(EnumChannelType.Union, entity3);
        }

        /// <summary>
        /// Builds one message cell, places it at the channel's running height and advances that
        /// height. Cells are built only for messages whose sender type is Person; any other sender
        /// type adds nothing and leaves the height unchanged. The player's own messages use the
        /// role-cell prefab, aligned to the right; other messages use the player cell, aligned to
        /// the left.
        /// </summary>
        private void InitTextContent(ChannelEntity channelEntity, ChatMessageEntity messageEntity)
        {
            string str = "ChatUI/ChatPlayerCell";
            GameObject obj2 = null;
            VipLevelWidget component = null;
            PlayerIcon icon = null;
            if (messageEntity.senderType == EnumChannelType.Person)
            {
                if (messageEntity.SenderID == PlayerSelf.Instance.RoleID)
                {
                    str = "ChatUI/ChatRoleCell";
                }
                else
                {
                    str = "ChatUI/ChatPlayerCell";
                }
                obj2 = Utilities.InstantiateByPrefabName(str, "Prefab/UI/", true, LoadCachType.Normal);
                icon = Utilities.GetComponent<PlayerIcon>(obj2.transform.Find("PlayerIcon").gameObject);
                if (icon != null)
                {
                    if (messageEntity.SenderID != PlayerSelf.Instance.RoleID)
                    {
                        // For other players, the icon gets a callback that asks PlayerDataModule
                        // for that player's data.
                        icon.SetDataByHeadId(messageEntity.HeadId, messageEntity.SenderID, (headId, playerId) => ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(playerId, null));
                    }
                    else
                    {
                        icon.SetDataByHeadId(PlayerSelf.Instance.RoleHeadId, null, null);
                    }
                }
                Text nameText = obj2.transform.Find("name").GetComponent<Text>();
                nameText.text = messageEntity.name;
                component = obj2.transform.Find("VipLevelWidget").GetComponent<VipLevelWidget>();
                // The VIP widget is hidden by scaling it to zero. It becomes visible at 0.7 scale
                // only for a positive level in the World or Union channels.
                component.transform.localScale = Vector3.zero;
                int num = messageEntity.vipLv;
                // A VIP level of -1 is treated as 0, so it never shows a badge.
                if (num == -1)
                {
                    num = 0;
                }
                if (num > 0)
                {
                    if ((messageEntity.receiveType == EnumChannelType.World) || (messageEntity.receiveType == EnumChannelType.Union))
                    {
                        component.SetVipLevel(num);
                        component.transform.localScale = new Vector3(0.7f, 0.7f, 1f);
                    }
                }
                if (messageEntity.SenderID == PlayerSelf.Instance.RoleID)
                {
                    float x = nameText.GetComponent<RectTransform>().anchoredPosition.x;
                    // For the player's own cells the widget sits 20 units to the left of the
                    // name's preferred width. With name x at -100 and width 80, the widget x is
                    // -200. Other players' widgets sit 20 units to the right instead.
                    component.GetComponent<RectTransform>().anchoredPosition = new Vector2((x - nameText.preferredWidth) - 20f, component.GetComponent<RectTransform>().anchoredPosition.y);
                }
                else
                {
                    component.GetComponent<RectTransform>().anchoredPosition = new Vector2((nameText.GetComponent<RectTransform>().anchoredPosition.x + nameText.preferredWidth) + 20f, component.GetComponent<RectTransform>().anchoredPosition.y);
                }
                Text text = obj2.transform.Find("time").GetComponent<Text>();
                // Adds the device's current UTC offset in milliseconds to ReceiverTime before
                // formatting. For example, a +8 h offset adds 28,800,000.
                long timeMS = ((long) DateTimeOffset.Now.Offset.TotalMilliseconds) + messageEntity.ReceiverTime;
                text.text = string.Format("[{0}]", Utilities.getTimeTextByMS(timeMS));
                // The time label goes to x -500 or -200 for own messages and +500 or +200 for
                // others, using the wider pair in World and Union.
                if (messageEntity.SenderID == PlayerSelf.Instance.RoleID)
                {
                    if ((this.curChannelType == EnumChannelType.World) || (this.curChannelType == EnumChannelType.Union))
                    {
                        text.rectTransform.anchoredPosition = new Vector3(-500f, text.transform.localPosition.y, text.transform.localPosition.z);
                    }
                    else
                    {
                        text.rectTransform.anchoredPosition = new Vector3(-200f, text.transform.localPosition.y);
                    }
                }
                else if ((this.curChannelType == EnumChannelType.World) || (this.curChannelType == EnumChannelType.Union))
                {
                    text.rectTransform.anchoredPosition = new Vector3(500f, text.transform.localPosition.y, text.transform.localPosition.z);
                }
                else
                {
                    text.rectTransform.anchoredPosition = new Vector3(200f, text.transform.localPosition.y, text.transform.localPosition.z);
                }
                obj2.transform.SetParent(channelEntity.content.transform);
                obj2.transform.localScale = Vector3.one;
                Transform transform = obj2.transform.Find("content");
                RectTransform transform2 = transform.GetComponent<RectTransform>();
                // The text area is 400 wide in the private channel and 700 in the others. This
                // width also caps the bubble width measured below.
                if (this.curChannelType == EnumChannelType.Person)
                {
                    transform2.sizeDelta = new Vector2(400f, transform2.sizeDelta.y);
                }
                else
                {
                    transform2.sizeDelta = new Vector2(700f, transform2.sizeDelta.y);
                }
                ChatText text2 = transform ? transform.GetComponent<ChatText>() : null;
                QuadText text3 = transform ? transform.GetComponent<QuadText>() : null;
                Transform transform3 = obj2.transform.Find("Bg");
                RectTransform transform4 = transform3 ? transform3.GetComponent<RectTransform>() : null;
                float num4 = 0f;
                // The text is set and measured only when both text components exist. Otherwise
                // num4 stays 0 and the bubble is not resized.
                if ((text2 != null) && (text3 != null))
                {
                    text2.SetMessage(messageEntity, false, null);
                    // The measured width is capped at the text area's width. Text 900 wide in a
                    // 700 area gives num4 = 700.
                    num4 = text3.preferredWidth;
                    if (num4 > text3.transform.GetComponent<RectTransform>().sizeDelta.x)
                    {
                        num4 = text3.transform.GetComponent<RectTransform>().sizeDelta.x;
                    }
                    if ((transform4 != null) && (messageEntity.senderType == EnumChannelType.Person))
                    {
                        // The bubble is 35 wider than the text. Its height is preferredHeight / 22
                        // + preferredHeight + 10, so a text height of 44 gives 2 + 44 + 10 = 56.
                        transform4.sizeDelta = new Vector2(num4 + 35f, (text3.preferredHeight / 22f) + text3.preferredHeight + 10f);
                    }
                }
                obj2.SetActive(true);
                // Marks the text mesh for rebuild after the cell is activated and its message set.
                text3.SetVerticesDirty();
                if (PlayerSelf.Instance.RoleID == messageEntity.SenderID)
                {
                    float num5 = 0f;
                    if (this.curChannelType == EnumChannelType.Person)
                    {
                        num5 = 125f;
                    }
                    else
                    {
                        num5 = 450f;
                    }
                    // Right-aligns the player's own text so its right edge stays at x 300. With
                    // num4 = 200, the text x is 100 and the bubble centre x is 207.
                    transform.localPosition = new Vector3(300f - num4, transform.localPosition.y);
                    if (transform4 != null)
                    {
                        transform4.localPosition = new Vector3(307f - (num4 / 2f), transform4.localPosition.y);
                    }
                    // Cells stack downward: each one's y is minus the height used so far. Own
                    // cells are anchored at x 125 in private chat and 450 elsewhere; other cells
                    // at x 15.
                    obj2.GetComponent<RectTransform>().anchoredPosition = new Vector3(num5, -channelEntity.chatHeight);
                }
                else
                {
                    obj2.GetComponent<RectTransform>().anchoredPosition = new Vector3(15f, -channelEntity.chatHeight);
                }
                float preferredHeight = text3.preferredHeight;
                float num7 = 0f;
                // A cell is 74 plus the text height, and the next cell starts 20 lower. A text
                // height of 44 gives a 118 cell and advances chatHeight by 138.
                num7 = 74f + preferredHeight;
                channelEntity.chatHeight += num7 + 20f;
                obj2.GetComponent<RectTransform>().sizeDelta = new Vector2(obj2.GetComponent<RectTransform>().sizeDelta.x, num7);
                bool flag = false;
                // Distance from the current scroll position to the old bottom, measured before the
                // container grows. When it fits within the viewport, the reader was at the bottom,
                // so the list follows the new message.
                float num8 = channelEntity.content.GetComponent<RectTransform>().sizeDelta.y - channelEntity.content.GetComponent<RectTransform>().anchoredPosition.y;
                if (num8 <= ((Component) this.ChatScrollRect).GetComponent<RectTransform>().sizeDelta.y)
                {
                    flag = true;
                }
                if (PlayerSelf.Instance.RoleID == messageEntity.SenderID)
                {
                    // The player's own messages always scroll into view.
                    flag = true;
                }
                // The container only ever grows here. It is enlarged when the stacked cells exceed
                // its height and is never shrunk.
                if (channelEntity.chatHeight > channelEntity.content.GetComponent<RectTransform>().sizeDelta.y)
                {
                    channelEntity.content.GetComponent<RectTransform>().sizeDelta = new Vector2(channelEntity.content.GetComponent<RectTransform>().sizeDelta.x, channelEntity.chatHeight);
                }
                // Messages for a channel that is not on screen are laid out but neither scroll nor
                // raise the new-message button.
                if (channelEntity.channelType != this.curChannelType)
                {
                    return;
                }
                if (flag)
                {
                    this.showBottomContent();
                }
                else
                {
                    // Otherwise the message is marked unread and the button is shown.
                    // onScrollValueChange and onClickNewMessageBtn clear it again.
                    if (this.newMsgDic.ContainsKey(this.curChannelType))
                    {
                        this.newMsgDic[this.curChannelType] = true;
                    }
                    else
                    {
                        this.newMsgDic.Add(this.curChannelType, true);
                    }
                    this.NewMessageBtn.gameObject.SetActive(true);
                }
            }
        }

        /// <summary>
        /// Selecting the private channel also switches the gating mode to Friend. Other channels
        /// leave currentOpenUI as it was.
        /// </summary>
        public void SetChannelType(EnumChannelType type)
        {
            this.curChannelType = type;
            if (this.curChannelType == EnumChannelType.Person)
            {
                this.currentOpenUI = DialogOpenUI.Friend;
            }
        }

        private void showBottomContent()
        {
            ChannelEntity entity = this.ChannelEntityDict[this.curChannelType];
            // Sets the content's y to its height minus the viewport height, for example 1200 - 600
            // = 600. Content shorter than the viewport gives a negative y.
            entity.content.GetComponent<RectTransform>().anchoredPosition = new Vector2(entity.content.GetComponent<RectTransform>().anchoredPosition.x, entity.content.GetComponent<RectTransform>().sizeDelta.y - ((Component) this.ChatScrollRect).GetComponent<RectTransform>().sizeDelta.y);
        }

        private void SendMessageBtnHandler()
        {
            // Ordinary spaces are replaced with the full-width ideographic space (U+3000) before
            // the length check and the send.
            string contentText = this.InputText.text.Trim();
            contentText = contentText.Replace(" ", "　");
            int num = Utilities.GetInputTextLength(contentText);
            // Over-long input shows a tip and is kept in the field so the user can shorten it.
            if (num > 100)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("liaotian_006"));
            }
            else
            {
                // -1 is passed as the receiver for every channel except private chat, which sends
                // to the selected peer.
                long receiverId = -1L;
                if (this.curChannelType == EnumChannelType.Person)
                {
                    receiverId = this.receiveID;
                }
                // ChatShielded may rewrite the text in place. Text that ends up empty is not sent,
                // but the field is still cleared.
                Utilities.ChatShielded(ref contentText);
                if (contentText != string.Empty)
                {
                    // The sender type is always Person, which is the only sender type
                    // InitTextContent draws. The target channel is the current one.
                    this.chatModule.SendChatMessage(contentText, EnumChannelType.Person, this.curChannelType, receiverId, null, this.chatHyperlinkInfoList);
                }
                this.InputText.text = string.Empty;
            }
        }

        /// <summary>
        /// Handles send_receiverid. It switches to private chat with the peer whose id arrives as a
        /// boxed long, so any other content type throws on unboxing.
        /// </summary>
        private void SetReceiverID(Notification notify)
        {
            this.curChannelType = EnumChannelType.Person;
            this.mTransform.Find("ControlPanel").gameObject.SetActive(true);
            long n = (long) notify.Content;
            ChannelEntity entity = this.ChannelEntityDict[EnumChannelType.Person];
            if (this.receiveID != n)
            {
                this.receiveID = n;
            }
            // Resets the private list's height and cells so the new peer's history starts from the
            // top.
            entity.chatHeight = 0f;
            Utilities.DeleteChildren(this.privateContent.gameObject);
            this.NewMessageBtn.gameObject.SetActive(false);
            // Replays the stored messages with this peer through RefreshMessage. They appear only
            // while currentOpenUI is Friend.
            if (this.chatModule.PrevateMessageDict.ContainsKey(this.receiveID))
            {
                List<ChatMessageEntity> list = this.chatModule.PrevateMessageDict[this.receiveID];
                for (int i = 0; i < list.Count; i++)
                {
                    this.RefreshMessage(list[i]);
                }
            }
        }

        /// <summary>
        /// Handles show_chat_content. It hides all three containers, then shows and attaches to the
        /// ScrollRect only the one whose channel fits the current opening mode. If none fits, all
        /// stay hidden and the send panel is left as it was.
        /// </summary>
        private void ShowContent(Notification notify)
        {
            EnumChannelType content = (EnumChannelType) notify.Content;
            this.curChannelType = content;
            this.worldContent.gameObject.SetActive(false);
            this.privateContent.gameObject.SetActive(false);
            this.unionContent.gameObject.SetActive(false);
            switch (content)
            {
                case EnumChannelType.World:
                    if (this.currentOpenUI == DialogOpenUI.World)
                    {
                        this.worldContent.gameObject.SetActive(true);
                        this.ChatScrollRect.content = this.worldContent;
                        this.ShowSendPanel(true);
                    }
                    break;

                case EnumChannelType.Person:
                    if (this.currentOpenUI == DialogOpenUI.Friend)
                    {
                        this.privateContent.gameObject.SetActive(true);
                        this.ChatScrollRect.content = this.privateContent;
                        this.ShowSendPanel(true);
                    }
                    break;

                case EnumChannelType.Union:
                    if (this.currentOpenUI == DialogOpenUI.World)
                    {
                        this.unionContent.gameObject.SetActive(true);
                        this.ChatScrollRect.content = this.unionContent;
                        // In the union channel the input is offered only when UnionModule reports
                        // that the player has a union; otherwise the tip text is shown instead.
                        this.ShowSendPanel(ModuleManager.Instance.GetModule<UnionModule>().CheckIsHaveUnion() ? true : false);
                    }
                    break;

                default:
                    GameDebug.LogError("DialogPanel.ShowContent 没有识别的channelType:{0}", new object[] { content });
                    break;
            }
        }

        /// <summary>
        /// The tip text and the send panel are always toggled opposite to each other.
        /// </summary>
        private void ShowSendPanel(bool isCanInput = true)
        {
            this.TipText.gameObject.SetActive(!isCanInput);
            this.SendPanel.gameObject.SetActive(isCanInput);
        }

        /// <summary>
        /// Per-channel layout state. chatHeight is the y offset where the next cell goes and grows
        /// by each cell's height plus 20.
        /// </summary>
        private class ChannelEntity
        {
            public RectTransform content;
            public float chatHeight = 0f;
            public EnumChannelType channelType;
        }
    }
}

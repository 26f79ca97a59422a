/*
 * Drives a chat window with three scrollable message areas (system, world, private), each paired
 * with a running height that stacks message cells from the top down. Activation subscribes to four
 * MessageController notifications and rebuilds the areas from ChatModule's stored lists; hiding
 * unsubscribes them. Each message is routed by its receive type to a channel entry, and
 * InitTextContent builds one prefab cell for it, places it at the running height, grows the
 * content area and may scroll to the bottom. Sending trims and length-checks the input, filters it
 * through Utilities.ChatShielded and hands it to ChatModule. Choosing a private partner clears the
 * private area and replays that partner's stored messages.
 */
using ProtoMessage;
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class DialogPanel : BasePanelWithCommonFunc
{
	/// <summary>
	/// Pairs a content area with its channel type and chatHeight, the distance from the content top
	/// where the next cell goes; chatHeight is reset to 0 whenever the area is rebuilt.
	/// </summary>
	private class ChannelEntity
	{
		public RectTransform content;

		public float chatHeight;

		public EnumChannelType channelType;
	}

	private RectTransform SystemContent;

	private RectTransform WorldContent;

	private RectTransform privateContent;

	/// <summary>
	/// Built in InitContentObj with only the System, World and Person keys, so indexing it with any
	/// other channel type throws KeyNotFoundException.
	/// </summary>
	private Dictionary<EnumChannelType, ChannelEntity> ChannelEntityDict;

	private InputField InputText;

	private Text TipText;

	private RectTransform SendPanel;

	private Button SendMessageBtn;

	private EnumChannelType curChannelType;

	private ScrollRect ChatScrollRect;

	private ChatModule chatModule;

	/// <summary>
	/// Passed along with every sent message; onInputItemMessage trims it from the end so it holds
	/// no more entries than there are bracketed segments in the input.
	/// </summary>
	private List<ContentNodeInfo> chatHyperlinkInfoList = new List<ContentNodeInfo>();

	/// <summary>
	/// Current private partner, set by SetReceiverID; used as the receiver when sending in the
	/// Person channel and to filter private messages in RefreshMessage.
	/// </summary>
	private long receiveID;

	/// <summary>
	/// Matches the shortest bracketed run with no closing bracket inside, so "[a][b]" gives two
	/// matches, "a" and "b".
	/// </summary>
	private Regex bracketFormatReg = new Regex("\\[([^\\]]*?)\\]");

	public const int TextCount = 100;

	/// <summary>
	/// Awake runs right away when the prefab loaded, so the child lookups in OnAwake are done by
	/// the time construction returns.
	/// </summary>
	public DialogPanel(Transform parentTransform)
		: base("ChatUI/DialogPanel")
	{
		if (gameObject != null)
		{
			gameObject.transform.SetParent(parentTransform);
			Awake(gameObject, null, null);
		}
	}

	protected override void OnAwake(object data = null)
	{
		chatModule = ModuleManager.Instance.GetModule<ChatModule>();
		SystemContent = Utilities.GetChild<RectTransform>(mTransform, "SystemContent", null);
		WorldContent = Utilities.GetChild<RectTransform>(mTransform, "WorldContent");
		// The private channel's area is the child named "PreviewContent".
		privateContent = Utilities.GetChild<RectTransform>(mTransform, "PreviewContent");
		ChatScrollRect = Utilities.GetChild<ScrollRect>(mTransform, "ChatScrollPanel");
		InputText = Utilities.GetChild<InputField>(mTransform, "InputText");
		SendMessageBtn = Utilities.GetChild<Button>(mTransform, "SendMessageBtn");
		TipText = Utilities.GetChild<Text>(mTransform, "TipText");
		SendPanel = Utilities.GetChild<RectTransform>(mTransform, "SendPanel");
		if (SendMessageBtn != null)
		{
			// Removing first keeps a single handler if OnAwake runs more than once.
			SendMessageBtn.onClick.RemoveListener(SendMessageBtnHandler);
			SendMessageBtn.onClick.AddListener(SendMessageBtnHandler);
		}
		// Must come after the child lookups above, because it copies those references into the
		// channel entries.
		InitContentObj();
		curChannelType = EnumChannelType.World;
	}

	protected override void OnActive(object data = null)
	{
		base.OnActive();
		// Unsubscribing first keeps repeated activations from registering each handler twice.
		RemoveNotice();
		MessageController.Instance.AddNotification("refresh_chat_message", RefreshMessage);
		MessageController.Instance.AddNotification("insert_emotion_message", onInputEmotionMessage);
		MessageController.Instance.AddNotification("show_chat_content", ShowContent);
		MessageController.Instance.AddNotification("send_receiverid", SetReceiverID);
		TipText.gameObject.SetActive(false);
		// InitAllContent reads curChannelType, which starts as World from OnAwake.
		InitAllContent();
		SetExpressionPanelPos(Vector3.zero);
	}

	protected override void OnRelease()
	{
		base.OnRelease();
	}

	protected override void OnHide()
	{
		base.OnHide();
		// Without this the hidden panel would keep receiving chat and emotion notifications.
		RemoveNotice();
	}

	private void RemoveNotice()
	{
		MessageController.Instance.RemoveNotification("refresh_chat_message", RefreshMessage);
		MessageController.Instance.RemoveNotification("insert_emotion_message", onInputEmotionMessage);
		MessageController.Instance.RemoveNotification("show_chat_content", ShowContent);
		MessageController.Instance.RemoveNotification("send_receiverid", SetReceiverID);
	}

	public override void OnUpdate()
	{
		base.OnUpdate();
		ChannelEntity channelEntity = ChannelEntityDict[curChannelType];
	}

	public override void Reset()
	{
		base.Reset();
	}

	public void OnPointerDownVoiceBtn(BaseEventData data)
	{
		GameDebug.LogError("OnPointerDownVoiceBtn调用了！");
	}

	public void OnPointerUpVoiceBtn(BaseEventData data)
	{
		GameDebug.LogError("OnPointerUpVoiceBtn调用了！");
	}

	public void OnPointerExitVoiceBtn(BaseEventData data)
	{
		GameDebug.LogError("OnPointerExitVoiceBtn调用了！");
	}

	private void SetReceiverID(Notification notify)
	{
		// Switching to the private channel here also changes how InitTextContent lays out the
		// replayed cells.
		curChannelType = EnumChannelType.Person;
		mTransform.Find("ControlPanel").gameObject.SetActive(value: true);
		// The notification must carry a boxed long; any other content makes this cast throw.
		long newReceiverID = (long)notify.Content;
		ChannelEntity channelEntity = ChannelEntityDict[EnumChannelType.Person];
		if (receiveID != newReceiverID)
		{
			receiveID = newReceiverID;
		}
		// Resetting the height together with deleting the children makes the replayed cells start
		// again at the top.
		channelEntity.chatHeight = 0f;
		Utilities.DeleteChildren(privateContent.gameObject);
		if (chatModule.PrevateMessageDict.ContainsKey(receiveID))
		{
			List<ChatMessageEntity> list = chatModule.PrevateMessageDict[receiveID];
			for (int i = 0; i < list.Count; i++)
			{
				Notification notification = new Notification();
				notification.Content = list[i];
				// Replays go through RefreshMessage, so only messages whose sender or receiver is
				// receiveID get drawn.
				RefreshMessage(notification);
			}
		}
	}

	public void SetChannelType(EnumChannelType type)
	{
		curChannelType = type;
	}

	public void SetExpressionPanelPos(Vector3 pos)
	{
	}

	private void SendMessageBtnHandler()
	{
		string text = InputText.text.Trim();
		text = text.Replace(" ", "\u3000");
		int inputTextLength = Utilities.GetInputTextLength(text);
		// Over 100 shows a tip and returns early, leaving the input text in place for editing.
		if (inputTextLength > 100)
		{
			Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("liaotian_006"));
			return;
		}
		// -1 stays the receiver for every channel but Person.
		long receiverID = -1L;
		if (curChannelType == EnumChannelType.Person)
		{
			receiverID = receiveID;
		}
		// The filter can change the text by reference; if it comes back empty nothing is sent, yet
		// the input is still cleared.
		Utilities.ChatShielded(ref text);
		if (text != string.Empty)
		{
			chatModule.SendChatMessage(text, EnumChannelType.Person, curChannelType, receiverID, null, chatHyperlinkInfoList);
		}
		InputText.text = string.Empty;
	}

	private void RefreshMessage(Notification notify)
	{
		// The content must be a ChatMessageEntity, and its receiveType picks the area; a type
		// outside the three dictionary keys throws.
		ChatMessageEntity chatMessageEntity = (ChatMessageEntity)notify.Content;
		string prefabName = "ChatPlayerCell";
		ChannelEntity channelEntity = ChannelEntityDict[chatMessageEntity.receiveType];
		switch (channelEntity.channelType)
		{
		case EnumChannelType.System:
			InitTextContent(channelEntity, chatMessageEntity);
			break;
		case EnumChannelType.World:
			InitTextContent(channelEntity, chatMessageEntity);
			break;
		case EnumChannelType.Person:
			// A private message is drawn only when it belongs to the open conversation; others
			// stay in ChatModule until SetReceiverID replays them.
			if (receiveID == chatMessageEntity.SenderID || receiveID == chatMessageEntity.ReceiverID)
			{
				InitTextContent(channelEntity, chatMessageEntity);
			}
			break;
		}
	}

	private void InitContentObj()
	{
		// Replaces any earlier dictionary, so entries, and their heights, start fresh each time
		// OnAwake runs.
		ChannelEntityDict = new Dictionary<EnumChannelType, ChannelEntity>();
		ChannelEntity systemChannel = new ChannelEntity();
		systemChannel.content = SystemContent;
		systemChannel.channelType = EnumChannelType.System;
		ChannelEntityDict.Add(EnumChannelType.System, systemChannel);
		ChannelEntity worldChannel = new ChannelEntity();
		worldChannel.content = WorldContent;
		worldChannel.channelType = EnumChannelType.World;
		ChannelEntityDict.Add(EnumChannelType.World, worldChannel);
		ChannelEntity personChannel = new ChannelEntity();
		personChannel.content = privateContent;
		personChannel.channelType = EnumChannelType.Person;
		ChannelEntityDict.Add(EnumChannelType.Person, personChannel);
	}

	private void InitAllContent()
	{
		foreach (KeyValuePair<EnumChannelType, List<ChatMessageEntity>> item in chatModule.ChatDic)
		{
			// While the private channel is open only the Person list is rebuilt; otherwise every
			// list in ChatDic is cleared and redrawn.
			if (curChannelType != EnumChannelType.Person || item.Key == EnumChannelType.Person)
			{
				ChannelEntity channelEntity = ChannelEntityDict[item.Key];
				Utilities.DeleteChildren(channelEntity.content.gameObject);
				InitContent(channelEntity);
			}
		}
	}

	private void InitContent(ChannelEntity channelEntity)
	{
		// The height is reset before the null check, so an area with no list still restarts at the
		// top.
		channelEntity.chatHeight = 0f;
		List<ChatMessageEntity> list = chatModule.ChatDic[channelEntity.channelType];
		if (list == null)
		{
			return;
		}
		for (int i = 0; i < list.Count; i++)
		{
			// All five listed types draw through the same cell builder.
			switch (channelEntity.channelType)
			{
			case EnumChannelType.System:
			case EnumChannelType.World:
			case EnumChannelType.MakeTeam:
			case EnumChannelType.Team:
			case EnumChannelType.Person:
				InitTextContent(channelEntity, list[i]);
				break;
			}
		}
	}

	/// <summary>
	/// Picks the prefab by sender type: for Person, "ChatRoleCell" when the sender is the local
	/// role, else "ChatPlayerCell"; for System, "ChatEasyCell" when the target is Team or Faction,
	/// else "ChatSystemCell". The cell is then parented to the channel's content, its text and
	/// background are sized, it is placed at -chatHeight, chatHeight advances, the content grows if
	/// needed and it may scroll to the bottom.
	/// </summary>
	private void InitTextContent(ChannelEntity channelEntity, ChatMessageEntity messageEntity)
	{
		string prefabName = "ChatPlayerCell";
		GameObject gameObject = null;
		Button button = null;
		Text vipText = null;
		Image image = null;
		if (messageEntity.senderType == EnumChannelType.Person)
		{
			prefabName = ((messageEntity.SenderID != PlayerSelf.Instance.RoleID) ? "ChatPlayerCell" : "ChatRoleCell");
			gameObject = Utilities.InstantiateByPrefabName("ChatUI/" + prefabName, "Prefab/UI/", activation: true, LoadCachType.TempCach_Memory);
			image = gameObject.transform.Find("PlayerIcon/Icon").GetComponent<Image>();
			if (messageEntity.SenderID != PlayerSelf.Instance.RoleID)
			{
				button = gameObject.transform.Find("PlayerIcon").GetComponent<Button>();
				if (button != null)
				{
					button.onClick.RemoveAllListeners();
					// Clicking another player's icon asks PlayerDataModule for that sender's data.
					button.onClick.AddListener(delegate
					{
						ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(messageEntity.SenderID, null);
					});
				}
				string playerIcon = Utilities.GetPlayerIcon(messageEntity.HeadId);
				if (playerIcon != null)
				{
					image.sprite = ResourcesManager.LoadUISprite(playerIcon);
				}
			}
			else
			{
				string heroIcon = Utilities.GetHeroIcon();
				if (heroIcon != null)
				{
					image.sprite = ResourcesManager.LoadUISprite(heroIcon);
				}
			}
			vipText = gameObject.transform.Find("vip").GetComponent<Text>();
			int vipLevel = messageEntity.vipLv;
			if (vipLevel == -1)
			{
				vipLevel = 0;
			}
			Text nameText = gameObject.transform.Find("name").GetComponent<Text>();
			nameText.text = messageEntity.name;
			Text timeText = gameObject.transform.Find("time").GetComponent<Text>();
			// ReceiverTime is shifted by the machine's current UTC offset before formatting; at
			// UTC+8 that adds 28,800,000 ms.
			long utcOffsetMs = (long)DateTimeOffset.Now.Offset.TotalMilliseconds;
			long localReceiveTime = messageEntity.ReceiverTime + utcOffsetMs;
			timeText.text = $"[{Utilities.getTimeTextByMS(localReceiveTime)}]";
			if (messageEntity.SenderID == PlayerSelf.Instance.RoleID)
			{
				// Places the VIP label 3 units left of the name's left end; a name at x -100 with
				// width 60 puts it at -163.
				float x = nameText.GetComponent<RectTransform>().anchoredPosition.x;
				vipText.GetComponent<RectTransform>().anchoredPosition = new Vector2(x - nameText.preferredWidth - 3f, vipText.GetComponent<RectTransform>().anchoredPosition.y);
				if (curChannelType == EnumChannelType.World)
				{
					// The local role's time sits at -500 in World and -200 elsewhere; other
					// players' times mirror this at +500 and +200.
					timeText.rectTransform.anchoredPosition = new Vector3(-500f, timeText.transform.localPosition.y, timeText.transform.localPosition.z);
				}
				else
				{
					timeText.rectTransform.anchoredPosition = new Vector3(-200f, timeText.transform.localPosition.y);
				}
			}
			else
			{
				nameText.GetComponent<RectTransform>().anchoredPosition = new Vector2(195f, nameText.GetComponent<RectTransform>().anchoredPosition.y);
				if (curChannelType == EnumChannelType.World)
				{
					timeText.rectTransform.anchoredPosition = new Vector3(500f, timeText.transform.localPosition.y, timeText.transform.localPosition.z);
				}
				else
				{
					timeText.rectTransform.anchoredPosition = new Vector3(200f, timeText.transform.localPosition.y, timeText.transform.localPosition.z);
				}
			}
		}
		else if (messageEntity.senderType == EnumChannelType.System)
		{
			prefabName = ((messageEntity.receiveType == EnumChannelType.Team || messageEntity.receiveType == EnumChannelType.Faction) ? "ChatEasyCell" : "ChatSystemCell");
			gameObject = Utilities.InstantiateByPrefabName("ChatUI/" + prefabName, "Prefab/UI/", activation: true, LoadCachType.TempCach_Memory);
			Image boardImage = null;
			// The board image is optional; its first child holds the channel label, and the
			// prefab's own sprite is kept when loading returns null.
			if (gameObject.transform.Find("Image") != null)
			{
				boardImage = gameObject.transform.Find("Image").GetComponent<Image>();
			}
			if (boardImage != null)
			{
				Text channelLabel = boardImage.transform.GetChild(0).GetComponent<Text>();
				switch (messageEntity.receiveType)
				{
				case EnumChannelType.System:
				{
					Sprite boardSprite = ResourcesManager.LoadUISprite("Chat_System_Board");
					if (boardSprite != null)
					{
						boardImage.sprite = boardSprite;
					}
					channelLabel.text = Utilities.GetLanguage("Key_22990");
					break;
				}
				case EnumChannelType.World:
				{
					Sprite boardSprite = ResourcesManager.LoadUISprite("Chat_World_Board");
					if (boardSprite != null)
					{
						boardImage.sprite = boardSprite;
					}
					channelLabel.text = Utilities.GetLanguage("Key_22989");
					break;
				}
				case EnumChannelType.MakeTeam:
				{
					Sprite boardSprite = ResourcesManager.LoadUISprite("Chat_CreTeam_Board");
					if (boardSprite != null)
					{
						boardImage.sprite = boardSprite;
					}
					channelLabel.text = Utilities.GetLanguage("Key_22988");
					break;
				}
				case EnumChannelType.Team:
				{
					Sprite boardSprite = ResourcesManager.LoadUISprite("Chat_Team_Board");
					if (boardSprite != null)
					{
						boardImage.sprite = boardSprite;
					}
					channelLabel.text = Utilities.GetLanguage("Key_22987");
					break;
				}
				case EnumChannelType.Faction:
				{
					Sprite boardSprite = ResourcesManager.LoadUISprite("Chat_Zongmen_Board");
					if (boardSprite != null)
					{
						boardImage.sprite = boardSprite;
					}
					channelLabel.text = Utilities.GetLanguage("Key_22986");
					break;
				}
				}
			}
		}
		gameObject.transform.SetParent(channelEntity.content.transform);
		gameObject.transform.localScale = Vector3.one;
		Transform contentTransform = gameObject.transform.Find("content");
		// The bool conversion uses Unity's object check, so a missing "content" child yields null
		// components.
		ChatText chatText = (bool)contentTransform ? contentTransform.GetComponent<ChatText>() : null;
		QuadText quadText = (bool)contentTransform ? contentTransform.GetComponent<QuadText>() : null;
		Transform bgTransform = gameObject.transform.Find("Bg");
		RectTransform rectTransform = (bool)bgTransform ? bgTransform.GetComponent<RectTransform>() : null;
		float textWidth = 0f;
		if (chatText != null && quadText != null)
		{
			// MakeTeam messages skip SetMessage, so their text stays as the prefab has it.
			if (messageEntity.receiveType != EnumChannelType.MakeTeam)
			{
				chatText.SetMessage(messageEntity, false, null);
			}
			textWidth = quadText.preferredWidth;
			// Clamps to the text rect's width; a preferred width of 520 in a 400-wide rect gives
			// 400.
			if (textWidth > quadText.transform.GetComponent<RectTransform>().sizeDelta.x)
			{
				textWidth = quadText.transform.GetComponent<RectTransform>().sizeDelta.x;
			}
			if (rectTransform != null)
			{
				if (messageEntity.senderType == EnumChannelType.Person)
				{
					// The bubble is 35 wider than the text and preferredHeight*1.05+10 tall, so
					// text 40 tall gives 52; the += shifts it from the prefab's position.
					rectTransform.sizeDelta = new Vector2(textWidth + 35f, quadText.preferredHeight / 20f + quadText.preferredHeight + 10f);
					rectTransform.anchoredPosition += new Vector2(-3f, 3f);
				}
			}
		}
		gameObject.SetActive(value: true);
		// Marking vertices dirty after activation comes before reading preferredHeight below.
		quadText.SetVerticesDirty();
		float preferredHeight = quadText.preferredHeight;
		float cellHeight = 0f;
		if (messageEntity.senderType == EnumChannelType.Person)
		{
			if (PlayerSelf.Instance.RoleID == messageEntity.SenderID)
			{
				float cellX = 0f;
				// The local role's cell sits at x 125 in the private channel and 450 elsewhere.
				if (curChannelType == EnumChannelType.Person)
				{
					cellX = 125f;
				}
				else
				{
					cellX = 450f;
				}
				// Right-aligns the text at 300 and centres the bubble at 307 minus half the width;
				// width 100 gives text x 200 and bubble x 257.
				contentTransform.localPosition = new Vector3(300f - textWidth, contentTransform.localPosition.y);
				if (rectTransform != null)
				{
					rectTransform.transform.localPosition = new Vector3(307f - textWidth / 2f, rectTransform.transform.localPosition.y - 4f);
				}
				gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(cellX, 0f - channelEntity.chatHeight);
			}
			else
			{
				// Other players' cells are left-aligned at x 10.
				gameObject.GetComponent<RectTransform>().anchoredPosition = new Vector3(10f, 0f - channelEntity.chatHeight);
			}
			cellHeight = 74f + preferredHeight;
		}
		else
		{
			RectTransform cellRect = gameObject.GetComponent<RectTransform>();
			cellRect.anchoredPosition = new Vector2(cellRect.anchoredPosition.x, 0f - channelEntity.chatHeight);
			cellHeight = Mathf.Max(cellRect.sizeDelta.y, preferredHeight);
		}
		// chatHeight is the running top edge of the next cell. Each player cell uses 74 plus its
		// text height, plus a 20 gap; for example, text 40 tall moves the next cell down 134.
		// System cells use the larger of their prefab height and text height, plus the same gap.
		channelEntity.chatHeight += cellHeight + 20f;
		gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(gameObject.GetComponent<RectTransform>().sizeDelta.x, cellHeight);
		bool scrollToBottom = false;
		// Measured before the content grows: when the distance from the scroll position to the
		// content bottom fits in the viewport, the view follows; content 1000 tall scrolled to 600
		// in a 400 viewport gives 400 ≤ 400, so it scrolls.
		if (channelEntity.content.GetComponent<RectTransform>().sizeDelta.y - channelEntity.content.GetComponent<RectTransform>().anchoredPosition.y <= ChatScrollRect.GetComponent<RectTransform>().sizeDelta.y)
		{
			scrollToBottom = true;
		}
		if (messageEntity.senderType == EnumChannelType.Person && PlayerSelf.Instance.RoleID == messageEntity.SenderID)
		{
			// The local role's own messages always scroll into view.
			scrollToBottom = true;
		}
		// The content height only grows here; a smaller chatHeight after a rebuild leaves it
		// unchanged.
		if (channelEntity.chatHeight > channelEntity.content.GetComponent<RectTransform>().sizeDelta.y)
		{
			channelEntity.content.GetComponent<RectTransform>().sizeDelta = new Vector2(channelEntity.content.GetComponent<RectTransform>().sizeDelta.x, channelEntity.chatHeight);
		}
		if (scrollToBottom)
		{
			// Puts the content bottom at the viewport bottom: content 1200 tall in a 400 viewport
			// gives y 800.
			channelEntity.content.GetComponent<RectTransform>().anchoredPosition = new Vector2(channelEntity.content.GetComponent<RectTransform>().anchoredPosition.x, channelEntity.content.GetComponent<RectTransform>().sizeDelta.y - ChatScrollRect.GetComponent<RectTransform>().sizeDelta.y);
		}
	}

	private void ShowPlayerMenuUI()
	{
		PlayerDataModule module = ModuleManager.Instance.GetModule<PlayerDataModule>();
	}

	private void NewMessageHandler()
	{
		// Called from ShowContent before curChannelType changes, so it scrolls the area being
		// left, not the one being opened.
		ChannelEntity channelEntity = ChannelEntityDict[curChannelType];
		channelEntity.content.GetComponent<RectTransform>().anchoredPosition = new Vector2(channelEntity.content.GetComponent<RectTransform>().anchoredPosition.x, channelEntity.content.GetComponent<RectTransform>().sizeDelta.y - ChatScrollRect.GetComponent<RectTransform>().sizeDelta.y);
	}

	private void ShowContent(Notification notify)
	{
		NewMessageHandler();
		// The notification must carry a boxed EnumChannelType.
		EnumChannelType enumChannelType = (EnumChannelType)notify.Content;
		curChannelType = enumChannelType;
		SystemContent.gameObject.SetActive(value: false);
		WorldContent.gameObject.SetActive(value: false);
		privateContent.gameObject.SetActive(value: false);
		switch (enumChannelType)
		{
		case EnumChannelType.System:
			SystemContent.gameObject.SetActive(value: true);
			ChatScrollRect.content = SystemContent;
			// The system channel shows a tip in place of the send panel, so nothing can be typed
			// there.
			ShowTipText(Utilities.GetLanguage("Key_22999"));
			break;
		case EnumChannelType.World:
			WorldContent.gameObject.SetActive(value: true);
			ChatScrollRect.content = WorldContent;
			ShowSendPanel();
			break;
		case EnumChannelType.MakeTeam:
		case EnumChannelType.Team:
		// These types hide all three areas and leave the ScrollRect content and the send and tip
		// panels unchanged.
		case EnumChannelType.Faction:
			break;
		case EnumChannelType.Person:
			privateContent.gameObject.SetActive(value: true);
			ChatScrollRect.content = privateContent;
			ShowSendPanel();
			break;
		default:
			GameDebug.LogError("DialogPanel.ShowContent 没有识别的channelType:{0}", enumChannelType);
			break;
		}
	}

	private void ShowSendPanel()
	{
		// This and ShowTipText toggle the tip and the send panel as opposites, so only one shows
		// at a time.
		TipText.gameObject.SetActive(value: false);
		SendPanel.gameObject.SetActive(value: true);
	}

	private void ShowTipText(string text)
	{
		TipText.gameObject.SetActive(value: true);
		SendPanel.gameObject.SetActive(value: false);
		TipText.text = text;
	}

	private void onInputEmotionMessage(Notification notify)
	{
		if (notify != null && InputText != null)
		{
			// Appends the image prefix and the notification's content to the end of the current
			// input text.
			InputText.text = $"{InputText.text}{RichText.ImgFormatPrefix}{notify.Content}";
		}
	}

	private void onInputItemMessage(Notification notify)
	{
		// Expects a long[] whose first two entries are a type and an id.
		if (notify == null || InputText == null || !(notify.Content is long[]))
		{
			return;
		}
		long[] array = notify.Content as long[];
		MatchCollection matchCollection = bracketFormatReg.Matches(InputText.text);
		if (matchCollection != null)
		{
			// Removes surplus entries from the end; with 3 stored links and 2 bracketed segments
			// in the input, the last one is dropped.
			int num = chatHyperlinkInfoList.Count - matchCollection.Count;
			if (num > 0)
			{
				for (int i = 0; i < num; i++)
				{
					chatHyperlinkInfoList.RemoveAt(chatHyperlinkInfoList.Count - 1);
				}
			}
		}
		ContentNodeInfo item = new ContentNodeInfo
		{
			Type = (int)array[0],
			Id = array[1]
		};
	}
}

/*
 * Keeps the client's card catalogue and owned-card views, and relays card and equipment requests
 * and responses. InitializeCardBag builds one PlayerCard per card and upgrade prototype and groups
 * prototype ids by career type and race. UpdateCardBag then overlays the player's owned cards from
 * PlayerSelf onto those entries. The Add/Remove/Update-FromDic methods edit PlayerSelf's
 * collections and rebuild every dictionary in that order. Req* methods send commands; the handlers
 * registered in OnLoad only rebroadcast server responses through MessageController and leave the
 * local dictionaries untouched.
 */
using ProtoMessage;
using System;
using System.Collections.Generic;
using UnityEngine;

public class CardModule : BaseObject, IUpdate
{
	/// <summary>
	/// Notification names passed to MessageController.SendNotification; several response handlers
	/// below use inline string literals instead.
	/// </summary>
	public static string CARE_STAR_COMPLETE = "CARE_STAR_COMPLETE";

	public static string CARD_CHANGE_COMPLETE = "CARD_CHANGE_COMPLETE";

	public static string CARD_ARTIFACT_RES = "CARD_ARTIFACT_RES";

	public static string CARD_ARTIFACT_CHANGE = "CARD_ARTIFACT_CHANGE";

	public static string CARD_SKILL_UP = "CARD_SKILL_UP";

	public static string EQUIPMENT_ENCHANT = "EQUIPMENT_ENCHANT";

	public static string EQUIPMENT_SYNTHESIS = "EQUIPMENT_SYNTHESIS";

	/// <summary>
	/// Also used as the PlayerPrefs key under which the tips time is stored as a decimal string.
	/// </summary>
	public static string CARDDRAW_TIPS_SHOWTIME = "CARDDRAW_TIPS_SHOWTIME";

	/// <summary>
	/// Number of card prototypes, taken in InitializeCardBag before owned duplicates add extra
	/// keys, so it does not grow with the player's copies.
	/// </summary>
	public int mCardCount;

	/// <summary>
	/// Set in InitializeCardBag from the Jin, Mu and Shui race lists.
	/// </summary>
	public int mCardRaceCount_0;

	public int mCardRaceCount_1;

	public int mCardRaceCount_2;

	/// <summary>
	/// Set in InitializeCardBag from the Front, Middle and Back career lists.
	/// </summary>
	public int mCardTypeCount_0;

	public int mCardTypeCount_1;

	public int mCardTypeCount_2;

	public int mCardBagType;

	public long mShowCardDrawTipsTime;

	/// <summary>
	/// Keyed by card prototype id, plus keys appended after the last one for each extra owned copy
	/// of a card group (see UpdateCardBag); PlayerCardSort indexes it with the ints held in the bag
	/// lists.
	/// </summary>
	public Dictionary<long, PlayerCard> mQuickSelectCardInfoDic = new Dictionary<long, PlayerCard>();

	/// <summary>
	/// One entry per upgrade prototype, keyed by upgrade template id; owned cards write their
	/// CardInfo into the matching entry.
	/// </summary>
	public Dictionary<long, PlayerCard> mQuickSelectPlayerCardDic = new Dictionary<long, PlayerCard>();

	/// <summary>
	/// Owned cards keyed by the card instance Id from CardInfo, each wrapping its upgrade
	/// prototype.
	/// </summary>
	public Dictionary<long, PlayerCard> mCardInfoDic = new Dictionary<long, PlayerCard>();

	/// <summary>
	/// Lists of keys into mQuickSelectCardInfoDic grouped by card type, with ECareerTypeID.ALL
	/// holding every key.
	/// </summary>
	public Dictionary<ECareerTypeID, List<int>> mPlayerCardBag = new Dictionary<ECareerTypeID, List<int>>();

	public Dictionary<ECardRaceId, List<int>> mPlayerCardRaceBag = new Dictionary<ECardRaceId, List<int>>();

	public bool RegistedUpdate
	{
		get;
		set;
	}

	public CardModule()
	{
		this.AutoRegisterToModuleManager = true;
	}

	/// <summary>
	/// Fills the quick-select dictionaries and both bags from the prototype tables. It uses
	/// Dictionary.Add throughout, so calling it twice without clearing these collections first
	/// throws ArgumentException on the first repeated key.
	/// </summary>
	public void InitializeCardBag()
	{
		List<PrototypeData> dataListByType = PrototypeManager.GetInstance().GetDataListByType<CardUpgradePrototype>();
		for (int i = 0; i < dataListByType.Count; i++)
		{
			CardUpgradePrototype cardUpgradePrototype = dataListByType[i] as CardUpgradePrototype;
			PlayerCard playerCard = new PlayerCard(cardUpgradePrototype);
			this.mQuickSelectPlayerCardDic.Add((long)playerCard.UpgradeTemplateID(), playerCard);
		}
		List<PrototypeData> dataListByType2 = PrototypeManager.GetInstance().GetDataListByType<CardPrototype>();
		for (int j = 0; j < dataListByType2.Count; j++)
		{
			CardPrototype cardPrototype = dataListByType2[j] as CardPrototype;
			PlayerCard playerCard2 = new PlayerCard(cardPrototype);
			this.mQuickSelectCardInfoDic.Add((long)playerCard2.TemplateID(), playerCard2);
			// mCardType is cast straight to the enum, so a prototype value outside the enum still
			// gets its own list.
			ECareerTypeID key = (ECareerTypeID)cardPrototype.mCardType;
			List<int> list = null;
			if (!this.mPlayerCardBag.TryGetValue(key, out list))
			{
				list = new List<int>();
				this.mPlayerCardBag.Add(key, list);
			}
			list.Add(cardPrototype.mPid);
			List<int> list2 = null;
			// Every prototype id is added to the ALL list as well as to its own type list.
			if (!this.mPlayerCardBag.TryGetValue(ECareerTypeID.ALL, out list2))
			{
				list2 = new List<int>();
				this.mPlayerCardBag.Add(ECareerTypeID.ALL, list2);
			}
			list2.Add(cardPrototype.mPid);
		}
		// The indexers throw KeyNotFoundException if no prototype has one of these types, so the
		// tables must include at least one card of each.
		this.mCardCount = this.mQuickSelectCardInfoDic.Count;
		this.mCardTypeCount_0 = this.mPlayerCardBag[ECareerTypeID.Front].Count;
		this.mCardTypeCount_1 = this.mPlayerCardBag[ECareerTypeID.Middle].Count;
		this.mCardTypeCount_2 = this.mPlayerCardBag[ECareerTypeID.Back].Count;
		for (int k = 0; k < dataListByType2.Count; k++)
		{
			CardPrototype cardPrototype2 = dataListByType2[k] as CardPrototype;
			ECardRaceId key2 = (ECardRaceId)cardPrototype2.mCardRace;
			List<int> list3 = null;
			if (!this.mPlayerCardRaceBag.TryGetValue(key2, out list3))
			{
				list3 = new List<int>();
				this.mPlayerCardRaceBag.Add(key2, list3);
			}
			list3.Add(cardPrototype2.mPid);
			List<int> list4 = null;
			if (!this.mPlayerCardRaceBag.TryGetValue(ECardRaceId.ALL, out list4))
			{
				list4 = new List<int>();
				this.mPlayerCardRaceBag.Add(ECardRaceId.ALL, list4);
			}
			list4.Add(cardPrototype2.mPid);
		}
		// Same rule as above: each of these three races needs at least one prototype.
		this.mCardRaceCount_0 = this.mPlayerCardRaceBag[ECardRaceId.Jin].Count;
		this.mCardRaceCount_1 = this.mPlayerCardRaceBag[ECardRaceId.Mu].Count;
		this.mCardRaceCount_2 = this.mPlayerCardRaceBag[ECardRaceId.Shui].Count;
	}

	/// <summary>
	/// Walks PlayerSelf's owned card ids and links each to its prototypes. It needs
	/// InitializeCardBag to have run first, because the shared entries it fetches would otherwise
	/// be null. An id missing from mHaveCardInfoDic is skipped.
	/// </summary>
	public void UpdateCardBag()
	{
		int count = PlayerSelf.Instance.mCardInfoIdList.Count;
		for (int i = 0; i < count; i++)
		{
			long key = PlayerSelf.Instance.mCardInfoIdList[i];
			CardInfo cardInfo = null;
			if (PlayerSelf.Instance.mHaveCardInfoDic.TryGetValue(key, out cardInfo))
			{
				CardUpgradePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardInfo.Pid, true);
				// An upgrade prototype points to its card prototype through mCardGroup; that group
				// id is the key into mQuickSelectCardInfoDic.
				CardPrototype prototype2 = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(prototype.mCardGroup, true);
				PlayerCard playerCard = null;
				PlayerCard playerCard2 = null;
				this.mQuickSelectCardInfoDic.TryGetValue((long)prototype2.mPid, out playerCard);
				this.mQuickSelectPlayerCardDic.TryGetValue((long)cardInfo.Pid, out playerCard2);
				// When the group's shared entry already reports an owned card, this copy gets its
				// own fresh PlayerCard objects instead of overwriting the shared ones.
				if (playerCard.hasOwnedCard())
				{
					PlayerCard value = new PlayerCard(prototype2);
					value.SetCardInfo(cardInfo);
					PlayerCard value2 = new PlayerCard(prototype);
					value2.SetCardInfo(cardInfo);
					// Add throws if two owned cards share an Id, which is why every rebuild clears
					// mCardInfoDic first.
					this.mCardInfoDic.Add(cardInfo.Id, value2);
					ECareerTypeID key2 = (ECareerTypeID)prototype2.mCardType;
					List<int> list = null;
					if (!this.mPlayerCardBag.TryGetValue(key2, out list))
					{
						list = new List<int>();
						this.mPlayerCardBag.Add(key2, list);
					}
					// The extra copy takes the key Count+1 in every list. For example, with 40
					// card prototypes the first extra copy gets 41 and the next gets 42, since the
					// dictionary grows only at the end of this branch.
					list.Add(this.mQuickSelectCardInfoDic.Count + 1);
					List<int> list2 = null;
					if (!this.mPlayerCardBag.TryGetValue(ECareerTypeID.ALL, out list2))
					{
						list2 = new List<int>();
						this.mPlayerCardBag.Add(ECareerTypeID.ALL, list2);
					}
					list2.Add(this.mQuickSelectCardInfoDic.Count + 1);
					ECardRaceId key3 = (ECardRaceId)prototype2.mCardRace;
					if (!this.mPlayerCardRaceBag.TryGetValue(key3, out list))
					{
						list = new List<int>();
						this.mPlayerCardRaceBag.Add(key3, list);
					}
					list.Add(this.mQuickSelectCardInfoDic.Count + 1);
					if (!this.mPlayerCardRaceBag.TryGetValue(ECardRaceId.ALL, out list2))
					{
						list2 = new List<int>();
						this.mPlayerCardRaceBag.Add(ECardRaceId.ALL, list2);
					}
					list2.Add(this.mQuickSelectCardInfoDic.Count + 1);
					// Added last so that the four list entries above and this key all use the same
					// Count+1 value.
					this.mQuickSelectCardInfoDic.Add((long)(this.mQuickSelectCardInfoDic.Count + 1), value);
				}
				else
				{
					// First copy of a group: its info is written into the shared catalogue entry
					// and the upgrade entry, and that upgrade entry is also stored as the owned
					// card.
					playerCard.SetCardInfo(cardInfo);
					playerCard2.SetCardInfo(cardInfo);
					this.mCardInfoDic.Add(cardInfo.Id, playerCard2);
				}
			}
		}
	}

	/// <summary>
	/// Drops the card from PlayerSelf's id list, info map and lock map, then rebuilds all local
	/// views from scratch. The rebuild runs even when the id was not owned.
	/// </summary>
	public void RemoveCardFromDic(long id)
	{
		if (PlayerSelf.Instance.mHaveCardInfoDic.ContainsKey(id))
		{
			PlayerSelf.Instance.mHaveCardInfoDic.Remove(id);
			PlayerSelf.Instance.mCardInfoIdList.Remove(id);
			PlayerSelf.Instance.mCardIsLockDic.Remove(id);
		}
		// Clearing must come before InitializeCardBag because it adds with Dictionary.Add, and
		// UpdateCardBag must follow it because it reads the entries InitializeCardBag creates.
		this.mQuickSelectCardInfoDic.Clear();
		this.mQuickSelectPlayerCardDic.Clear();
		this.mCardInfoDic.Clear();
		this.mPlayerCardBag.Clear();
		this.mPlayerCardRaceBag.Clear();
		this.InitializeCardBag();
		this.UpdateCardBag();
	}

	/// <summary>
	/// Registers a new owned card with PlayerSelf and rebuilds; a card whose Id is already present
	/// is not replaced, but the rebuild still happens.
	/// </summary>
	public void AddCardFromDic(CardInfo info)
	{
		if (!PlayerSelf.Instance.mHaveCardInfoDic.ContainsKey(info.Id))
		{
			PlayerSelf.Instance.mHaveCardInfoDic.Add(info.Id, info);
			PlayerSelf.Instance.mCardInfoIdList.Add(info.Id);
			// New cards start unlocked.
			PlayerSelf.Instance.mCardIsLockDic.Add(info.Id, false);
		}
		this.mQuickSelectCardInfoDic.Clear();
		this.mQuickSelectPlayerCardDic.Clear();
		this.mCardInfoDic.Clear();
		this.mPlayerCardBag.Clear();
		this.mPlayerCardRaceBag.Clear();
		this.InitializeCardBag();
		this.UpdateCardBag();
	}

	/// <summary>
	/// Replaces the stored CardInfo only if the Id is already owned, then rebuilds and always sends
	/// CARD_CHANGE_COMPLETE with the passed info.
	/// </summary>
	public void UpdateCardFromDic(CardInfo info)
	{
		if (PlayerSelf.Instance.mHaveCardInfoDic.ContainsKey(info.Id))
		{
			PlayerSelf.Instance.mHaveCardInfoDic[info.Id] = info;
		}
		this.mQuickSelectCardInfoDic.Clear();
		this.mQuickSelectPlayerCardDic.Clear();
		this.mCardInfoDic.Clear();
		this.mPlayerCardBag.Clear();
		this.mPlayerCardRaceBag.Clear();
		this.InitializeCardBag();
		this.UpdateCardBag();
		MessageController.Instance.SendNotification(CardModule.CARD_CHANGE_COMPLETE, this, info);
	}

	public void SetCardBagType(int type)
	{
		this.mCardBagType = type;
	}

	/// <summary>
	/// Despite its name, returns nothing and only loads the value into mShowCardDrawTipsTime. It
	/// acts only while the field is 0, so a stored value is read once per session unless that value
	/// is itself 0.
	/// </summary>
	public void GetCardDrawTipsShowTime()
	{
		if (this.mShowCardDrawTipsTime == 0L)
		{
			if (PlayerPrefs.HasKey(CardModule.CARDDRAW_TIPS_SHOWTIME))
			{
				string @string = PlayerPrefs.GetString(CardModule.CARDDRAW_TIPS_SHOWTIME);
				// long.Parse throws FormatException if the stored text is not an integer.
				this.mShowCardDrawTipsTime = long.Parse(@string);
			}
			else
			{
				// No key yet: stores the current field value, which is 0 on this path, so later
				// calls find the key.
				PlayerPrefs.SetString(CardModule.CARDDRAW_TIPS_SHOWTIME, this.mShowCardDrawTipsTime.ToString());
			}
		}
	}

	/// <summary>
	/// Applies a sync message to existing owned entries in place; the bags and quick-select
	/// dictionaries are not rebuilt.
	/// </summary>
	public void UpdateCardData(Res_SC_DataSynchroMessage message)
	{
		if (message.CardInfo.Count > 0)
		{
			foreach (CardInfo current in message.CardInfo)
			{
				// The indexer throws KeyNotFoundException for a card Id not already present in
				// mCardInfoDic.
				PlayerCard playerCard = this.mCardInfoDic[current.Id];
				playerCard.SetCardInfo(current);
			}
		}
	}

	/// <summary>
	/// Comparison for List.Sort over bag keys, where a negative result puts "one" first. An owned
	/// card scores 0, and an unowned card scores pieces minus recruit cost, so the score is 0 or
	/// above once it can be recruited.
	/// </summary>
	protected int PlayerCardSort(int one, int two)
	{
		PlayerCard playerCard = this.mQuickSelectCardInfoDic[(long)one];
		PlayerCard playerCard2 = this.mQuickSelectCardInfoDic[(long)two];
		CardPrototype prototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(playerCard.TemplateID(), true);
		CardPrototype prototype2 = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(playerCard2.TemplateID(), true);
		// Example: 30 pieces against a cost of 50 gives -20, and 10 pieces against 50 gives -40.
		// The -20 card sorts first because it is closer to recruitable.
		long num = (playerCard.hasOwnedCard() ? 0L : (playerCard.Piece() - (long)prototype.mRecruitDebrisCostNum));
		long num2 = (playerCard2.hasOwnedCard() ? 0L : (playerCard2.Piece() - (long)prototype2.mRecruitDebrisCostNum));
		// When both cards are owned or recruitable, the ownership rules in PlayerCardSort_p1
		// decide.
		if (num >= 0L && num2 >= 0L)
		{
			return this.PlayerCardSort_p1(playerCard, playerCard2);
		}
		if (num > num2)
		{
			return -1;
		}
		if (num < num2)
		{
			return 1;
		}
		// Equal shortfalls fall back to template id order.
		return this.PlayerCardSort_ID(playerCard, playerCard2);
	}

	/// <summary>
	/// Unowned cards, which reach here only when recruitable, go before owned ones.
	/// </summary>
	private int PlayerCardSort_p1(PlayerCard oneInfo, PlayerCard twoInfo)
	{
		if (!oneInfo.hasOwnedCard() && twoInfo.hasOwnedCard())
		{
			return -1;
		}
		if (oneInfo.hasOwnedCard() && !twoInfo.hasOwnedCard())
		{
			return 1;
		}
		return this.PlayerCardSort_p2(oneInfo, twoInfo);
	}

	/// <summary>
	/// Reached from p1 only when ownership matches: two owned cards go to PlayerCardSort_p2_have,
	/// and two unowned cards are ordered by template id.
	/// </summary>
	private int PlayerCardSort_p2(PlayerCard oneInfo, PlayerCard twoInfo)
	{
		if (oneInfo.hasOwnedCard() && twoInfo.hasOwnedCard())
		{
			return this.PlayerCardSort_p2_have(oneInfo, twoInfo);
		}
		if (!oneInfo.hasOwnedCard() && !twoInfo.hasOwnedCard())
		{
			return this.PlayerCardSort_ID(oneInfo, twoInfo);
		}
		return 0;
	}

	private int PlayerCardSort_p2_have(PlayerCard oneInfo, PlayerCard twoInfo)
	{
		return 0;
	}

	/// <summary>
	/// Higher template id first; for example 1005 against 1002 returns -1, putting 1005 ahead.
	/// </summary>
	private int PlayerCardSort_ID(PlayerCard oneInfo, PlayerCard twoInfo)
	{
		if (oneInfo.TemplateID() < twoInfo.TemplateID())
		{
			return 1;
		}
		if (oneInfo.TemplateID() > twoInfo.TemplateID())
		{
			return -1;
		}
		return 0;
	}

	public void OnUpdate(float deltaTime)
	{
	}

	/// <summary>
	/// Response handlers are registered before the catalogue is built; UpdateCardBag is not called
	/// here because it needs PlayerSelf's owned-card data.
	/// </summary>
	protected override void OnLoad()
	{
		base.OnLoad();
		CommandManager.Register<Res_CardUpgradeCmd>(new CommandManager.CommandHandler(this.ResCardUpgrade));
		CommandManager.Register<Res_CardRisingStarCmd>(new CommandManager.CommandHandler(this.ResCardRisingStar));
		CommandManager.Register<Res_CardSkillupCmd>(new CommandManager.CommandHandler(this.ResCardSkillup));
		CommandManager.Register<Res_CardRecruitCmd>(new CommandManager.CommandHandler(this.ResCardRecruit));
		CommandManager.Register<Res_CardDecomposeCmd>(new CommandManager.CommandHandler(this.ResCardDecompose));
		CommandManager.Register<Res_CardEquippedCmd>(new CommandManager.CommandHandler(this.ResEquipment));
		CommandManager.Register<Res_BuyCardbagCmd>(new CommandManager.CommandHandler(this.ResBuyCardbag));
		CommandManager.Register<Res_LockCardCmd>(new CommandManager.CommandHandler(this.ResLockCard));
		CommandManager.Register<Res_Artifact_OperCmd>(new CommandManager.CommandHandler(this.ResArtifactOper));
		CommandManager.Register<Res_EnchantEquipmentCmd>(new CommandManager.CommandHandler(this.ResEnchantEquipment));
		CommandManager.Register<Res_SynthesisEquipmentCmd>(new CommandManager.CommandHandler(this.ResSynthesisEquipment));
		this.InitializeCardBag();
	}

	/// <summary>
	/// Fire-and-forget: the result arrives through ResCardRecruit as a CARD_RECRUIT notification.
	/// </summary>
	public void ReqCardRecruit(int cardId)
	{
		Req_CardRecruitCmd req_CardRecruitCmd = new Req_CardRecruitCmd();
		(req_CardRecruitCmd.data as Req_CardRecruit).CardId = cardId;
		GameDebug.Log(cardId);
		req_CardRecruitCmd.Send();
	}

	/// <summary>
	/// The cost card ids are appended to the request's list in the given order; a null list makes
	/// AddRange throw.
	/// </summary>
	public void ReqCardRisingStar(long cardId, List<long> costCardId, int costItemNum)
	{
		Req_CardRisingStarCmd req_CardRisingStarCmd = new Req_CardRisingStarCmd();
		(req_CardRisingStarCmd.data as Req_CardRisingStar).CardId = cardId;
		(req_CardRisingStarCmd.data as Req_CardRisingStar).CostCardId.AddRange(costCardId);
		(req_CardRisingStarCmd.data as Req_CardRisingStar).CostItemNum = costItemNum;
		req_CardRisingStarCmd.Send();
	}

	/// <summary>
	/// Star-up paying with several groups of cards (same card, star, race ...); all go out as cost cards.
	/// </summary>
	public void ReqCardRisingStar(long cardId, params List<long>[] costCardLists)
	{
		Req_CardRisingStarCmd req_CardRisingStarCmd = new Req_CardRisingStarCmd();
		(req_CardRisingStarCmd.data as Req_CardRisingStar).CardId = cardId;
		// The cost lists are concatenated in argument order; calling with no lists sends no cost
		// cards.
		for (int i = 0; i < costCardLists.Length; i++)
		{
			(req_CardRisingStarCmd.data as Req_CardRisingStar).CostCardId.AddRange(costCardLists[i]);
		}
		req_CardRisingStarCmd.Send();
	}

	/// <summary>
	/// Sent as a skill-up command; its response is broadcast as CARD_BREACH. Defaults send no cost
	/// card id (0) and spend items.
	/// </summary>
	public void ReqCardBreach(long cardId, long costCardId = 0, bool costItem = true)
	{
		Req_CardSkillupCmd req_CardSkillupCmd = new Req_CardSkillupCmd();
		(req_CardSkillupCmd.data as Req_CardSkillup).CardId = cardId;
		(req_CardSkillupCmd.data as Req_CardSkillup).CostCardId = costCardId;
		(req_CardSkillupCmd.data as Req_CardSkillup).CostItem = costItem;
		req_CardSkillupCmd.Send();
	}

	public void ReqCardUpgrade(long cardId)
	{
		Req_CS_CardUpgradeCmd req_CS_CardUpgradeCmd = new Req_CS_CardUpgradeCmd();
		(req_CS_CardUpgradeCmd.data as Req_CardUpgrade).CardId = cardId;
		req_CS_CardUpgradeCmd.Send();
	}

	/// <summary>
	/// Several cards go in one request; the response object as a whole is forwarded under
	/// CARD_DECOMPOSE.
	/// </summary>
	public void ReqCardDecompose(List<long> cardId)
	{
		Req_CardDecomposeCmd req_CardDecomposeCmd = new Req_CardDecomposeCmd();
		(req_CardDecomposeCmd.data as Req_CardDecompose).CardId.AddRange(cardId);
		req_CardDecomposeCmd.Send();
	}

	/// <summary>
	/// Putting on and taking off send the same request: the server tells a take-off by the card
	/// already wearing the equipment, so isPutOn is not sent.
	/// </summary>
	public void ReqEquipment(long equipId, long cardId, bool isPutOn)
	{
		Req_CardEquippedCmd req_CardEquippedCmd = new Req_CardEquippedCmd();
		(req_CardEquippedCmd.data as Req_CardEquipped).EquipId = equipId;
		(req_CardEquippedCmd.data as Req_CardEquipped).CardId = cardId;
		req_CardEquippedCmd.Send();
	}

	public void ReqBuyCardbag()
	{
		Req_BuyCardbagCmd req_BuyCardbagCmd = new Req_BuyCardbagCmd();
		req_BuyCardbagCmd.Send();
	}

	public void ReqLockCard(long cardId)
	{
		Req_LockCardCmd req_LockCardCmd = new Req_LockCardCmd();
		(req_LockCardCmd.data as Req_LockCard).CardId = cardId;
		req_LockCardCmd.Send();
	}

	public void ReqArtifactOper(long cardId, ARTIFACT_OPER_TYPE type, bool isLock, bool confirm)
	{
		Req_Artifact_OperCmd req_Artifact_OperCmd = new Req_Artifact_OperCmd();
		(req_Artifact_OperCmd.data as Req_Artifact_Oper).CardId = cardId;
		(req_Artifact_OperCmd.data as Req_Artifact_Oper).Type = type;
		(req_Artifact_OperCmd.data as Req_Artifact_Oper).IsLock = isLock;
		(req_Artifact_OperCmd.data as Req_Artifact_Oper).Confirm = confirm;
		req_Artifact_OperCmd.Send();
	}

	public void ReqEnchantEquipment(long equipId, int scrollId, bool confirm)
	{
		// The connecting overlay opened here is closed by ResEnchantEquipment when the reply
		// arrives; synthesis below pairs with ResSynthesisEquipment the same way.
		UIManager.OpenConnectingUI(false, null, false);
		Req_EnchantEquipmentCmd req_EnchantEquipmentCmd = new Req_EnchantEquipmentCmd();
		(req_EnchantEquipmentCmd.data as Req_EnchantEquipment).EquipID = equipId;
		(req_EnchantEquipmentCmd.data as Req_EnchantEquipment).ScrollID = scrollId;
		(req_EnchantEquipmentCmd.data as Req_EnchantEquipment).Confirm = confirm;
		req_EnchantEquipmentCmd.Send();
	}

	public void ReqSynthesisEquipment(long equipId, List<long> costEquipId)
	{
		UIManager.OpenConnectingUI(false, null, false);
		Req_SynthesisEquipmentCmd req_SynthesisEquipmentCmd = new Req_SynthesisEquipmentCmd();
		(req_SynthesisEquipmentCmd.data as Req_SynthesisEquipment).EquipID = equipId;
		(req_SynthesisEquipmentCmd.data as Req_SynthesisEquipment).CostEquipID.AddRange(costEquipId);
		req_SynthesisEquipmentCmd.Send();
	}

	/// <summary>
	/// Each Res* handler casts the command payload and forwards it, or one of its fields, as a
	/// notification; listeners apply the changes.
	/// </summary>
	private void ResCardRecruit(Command cmd)
	{
		Res_CardRecruit res_CardRecruit = cmd.data as Res_CardRecruit;
		MessageController.Instance.SendNotification("CARD_RECRUIT", this, res_CardRecruit.CardInfo);
	}

	private void ResCardRisingStar(Command cmd)
	{
		Res_CardRisingStar res_CardRisingStar = cmd.data as Res_CardRisingStar;
		MessageController.Instance.SendNotification("CARD_RISING_STAR", this, res_CardRisingStar.CardInfo);
	}

	private void ResCardSkillup(Command cmd)
	{
		Res_CardSkillup res_CardSkillup = cmd.data as Res_CardSkillup;
		MessageController.Instance.SendNotification("CARD_BREACH", this, res_CardSkillup.CardInfo);
	}

	private void ResCardUpgrade(Command cmd)
	{
		Res_CardUpgrade res_CardUpgrade = cmd.data as Res_CardUpgrade;
		MessageController.Instance.SendNotification("CARD_UPGRADE", this, res_CardUpgrade.CardInfo);
	}

	private void ResCardDecompose(Command cmd)
	{
		Res_CardDecompose res_CardDecompose = cmd.data as Res_CardDecompose;
		// Unlike the other card handlers, this one forwards the whole response rather than a
		// CardInfo.
		MessageController.Instance.SendNotification("CARD_DECOMPOSE", this, res_CardDecompose);
	}

	private void ResEquipment(Command cmd)
	{
		Res_CardEquipped res_CardEquipped = cmd.data as Res_CardEquipped;
		MessageController.Instance.SendNotification("CARD_EQUIPMENT", this, res_CardEquipped.CardInfo);
	}

	private void ResBuyCardbag(Command cmd)
	{
		Res_BuyCardbag res_BuyCardbag = cmd.data as Res_BuyCardbag;
		MessageController.Instance.SendNotification("BUY_CARD_BAG", this, res_BuyCardbag.CardBag);
	}

	private void ResLockCard(Command cmd)
	{
		Res_LockCard res_LockCard = cmd.data as Res_LockCard;
		// The lock response is cast but not forwarded; listeners get a null payload.
		MessageController.Instance.SendNotification("CARD_LOCKCARD", this, null);
	}

	private void ResArtifactOper(Command cmd)
	{
		Debug.Log(cmd.data);
		MessageController.Instance.SendNotification(CardModule.CARD_ARTIFACT_RES, this, cmd.data);
	}

	private void ResEnchantEquipment(Command cmd)
	{
		// Closes the overlay opened by ReqEnchantEquipment before listeners react.
		UIManager.CloseConnectingUI();
		MessageController.Instance.SendNotification(CardModule.EQUIPMENT_ENCHANT, this, cmd.data);
	}

	private void ResSynthesisEquipment(Command cmd)
	{
		UIManager.CloseConnectingUI();
		MessageController.Instance.SendNotification(CardModule.EQUIPMENT_SYNTHESIS, this, cmd.data);
	}

	/// <summary>
	/// Tears down everything OnLoad set up. After this the dictionaries are null, so any rebuild,
	/// sort or sync call throws NullReferenceException.
	/// </summary>
	protected override void OnRelease()
	{
		base.OnRelease();
		this.mQuickSelectCardInfoDic.Clear();
		this.mQuickSelectPlayerCardDic.Clear();
		this.mCardInfoDic.Clear();
		this.mPlayerCardBag.Clear();
		this.mPlayerCardRaceBag.Clear();
		this.mQuickSelectCardInfoDic = null;
		this.mQuickSelectPlayerCardDic = null;
		this.mCardInfoDic = null;
		this.mPlayerCardBag = null;
		this.mPlayerCardRaceBag = null;
		// Unregisters the same eleven response types that OnLoad registered, by protocol id.
		CommandManager.UnRegister(Res_CardUpgradeCmd.protoID);
		CommandManager.UnRegister(Res_CardRisingStarCmd.protoID);
		CommandManager.UnRegister(Res_CardSkillupCmd.protoID);
		CommandManager.UnRegister(Res_CardRecruitCmd.protoID);
		CommandManager.UnRegister(Res_CardDecomposeCmd.protoID);
		CommandManager.UnRegister(Res_CardEquippedCmd.protoID);
		CommandManager.UnRegister(Res_BuyCardbagCmd.protoID);
		CommandManager.UnRegister(Res_LockCardCmd.protoID);
		CommandManager.UnRegister(Res_Artifact_OperCmd.protoID);
		CommandManager.UnRegister(Res_EnchantEquipmentCmd.protoID);
		CommandManager.UnRegister(Res_SynthesisEquipmentCmd.protoID);
	}
}

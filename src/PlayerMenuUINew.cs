/*
 * Popup that shows a player's profile and card lineup, with add-friend and delete-friend buttons.
 * OnAwake looks up the widgets and wires the buttons. Each OnActive reads PlayerInfo from
 * PlayerDataModule and calls setUI, which fills the texts, rebuilds the card cells, sets the
 * buttons and then shows the power summed during the rebuild. hideCard first resets the card
 * cells, and each main and assist card is then shown at its position. Both friend buttons send
 * their requests through FriendModule and close the popup through its close effect.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using ProtoMessage;
using Google.Protobuf.Collections;
using PELROZO;

public class PlayerMenuUINew : BaseUI 
{
    Button addBtn;
    Button deleteBtn;
    Button closeBtn;
    PlayerIcon playerIcon;
    Text nameText;
    Text idText;
    Text unionText;
    Text fightText;
    Text onLineText;
    //***卡牌部分
    Image nearMaskImage;
    Image midMaskImage;
    Image farMaskImage;
    //***卡牌上阵锁
    Image nearMaskLockImage;
    Image midMaskLockImage;
    Image farMaskLockImage;
    HeroCell cardNear;
    HeroCell cardMid;
    HeroCell cardFar;
    HeroCell helpNear;
    HeroCell helpMid;
    HeroCell helpFar;

    PlayerInfoEntity playerInfo;
    FriendModule friendModule;

    /// <summary>
    /// Total CardPower of the displayed main and assist cards, recomputed by setCardInfo on each
    /// setUI.
    /// </summary>
    long fightValue;
    public PlayerMenuUINew() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None) 
    {
        uiPath = "Prefab/UI/FriendUI/PlayerMenuUINew";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        addBtn = Utilities.GetChild<Button>(mTransform, "PlayerMenu/AddBtn");
        addBtn.onClick.AddListener(onClickAddBtn);

        deleteBtn = Utilities.GetChild<Button>(mTransform, "PlayerMenu/DeleteBtn");
        deleteBtn.onClick.AddListener(onClickDeleteBtn);

        // The background is itself a button, so a tap on it closes the popup with the close
        // effect.
        closeBtn = Utilities.GetChild<Button>(mTransform, "backGround");
        closeBtn.onClick.AddListener(onClickCloseUI);

        playerIcon = Utilities.GetChild<PlayerIcon>(mTransform, "PlayerMenu/Icon");
        nameText = Utilities.GetChild<Text>(mTransform, "PlayerMenu/NameText");
        idText = Utilities.GetChild<Text>(mTransform, "PlayerMenu/IDText");
        unionText = Utilities.GetChild<Text>(mTransform, "PlayerMenu/UnionText");
        fightText = Utilities.GetChild<Text>(mTransform, "PlayerMenu/FightIcon/FightText");
        onLineText = Utilities.GetChild<Text>(mTransform, "PlayerMenu/OnlineText");

        cardNear = Utilities.GetChild<HeroCell>(mTransform, "PlayerMenu/CardGroup/NearImage/CardIcon_Near");
        cardMid = Utilities.GetChild<HeroCell>(mTransform, "PlayerMenu/CardGroup/MidImage/CardIcon_Mid");
        cardFar = Utilities.GetChild<HeroCell>(mTransform, "PlayerMenu/CardGroup/FarImage/CardIcon_Far");

        helpNear = Utilities.GetChild<HeroCell>(mTransform, "PlayerMenu/CardGroup/NearImage/HelpIcon_Near");
        helpMid = Utilities.GetChild<HeroCell>(mTransform, "PlayerMenu/CardGroup/MidImage/HelpIcon_Mid");
        helpFar = Utilities.GetChild<HeroCell>(mTransform, "PlayerMenu/CardGroup/FarImage/HelpIcon_Far");

        nearMaskImage = Utilities.GetChild<Image>(mTransform, "PlayerMenu/CardGroup/NearImage/Image_lockMask");
        midMaskImage = Utilities.GetChild<Image>(mTransform, "PlayerMenu/CardGroup/MidImage/Image_lockMask");
        farMaskImage = Utilities.GetChild<Image>(mTransform, "PlayerMenu/CardGroup/FarImage/Image_lockMask");

        nearMaskLockImage = Utilities.GetChild<Image>(mTransform, "PlayerMenu/CardGroup/NearImage/Image_lockMask/Image_lock");
        midMaskLockImage = Utilities.GetChild<Image>(mTransform, "PlayerMenu/CardGroup/MidImage/Image_lockMask/Image_lock");
        farMaskLockImage = Utilities.GetChild<Image>(mTransform, "PlayerMenu/CardGroup/FarImage/Image_lockMask/Image_lock");
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform, null);

        // PlayerInfo is read again on each activation, so reopening the popup shows whatever the
        // module holds at that moment.
        playerInfo = ModuleManager.Instance.GetModule<PlayerDataModule>().PlayerInfo;
        friendModule = ModuleManager.Instance.GetModule<FriendModule>();

        setUI();
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    void setUI() 
    {
        playerIcon.SetDataByHeadId(playerInfo.Icon, null, playerInfo);
        nameText.text = playerInfo.Name;
        idText.text = string.Format("ID: {0}", playerInfo.RoleID);
        onLineText.text = (playerInfo.isOnLine)? Utilities.GetLanguage("haoyou_004") : Utilities.GetLanguage("haoyou_005");

        // This must run before fightText is set below, because it recomputes fightValue.
        setCardInfo();
        checkBtnState();

        fightText.text = fightValue.ToString();
    }

    void setCardInfo() 
    {
        // Example: main cards of 1000 and 2000 and one assist card of 500 give 3500. Resetting
        // here keeps a reopened popup from adding to the last total.
        fightValue = 0;
        hideCard();
        //***主卡
        RepeatedField<SimpleCardInfo> mainCardList = playerInfo.MainCardInfoList;
        int mainCardCount = mainCardList.Count;
        for (int i = 0; i < mainCardCount; i++)
        {
            SimpleCardInfo mainCard = mainCardList[i];
            fightValue += mainCard.CardPower;

            var cardUpPro = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mainCard.Pid);
            var cardPro = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(cardUpPro.mCardGroup);
            PlayerCard tempCard = new PlayerCard(cardPro);
            tempCard.SetSimpleCardInfo(mainCard);
            // Positions 0, 1 and 2 map to near, mid and far. A card at any other position still
            // adds to the power but is not shown.
            switch (mainCard.Position)
            {
                case 0:
                    cardNear.gameObject.SetActive(true);
                    cardNear.SetData(tempCard);
                    break;
                case 1:
                    cardMid.gameObject.SetActive(true);
                    cardMid.SetData(tempCard);
                    break;
                case 2:
                    cardFar.gameObject.SetActive(true);
                    cardFar.SetData(tempCard);
                    break;
            }
        }

        //***助战
        RepeatedField<SimpleCardInfo> assistCardList = playerInfo.AssistCardInfoList;
        int assistCardCount = assistCardList.Count;
        for (int i = 0; i < assistCardCount; i++)
        {
            SimpleCardInfo assistCard = assistCardList[i];
            fightValue += assistCard.CardPower;

            var cardUpPro = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(assistCard.Pid);
            var cardPro = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(cardUpPro.mCardGroup);
            PlayerCard tempCard = new PlayerCard(cardPro);
            tempCard.SetSimpleCardInfo(assistCard);
            // An assist card in a slot also hides that slot's lock mask, which hideCard turned on.
            switch (assistCard.Position)
            {
                case 0:
                    helpNear.gameObject.SetActive(true);
                    helpNear.SetData(tempCard, true, null, null, 0, false, true);
                    nearMaskImage.gameObject.SetActive(false);
                    break;
                case 1:
                    helpMid.gameObject.SetActive(true);
                    helpMid.SetData(tempCard, true, null, null, 0, false, true);
                    midMaskImage.gameObject.SetActive(false);
                    break;
                case 2:
                    helpFar.gameObject.SetActive(true);
                    helpFar.SetData(tempCard, true, null, null, 0, false, true);
                    farMaskImage.gameObject.SetActive(false);
                    break;
            }
        }
    }

    /// <summary>
    /// Hides both main and assist card cells; setCardInfo shows the ones the viewed player has.
    /// </summary>
    void hideCard() 
    {
        bool isUnlock = AssistFightingFunctionIsUnlock();
        nearMaskImage.gameObject.SetActive(true);
        midMaskImage.gameObject.SetActive(true);
        farMaskImage.gameObject.SetActive(true);

        cardNear.gameObject.SetActive(false);
        cardMid.gameObject.SetActive(false);
        cardFar.gameObject.SetActive(false);

        helpNear.gameObject.SetActive(false);
        helpMid.gameObject.SetActive(false);
        helpFar.gameObject.SetActive(false);

        // The lock icons show only while assist fighting is not unlocked. The masks stay on until
        // an assist card fills the slot.
        nearMaskLockImage.gameObject.SetActive(!isUnlock);
        midMaskLockImage.gameObject.SetActive(!isUnlock);
        farMaskLockImage.gameObject.SetActive(!isUnlock);
    }

    /// <summary>
    /// Scans every UnlockUIPrototype for the entry whose ui is AssistFighting. It returns true only
    /// if UnlockModule reports that entry open and not forbidden, and false when no such entry
    /// passes.
    /// </summary>
    bool AssistFightingFunctionIsUnlock()
    {
        UnlockModule unlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
        string des = string.Empty;
        var pror = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();

        UnlockUIPrototype tempPro = null;
        for (int i = 0; i < pror.Count; i++)
        {
            tempPro = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(pror[i].mPid);

            if (tempPro.ui != null
                && tempPro.ui == "AssistFighting"
                && unlockModule.IsUIOrToggleOpenAndNotForbid(tempPro.ui, ref des))
            {
                return true;
            }
        }

        return false;
    }

    void checkBtnState() 
    {
        bool isFriend = friendModule.BIsFriend(playerInfo.RoleID);
        // Add shows only for a non-friend who is not the current player. Delete shows for any
        // friend.
        bool isAdd = !isFriend && playerInfo.RoleID != PlayerSelf.Instance.RoleID;

        addBtn.gameObject.SetActive(isAdd);
        deleteBtn.gameObject.SetActive(isFriend);
    }

    void onClickAddBtn() 
    {
        // The popup closes right after the request is sent, without waiting for a reply.
        friendModule.RequestAddFriend(EnumFriendType.friend, playerInfo.RoleID);
        onClickCloseUI();
    }

    void onClickDeleteBtn() 
    {
        // Deletion asks for confirmation first. Only the confirm callback sends the request and
        // closes the popup.
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("haoyou_018"), delegate
        {
            friendModule.RequestDeleteFriend(EnumFriendType.friend, playerInfo.RoleID);
            onClickCloseUI();
        });
    }

    void onClickCloseUI() 
    {
        // The page is closed only in the callback, after the close effect has played.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
    
}

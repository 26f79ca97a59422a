/*
 * Shows what breaking through a card's level cap costs and gains, and sends the request when the
 * player can pay. OnAwake takes the PlayerCard passed as page data and caches the text widgets and
 * modules. OnActive fills in owned and required amounts, the current cap and stats, and the cap
 * and stats of the prototype the card advances to, then subscribes to CARD_BREACH. BtnBreach
 * checks the player's funds and asks CardModule for the breach. The CARD_BREACH reply arrives in
 * CardBreach, which pairs the before and after cards, passes them to CardBreachSuccessPanel and
 * closes this page; OnHide drops the subscription.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using System.Collections.Generic;
using PELROZO;

class CardBreachPanel : BaseUI
{
    Button mButtonClose;
    Button mButtonBreach;

    Button mNextSkillButton;
    Image mImageSkill;

    Text mTextCion;
    Text mTextRes;

    Text mTextNeedCion;
    Text mTextNeedRes;

    Text mTextLevel;
    Text mTextHpGrowth;
    Text mTextAttackGrowth;
    Text mTextPhysicDefenceGrowth;

    Text mTextNewLevel;
    Text mTextNewHpGrowth;
    Text mTextNewAttackGrowth;
    Text mTextNewPhysicDefenceGrowth;

    PlayerCard mPlayerCard;
    /// <summary>
    /// Info of the card as it was when the page woke; it is assigned only in OnAwake, and
    /// CardBreach builds the pre-breach card from it.
    /// </summary>
    CardInfo mCardInfo;
    ItemModule mItemModule;
    CardModule mCardModule;

    CardUpgradePrototype cardUpgradeData;
    CardUpgradePrototype cardUpgradeNextData;

    public CardBreachPanel() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/CardUI/CardBreachPanel";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        mPlayerCard = (PlayerCard)data;
        mCardInfo = mPlayerCard.Info();
        mButtonClose = Utilities.GetChild<Button>(mTransform, "Button_close", BtnClose);
        mButtonBreach = Utilities.GetChild<Button>(mTransform, "Button_breach", BtnBreach);
        mImageSkill = Utilities.GetChild<Image>(mTransform, "Button_nextSkill");

        mTextCion = Utilities.GetChild<Text>(mTransform, "Text_Coin");
        mTextRes = Utilities.GetChild<Text>(mTransform, "Text_Res");
        mTextNeedCion = Utilities.GetChild<Text>(mTransform, "Text_NeedCoin");
        mTextNeedRes = Utilities.GetChild<Text>(mTransform, "Text_NeedRes");
        mTextLevel = Utilities.GetChild<Text>(mTransform, "Text_level");
        mTextHpGrowth = Utilities.GetChild<Text>(mTransform, "Text_hpGrowth");
        mTextAttackGrowth = Utilities.GetChild<Text>(mTransform, "Text_attackGrowth");
        mTextPhysicDefenceGrowth = Utilities.GetChild<Text>(mTransform, "Text_physicDefenceGrowth");

        mTextNewLevel = Utilities.GetChild<Text>(mTransform, "Text_newLevel");
        mTextNewHpGrowth = Utilities.GetChild<Text>(mTransform, "Text_newHpGrowth");
        mTextNewAttackGrowth = Utilities.GetChild<Text>(mTransform, "Text_newAttackGrowth");
        mTextNewPhysicDefenceGrowth = Utilities.GetChild<Text>(mTransform, "Text_newPhysicDefenceGrowth");
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform, null);
        cardUpgradeData = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid, true);
        // The owned amounts on these two lines and the required amounts from mAdvanceItemNum on
        // the next two are read once here and not refreshed while the page stays open.
        mTextCion.text = Utilities.GetValueContent(ItemModule.GetMoney((EItemMoneyType)cardUpgradeData.mAdvanceItemCost[0]));
        mTextRes.text = Utilities.GetValueContent(mItemModule.GetCanPileItemsCount(cardUpgradeData.mAdvanceItemCost[1]));
        mTextNeedCion.text = Utilities.GetValueContent(cardUpgradeData.mAdvanceItemNum[0]);
        mTextNeedRes.text = Utilities.GetValueContent(cardUpgradeData.mAdvanceItemNum[1]);
        mTextLevel.text = cardUpgradeData.mAdvanceLevelLimit.ToString();
        // The current column uses the live card's stats, while the new column uses the flat mHp,
        // mAttack and mPhysicscDefence values of the target prototype.
        mTextHpGrowth.text = mPlayerCard.Hp().ToString();
        mTextAttackGrowth.text = mPlayerCard.Attack().ToString();
        mTextPhysicDefenceGrowth.text = mPlayerCard.PhysicscDefence().ToString();

        // The target prototype is found through mAdvanceToCardID, so the new cap shown is the
        // limit of the card the breach turns into.
        cardUpgradeNextData = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardUpgradeData.mAdvanceToCardID, true);
        mTextNewLevel.text = cardUpgradeNextData.mAdvanceLevelLimit.ToString();
        mTextNewHpGrowth.text = cardUpgradeNextData.mHp.ToString();
        mTextNewAttackGrowth.text = cardUpgradeNextData.mAttack.ToString();
        mTextNewPhysicDefenceGrowth.text = cardUpgradeNextData.mPhysicscDefence.ToString();

        // Hidden by default; it is shown only when the breach adds a skill whose icon loads.
        mImageSkill.gameObject.SetActive(false);

        // A longer skill list on the target counts as a new skill, and its last entry is taken as
        // that skill; with 2 skills now and 3 after, the icon of mSkillList[2] is shown.
        if (cardUpgradeNextData.mSkillList.Count > cardUpgradeData.mSkillList.Count)
        {
            SkillUpgradePrototype skillProto = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(cardUpgradeNextData.mSkillList[cardUpgradeNextData.mSkillList.Count - 1], true);
            Sprite icon = null;

            icon = ResourcesManager.LoadUISprite(skillProto.mIcon);

            if (icon != null)
            {
                mImageSkill.sprite = icon;
                mImageSkill.gameObject.SetActive(true);
            }
        }
        // Removing before adding keeps a single CardBreach handler even if OnActive runs again
        // without OnHide in between.
        MessageController.Instance.RemoveNotification("CARD_BREACH", CardBreach);
        MessageController.Instance.AddNotification("CARD_BREACH", CardBreach);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("CARD_BREACH", CardBreach);
    }

    void BtnBreach()
    {
        CardUpgradePrototype cardUpgradeData = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid, true);

        // Index 0 is checked as a money type and index 1 as a pileable item, as OnActive reads
        // them; if either falls short, a tip is shown and no request is sent.
        if (ItemModule.GetMoney((EItemMoneyType)cardUpgradeData.mAdvanceItemCost[0]) < cardUpgradeData.mAdvanceItemNum[0] ||
            mItemModule.GetCanPileItemsCount(cardUpgradeData.mAdvanceItemCost[1]) < cardUpgradeData.mAdvanceItemNum[1])
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("yingxiongliebiao_033"));
            return;
        }

        // Only the card id is passed; the page reacts only when CARD_BREACH is received.
        mCardModule.ReqCardBreach(mPlayerCard.Info().Id);
    }

    void CardBreach(Notification handler)
    {
        // The pre-breach card is built from the current template and the CardInfo cached in
        // OnAwake instead of reusing mPlayerCard, which the next lines replace with the module's
        // updated card.
        PlayerCard beforeCard = new PlayerCard(mPlayerCard.TemplateUpgrade());
        beforeCard.SetCardInfo(mCardInfo);

        // The notification content is the card's new info; its Id selects the card in
        // CardModule.mCardInfoDic, which is then given that info.
        ProtoMessage.CardInfo info = (ProtoMessage.CardInfo)handler.Content;

        PlayerCard afterCard = null;
        mCardModule.mCardInfoDic.TryGetValue(info.Id, out afterCard);
        afterCard.SetCardInfo(info);

        List<PlayerCard> playercardList = new List<PlayerCard>();

        // Order matters: CardBreachSuccessPanel reads index 0 as the old card and index 1 as the
        // new one.
        playercardList.Add(beforeCard);
        playercardList.Add(afterCard);
        mPlayerCard = afterCard;

        // The success page is opened and this page closed inside the close-effect callback.
        Utilities.PlayUICloseEffect(mTransform, delegate()
       {
           UIManager.ShowPage<CardBreachSuccessPanel>(playercardList);
           UIManager.ClosePage(this);
       });
    }

    void BtnClose()
    {
        Utilities.PlayUICloseEffect(mTransform, delegate()
        {
            UIManager.ClosePage(this);
        });
    }
}

/*
 * Drives the card star-upgrade screen: OnAwake looks up and caches the UI children, OnActive loads
 * the current, next and per-star upgrade prototypes for the card passed in and either shows the
 * maxed-out state or fills the five requirement slots, and OnHide clears the selections and
 * unsubscribes. The five material slots are numbered 0 to 4 and cast to and from ECardUpStarTypeID
 * throughout, so the arrays, the star-row dictionary and the notification payload all use that
 * numbering. Clicking a slot opens CardUpgradeResBagUI with the shared mUpgradeData, and the
 * chosen ids come back through the CARDUPGRADESAVE notification into BtnSave, which fills the
 * per-slot id lists. UpStar sends those lists to the server only when every count matches. The
 * CARD_RISING_STAR notification then removes the spent cards and opens the success page.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using ProtoMessage;
using System;
using PELROZO;

/// <summary>
/// The lifecycle order is OnAwake once to cache components, then OnActive each time the panel
/// opens, then OnHide to reset the selection state.
/// </summary>
public class CardUpgradePanel : BasePanel
{
    #region 组件
    //技能tip
    private Transform mSkillTipPanel;
    /// <summary>
    /// The skill tip panel and its image and texts are filled in Cell_Event_OnDown while a skill
    /// icon is held and hidden again on release.
    /// </summary>
    private Image mSkillTipImage;
    private Text mSkillTipText;
    private Text mSkillTipDesText;


    /// <summary>
    /// The skill icons and levels compare the skill before and after the upgrade; the second pair
    /// is only updated when the skill has a next level.
    /// </summary>
    private Image mSkillImage;//技能
    private Image mNextSkillImage;//技能
    private Text mSkillLevelText;//技能
    private Text mNextSkillLevelText;//技能
    /// <summary>
    /// The star rows are built in OnAwake by probing "star0", "star1", ... until a lookup returns
    /// null, so each row's length follows the prefab rather than a constant.
    /// </summary>
    private List<Image> mStarGroup = new List<Image>();//星级
    private List<Image> mNextStarGroup = new List<Image>();//星级

    /// <summary>
    /// This row is only drawn by IsUpStarMax, when the card has reached its star cap.
    /// </summary>
    private List<Image> mMaxStarGroup = new List<Image>();//满星级
    /// <summary>
    /// The head icons and race images are indexed by slot number 0 to 4, the same numbering as
    /// ECardUpStarTypeID. SetHeroRes indexes both lists by the cast type, so each list needs an
    /// entry for every slot it is called with.
    /// </summary>
    private List<Image> mHeadIconGroup = new List<Image>();//头像集合
    private List<Image> mRaceImageGroup = new List<Image>();//系别集合
    /// <summary>
    /// Maps each slot type to its own star row, whose images are named "star_Btn_" + slot + index.
    /// </summary>
    private Dictionary<ECardUpStarTypeID, List<Image>> mBtnStarGroup = new Dictionary<ECardUpStarTypeID, List<Image>>();//星级按钮     //按钮Image组
    private List<Button> mSkillButtonList = new List<Button>();//技能tip
    private Text mPropertyText;//属性增幅
    private Text mLevelText;//等级增幅
    /// <summary>
    /// These are three parallel arrays with one element per material slot. IsSetActive shows or
    /// hides all three for a slot together.
    /// </summary>
    private Image[] mNeedCardResImg = new Image[5];//n个按钮
    private Button[] mNeedCardResBtn = new Button[5];
    private Text[] mNeedCardResText = new Text[5];
    private Text mNeedResText;//进化道具
    private Button mUpStar;//突破按钮
    //进化满了显示组
    private List<Transform> mGroupList = new List<Transform>(); //Max、TOP、资源、资源、按钮
                                                                //保存上阵卡牌
    private List<long> mCompositionCardList;
    /// <summary>
    /// Each selection list holds the card ids picked for one slot. BtnSave replaces them with new
    /// instances, UpStar checks their counts and sends them, RemoveCard drops the ids from the card
    /// module, and OnHide clears them.
    /// </summary>
    private List<long> mCardSelfList;
    private List<long> mCardStarList;
    private List<long> mCardRaceList;
    private List<long> mCardRace2List;
    //进化数据
    private CardUpgradePrototype mCardUpgradeData;
    /// <summary>
    /// This is the prototype at the card's current Pid + 1. It supplies the skill change index and
    /// the level limit shown for the upgraded state.
    /// </summary>
    private CardUpgradePrototype mNextCardUpgradeData;
    /// <summary>
    /// This is looked up by the card's current star count and supplies the per-slot requirement
    /// counts and star costs.
    /// </summary>
    private CardUpStarPrototype mUpStarData;
    private const int MAX_STAR = 10;
    private ItemModule mItemModule;
    private CardModule mCardModule;
    private CardOperationData mCardData;
    private PlayerCard mPlayerCard;
    /// <summary>
    /// This single instance is handed to every CardUpgradeResBagUI opened from this panel. It
    /// carries the requirement counts, the slot being edited and the ids already chosen per slot.
    /// </summary>
    private CardUpgradeData mUpgradeData = new CardUpgradeData();
    public CardUpgradePanel(Transform parentTransform) : base(parentTransform, "CardUI/CardUpgradePanel")
    {
    }

    #endregion

    #region 事件
    /// <summary>
    /// Runs the child lookups once. Every star, head-icon and race image found is hidden here, so
    /// nothing shows until ShowStarLevel or SetHeroResGroup turns it on.
    /// </summary>
    protected override void OnAwake(object data = null)
    {
        base.OnAwake(data);
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        mUpStar = Utilities.GetChild<Button>(mTransform, "Button_upgrade", UpStar);
        mSkillTipPanel = Utilities.GetChild<Transform>(mTransform, "Panel_skillTip");
        mSkillTipPanel.gameObject.SetActive(false);
        mSkillTipImage = Utilities.GetChild<Image>(mTransform, "Image_skillTip");
        mSkillTipText = Utilities.GetChild<Text>(mTransform, "Text_skillTip");
        mSkillTipDesText = Utilities.GetChild<Text>(mTransform, "Text_skillTipDes");

        mSkillImage = Utilities.GetChild<Image>(mTransform, "Image_Skill");
        mNextSkillImage = Utilities.GetChild<Image>(mTransform, "Image_NewSkill");
        mSkillLevelText = Utilities.GetChild<Text>(mTransform, "Text_SkillLevel");
        mNextSkillLevelText = Utilities.GetChild<Text>(mTransform, "Text_NewSkillLevel");

        mSkillButtonList.Clear();
        mSkillButtonList.Add(Utilities.GetChild<Button>(mTransform, "Image_Skill"));
        mSkillButtonList.Add(Utilities.GetChild<Button>(mTransform, "Image_NewSkill"));

        mPropertyText = Utilities.GetChild<Text>(mTransform, "Text_propertyUp");
        mLevelText = Utilities.GetChild<Text>(mTransform, "Text_levelUp");
        // All five slot buttons share ButtonOnclick, which tells them apart by the child name
        // "Image_hero" + i.
        for (int i = 0; i < 5; i++)
        {
            mNeedCardResImg[i] = Utilities.GetChild<Image>(mTransform, "Image_hero" + i);
            mNeedCardResBtn[i] = Utilities.GetChild<Button>(mTransform, "Image_hero" + i, ButtonOnclick);
            mNeedCardResText[i] = Utilities.GetChild<Text>(mTransform, "Text_hero" + i);
        }
        mNeedResText = Utilities.GetChild<Text>(mTransform, "Text_res");
        //星级重置
        mStarGroup.Clear();
        // The probing loops stop at the first missing index, so a gap in the prefab numbering
        // silently ends that row.
        int index = 0;
        while (true)
        {
            Image image = Utilities.GetChild<Image>(mTransform, "star" + index);
            if (image == null)
                break;

            image.gameObject.SetActive(false);

            mStarGroup.Add(image);

            index++;
        }
        mNextStarGroup.Clear();
        index = 0;
        while (true)
        {
            Image image = Utilities.GetChild<Image>(mTransform, "star_next" + index);
            if (image == null)
                break;

            image.gameObject.SetActive(false);

            mNextStarGroup.Add(image);
            index++;
        }

        mMaxStarGroup.Clear();
        index = 0;
        while (true)
        {
            Image image = Utilities.GetChild<Image>(mTransform, "star_max" + index);
            if (image == null)
                break;

            image.gameObject.SetActive(false);

            mMaxStarGroup.Add(image);
            index++;
        }
        //需求卡牌
        mBtnStarGroup.Clear();
        for (int i = 0; i < 5; i++)
        {
            index = 0;
            List<Image> list = new List<Image>();
            while (true)
            {
                // The slot and index are concatenated as text, for example slot 2 with index 3
                // gives "star_Btn_23".
                Image image = Utilities.GetChild<Image>(mTransform, "star_Btn_" + i + index);
                if (image == null)
                    break;

                image.gameObject.SetActive(false);

                list.Add(image);
                index++;
            }
            // The loop counter is cast straight to ECardUpStarTypeID, which is what ties slot i to
            // enum value i elsewhere in the class.
            mBtnStarGroup.Add((ECardUpStarTypeID)i, list);
        }
        //头像
        mHeadIconGroup.Clear();
        index = 0;
        while (true)
        {
            Image image = Utilities.GetChild<Image>(mTransform, "HeadIcon_" + index);
            if (image == null)
                break;
            image.gameObject.SetActive(false);
            mHeadIconGroup.Add(image);
            index++;
        }
        //系别
        mRaceImageGroup.Clear();
        index = 0;
        while (true)
        {
            Image image = Utilities.GetChild<Image>(mTransform, "Image_race_" + index);
            if (image == null)
                break;
            image.gameObject.SetActive(false);
            mRaceImageGroup.Add(image);
            index++;
        }
        //进化满了
        mGroupList.Add(Utilities.GetChild<Transform>(mTransform, "Image_max"));
        // The order of this list matters. IsUpStarMax treats index 0 (Image_max, added just above)
        // apart from the rest: only it is shown when the card is maxed, and it is the only one
        // hidden otherwise.
        mGroupList.Add(Utilities.GetChild<Transform>(mTransform, "Image_top"));
        mGroupList.Add(Utilities.GetChild<Transform>(mTransform, "ResGroup"));
        mGroupList.Add(Utilities.GetChild<Transform>(mTransform, "HeroResGroup"));
        mGroupList.Add(mUpStar.transform);

        // The selection containers are created once here. OnHide clears them instead of recreating
        // them.
        mCompositionCardList = new List<long>();
        mUpgradeData.mChoseCardIdDic = new Dictionary<ECardUpStarTypeID, List<long>>();
        mCardSelfList = new List<long>();
        mCardStarList = new List<long>();
        mCardRaceList = new List<long>();
        mCardRace2List = new List<long>();

    }

    protected override void OnActive(object data = null)
    {
        this.data = data;
        // The activation data must be a CardOperationData, because the cast throws otherwise. Its
        // playerCard is the card being upgraded.
        this.mCardData = (CardOperationData)data;
        mPlayerCard = this.mCardData.playerCard;
        //进化cardID
        mCardUpgradeData = PrototypeManager.GetInstance ().GetPrototype<CardUpgradePrototype> (mPlayerCard.Info ().Pid);
        // When the card is already at its cap, this returns before the next prototype is loaded,
        // the skill buttons are bound and the notifications are subscribed. In that state only the
        // max group is shown, and BtnSave and CardRisingStar cannot fire.
        if (IsUpStarMax(mCardUpgradeData))
            return;
        mNextCardUpgradeData = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype> (mPlayerCard.Info ().Pid + 1);
        //进化数据
        mUpStarData = PrototypeManager.GetInstance ().GetPrototype<CardUpStarPrototype> (mPlayerCard.Stars ());
        // SetUpStarData has to run before ShowCell and BtnSave, because they read the requirement
        // counts from mUpgradeData.
        SetUpStarData();
        ShowCell();
        //绑定按钮
        for (int i = 0; i < mSkillButtonList.Count; i++)
        {
            // The icons use press and release events rather than clicks, so the tip stays visible
            // only while held.
            EventTriggerListener listener = EventTriggerListener.Get(mSkillButtonList[i].gameObject);
            listener.onDown = Cell_Event_OnDown;
            listener.onUp = Cell_Event_OnUp;
        }
        SetHeroResGroup();
        // Removing before adding keeps a single subscription when the panel is activated again
        // without hiding in between.
        MessageController.Instance.RemoveNotification("CARD_RISING_STAR", this.CardRisingStar);
        MessageController.Instance.AddNotification("CARD_RISING_STAR", this.CardRisingStar, false);
        MessageController.Instance.RemoveNotification("CARDUPGRADESAVE", this.BtnSave);
        MessageController.Instance.AddNotification("CARDUPGRADESAVE", this.BtnSave, false);

    }
    protected override void OnHide()
    {
        base.OnHide();
        // The dictionary values are the same list objects as the selection fields, so clearing
        // both leaves no stale selection for the next opening.
        mUpgradeData.mChoseCardIdDic.Clear();
        mCardSelfList.Clear();
        mCardStarList.Clear();
        mCardRaceList.Clear();
        mCardRace2List.Clear();
        mCompositionCardList.Clear();
        MessageController.Instance.RemoveNotification("CARD_RISING_STAR", this.CardRisingStar);
        MessageController.Instance.RemoveNotification("CARDUPGRADESAVE", this.BtnSave);
    }
    //进化满了
    private bool IsUpStarMax(CardUpgradePrototype proto)
    {
        // Compares the upgrade row's star count with the star cap of its card group. For example,
        // 4 stars against a cap of 5 means the card can still be upgraded.
        CardPrototype CardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(proto.mCardGroup);
        if (proto.mStars < CardProto.mStars) //可以突破
        {
            for (int i = 0; i < mGroupList.Count; i++)
            {
                mGroupList[i].gameObject.SetActive(true);
            }
            // Every group, including the upgrade button, is shown except the "max" marker at index
            // 0.
            mGroupList[0].gameObject.SetActive(false);
            return false;
        }
        else
        {
            // The maxed state draws the final star count in the dedicated max row and hides every
            // requirement group.
            ShowStarLevel(proto.mStars, mMaxStarGroup);
            for (int i = 0; i < mGroupList.Count; i++)
            {
                mGroupList[i].gameObject.SetActive(false);
            }
            mGroupList[0].gameObject.SetActive(true);
            return true;
        }
    }
    //突破按钮
    private void UpStar()
    {
        //卡牌数量、魂玉数量够了
        if (mCardSelfList.Count == mUpStarData.mCardselfNum
            && mCardStarList.Count == mUpStarData.mCardStarNum
            && mCardRaceList.Count == mUpStarData.mCardRaceNum
            && mCardRace2List.Count == mUpStarData.mCardRaceNum2
            && mCompositionCardList.Count == mCardUpgradeData.mCompositionCardNum
            && mItemModule.GetCanPileItemsCount(mCardUpgradeData.mCompositionItemCost[0]) >= mCardUpgradeData.mCompositionItemNum[0])
        {
            ///上阵的卡牌，自身的数据，需求卡的系列，需求的种族       发送给服务端
            mCardModule.ReqCardRisingStar(mPlayerCard.Info().Id, mCompositionCardList, mCardSelfList, mCardStarList, mCardRaceList, mCardRace2List);
        }
        else
        {
            // Reached when any selection count differs from its requirement, or when the first
            // cost item is short. The counts must match exactly, so picking more cards than needed
            // also lands here. Only index 0 of mCompositionItemCost and mCompositionItemNum is
            // checked.
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("yingxiongliebiao_033"));
        }
    }
    //设置进化数值结构体
    private void SetUpStarData()
    {
        // Copies the requirements into the shared mUpgradeData. The four slot counts and costs
        // come from the per-star prototype, and the composition card values come from the card's
        // upgrade prototype.
        mUpgradeData.mCardselfNum = mUpStarData.mCardselfNum;
        mUpgradeData .mCardStarCost = mUpStarData.mCardStarCost;
        mUpgradeData.mCardStarNum = mUpStarData.mCardStarNum;
        mUpgradeData.mCardRaceCost = mUpStarData.mCardRaceCost;
        mUpgradeData.mCardRaceNum = mUpStarData.mCardRaceNum;
        mUpgradeData.mCardRaceCost2 = mUpStarData.mCardRaceCost2;
        mUpgradeData.mCardRaceNum2 = mUpStarData.mCardRaceNum2;
        mUpgradeData.mCompositionCardCost = mCardUpgradeData.mCompositionCardCost;
        mUpgradeData.mCompositionCardNum = mCardUpgradeData.mCompositionCardNum;

        // Builds a separate PlayerCard from the same Pid's prototype and copies the current card
        // info into it. The bag UI therefore receives its own PlayerCard object rather than
        // mPlayerCard.
        CardUpgradePrototype proto = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid);
        mUpgradeData.mPlayercard = new PlayerCard(proto);
        mUpgradeData.mPlayercard.SetCardInfo(mPlayerCard.Info());
    }
    //进化成功，显示进化结果
    private void CardRisingStar(Notification handler)
    {
        AudioManager.Instance.PlayUIAudio(29, true, EUIAudioType.Source1);
        // The notification content is the upgraded card's CardInfo. The module's copy is refreshed
        // before anything else reads it.
        CardInfo info = (CardInfo)handler.Content;
        PlayerCard playerCard = null;
        mCardModule.UpdateCardFromDic(info);
        // The spent ids are removed from the module after the update. The success page is then
        // opened with the module's entry for the upgraded id, and only if that id is still
        // present.
        RemoveCard();
        if (mCardModule.mCardInfoDic.ContainsKey(info.Id))
        {
            playerCard = mCardModule.mCardInfoDic[info.Id];
            UIManager.ShowPage<CardUpgradeSuccessPanel>(playerCard);
        }
    }
    //从卡牌包里剔除卡牌
    private void RemoveCard()
    {
        // Removes every id held in the five selection lists from the card module. The lists
        // themselves are left as they are until OnHide.
        for (int i = 0; i < mCardSelfList.Count; i++)
        {
            mCardModule.RemoveCardFromDic(mCardSelfList[i]);
        }
        for (int i = 0; i < mCardStarList.Count; i++)
        {
            mCardModule.RemoveCardFromDic(mCardStarList[i]);
        }
        for (int i = 0; i < mCardRaceList.Count; i++)
        {
            mCardModule.RemoveCardFromDic(mCardRaceList[i]);
        }
        for (int i = 0; i < mCardRace2List.Count; i++)
        {
            mCardModule.RemoveCardFromDic(mCardRace2List[i]);
        }
        for (int i = 0; i < mCompositionCardList.Count; i++)
        {
            mCardModule.RemoveCardFromDic(mCompositionCardList[i]);
        }
    }
    //显示界面
    private void ShowCell()
    {
        // The current row shows the card's stars and the next row shows one more. For example, a
        // 3-star card shows 3 and 4.
        int playerStar = mPlayerCard.Stars();
        ShowStarLevel(playerStar, mStarGroup);
        ShowStarLevel(playerStar + 1, mNextStarGroup);
        // mSkillChange is an index into the current upgrade row's skill list. A negative value
        // means no skill changes, and the skill icons are left untouched.
        if (mNextCardUpgradeData.mSkillChange >= 0)
        {
            SkillUpgradePrototype skillPro = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(mCardUpgradeData.mSkillList[mNextCardUpgradeData.mSkillChange]);
            //若有下一级的技能
            if (skillPro.mNextID != 0)
            {
                // The skill's mNextID names the skill row after the upgrade, and both icons and
                // levels are filled from the two rows.
                SkillUpgradePrototype nextSkillPro = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(skillPro.mNextID);
                mSkillImage.sprite = ResourcesManager.LoadUISprite(skillPro.mIcon);
                mNextSkillImage.sprite = ResourcesManager.LoadUISprite(nextSkillPro.mIcon);
                mSkillLevelText.text = skillPro.mLevel.ToString();
                mNextSkillLevelText.text = nextSkillPro.mLevel.ToString();
            }
            //若沒有下一级的技能
            else
            {
                // Without a next skill, only the current icon and level are set, and the "next"
                // image and text keep whatever they showed before.
                mSkillImage.sprite = ResourcesManager.LoadUISprite(skillPro.mIcon);
                mSkillLevelText.text = skillPro.mLevel.ToString();
            }


        }
        // The property bonus is stored as a fraction and shown as a percentage. For example, 0.15
        // is formatted as 15.
        mPropertyText.text = string.Format(Utilities.GetLanguage("yingxiongliebiao_035"), mUpStarData.mProperty * 100f);
        mLevelText.text = string.Format(Utilities.GetLanguage("yingxiongliebiao_036"), mNextCardUpgradeData.mAdvanceLevelLimit);
        // Every counter restarts at 0 on activation. BtnSave rewrites each one as selections come
        // back from the bag UI.
        mNeedCardResText[0].text = string.Format("0/{0}", mUpgradeData.mCardselfNum);
        mNeedCardResText[1].text = string.Format("0/{0}", mUpgradeData.mCardStarNum);
        mNeedCardResText[2].text = string.Format("0/{0}", mUpgradeData.mCardRaceNum);
        mNeedCardResText[3].text = string.Format("0/{0}", mUpgradeData.mCardRaceNum2);
        mNeedCardResText[4].text = string.Format("0/{0}", mUpgradeData.mCompositionCardNum);
        SetResGroup(mUpStarData);
        // The format puts the required amount first and the owned amount second, both from the
        // first cost entry.
        mNeedResText.text = string.Format("{0}/{1}", Utilities.GetValueContent(mCardUpgradeData.mCompositionItemNum[0]), Utilities.GetValueContent(mItemModule.GetCanPileItemsCount(mCardUpgradeData.mCompositionItemCost[0])));
    }
    //设置需要卡牌组
    void IsSetActive(bool set, int i)
    {
        // Toggles the image, button and counter text of one slot together.
        mNeedCardResImg[i].gameObject.SetActive(set);
        mNeedCardResBtn[i].gameObject.SetActive(set);
        mNeedCardResText[i].gameObject.SetActive(set);
    }
    //按钮
    private void SetResGroup(CardUpStarPrototype upData)
    {
        // Hides all five slots first, so a slot stays visible only if its requirement is nonzero
        // for the current star step.
        for (int i = 0; i < 5; i++)
        {
            IsSetActive(false, i);
        }

        // Slot 0 is shown based on its required count. Slots 1 to 3 are shown based on their star
        // cost values, and slot 4 on the composition card cost from the upgrade row.
        if (upData.mCardselfNum != 0)
        {
            IsSetActive(true, (int)ECardUpStarTypeID.CardSelf);
        }
        if (upData.mCardStarCost != 0)
        {
            IsSetActive(true, (int)ECardUpStarTypeID.CardStar);
        }
        if (upData.mCardRaceCost != 0)
        {
            IsSetActive(true, (int)ECardUpStarTypeID.CardRace);
        }
        if (upData.mCardRaceCost2 != 0)
        {
            IsSetActive(true, (int)ECardUpStarTypeID.CardRace2);
        }
        if (mCardUpgradeData.mCompositionCardCost != 0)
        {
            IsSetActive(true, (int)ECardUpStarTypeID.CompositionCard);
        }

    }
    //星级显示
    void ShowStarLevel(int stars, List<Image> starGroup, bool isGray = false)
    {
        // Activates the first `stars` images in order and grays them when isGray is set. Images
        // beyond the count are hidden.
        int count = stars;
        int size = starGroup.Count;
        for (int i = 0; i < size; i++)
        {
            Image im = starGroup[i];
            if (count > 0)
            {
                im.gameObject.SetActive(true);
                Utilities.SetGray(im, isGray);
                count--;
            }
            else
            {
                im.gameObject.SetActive(false);
            }
        }
        // Above 5 stars the first five images are hidden again. For example, 7 stars in a 10-image
        // row first lights 0 to 6 and then hides 0 to 4, leaving 5 and 6 visible. Such a row needs
        // at least 5 images.
        if (stars > 5)
        {
            for (int i = 0; i < 5; i++)
            {
                starGroup[i].gameObject.SetActive(false);
            }
        }
        // Above 9 stars, images 5 to 8 are also hidden. For example, 10 stars leaves only image 9
        // visible, and the row needs at least 9 images.
        if (stars > 9)
        {
            for (int i = 5; i < 9; i++)
            {
                starGroup[i].gameObject.SetActive(false);
            }
        }
    }
    #endregion
    //进化界面需求的按钮点击事件
    private void ButtonOnclick()
    {
        // The clicked slot is identified by the name of the currently selected object, which is
        // set by the button that just fired.
        GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        // Any name other than "Image_hero0" to "Image_hero4" does nothing.
        switch (go.name) //不同按钮响应
        {
            case "Image_hero0":
                mUpgradeData.mUpStarType = ECardUpStarTypeID.CardSelf;
                // The same mUpgradeData instance is passed each time. Only mUpStarType changes,
                // telling the bag UI which slot it is filling.
                UIManager.ShowPage<CardUpgradeResBagUI>(mUpgradeData);
                break;
            case "Image_hero1":
                mUpgradeData.mUpStarType = ECardUpStarTypeID.CardStar;
                UIManager.ShowPage<CardUpgradeResBagUI>(mUpgradeData);
                break;
            case "Image_hero2":
                mUpgradeData.mUpStarType = ECardUpStarTypeID.CardRace;
                UIManager.ShowPage<CardUpgradeResBagUI>(mUpgradeData);
                break;
            case "Image_hero3":
                mUpgradeData.mUpStarType = ECardUpStarTypeID.CardRace2;
                UIManager.ShowPage<CardUpgradeResBagUI>(mUpgradeData);
                break;
            case "Image_hero4":
                mUpgradeData.mUpStarType = ECardUpStarTypeID.CompositionCard;
                UIManager.ShowPage<CardUpgradeResBagUI>(mUpgradeData);
                break;
            default:
                break;

        }
    }
    //保存选取的卡牌数据
    public void BtnSave(Notification handler)
    {
        List<long> listHero = new List<long>();
        // The payload is the chosen card ids followed by one final element holding the slot
        // number. For example, [101, 102, 1] means two cards picked for slot 1.
        listHero = (List<long>)handler.Content;           //保存上阵卡牌
        long cardUpStarType = listHero[listHero.Count - 1];
        // A slot number outside 0 to 4 is ignored entirely, and nothing is updated.
        if (cardUpStarType >= 0 && cardUpStarType <= 4)
        {
            switch ((int)cardUpStarType)//不同需求响应按钮
            {
                case 0:
                    // Count - 1 is the number of chosen ids. The counter turns green once it
                    // reaches the requirement. UpStar demands an exact match, so a longer list
                    // still shows green here but fails there.
                    if (listHero.Count - 1 >= mUpgradeData.mCardselfNum)      //是否需求足够
                    {
                        // The trailing slot number, a long, indexes the counter array directly, so
                        // slot 0 updates the "Text_hero0" counter.
                        mNeedCardResText[listHero[listHero.Count - 1]].text = "<color=#00FF00FF>" + String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCardselfNum) + "</color>";
                        // Passing false lights the slot's icons and stars, and true keeps them
                        // gray because more cards are needed.
                        SetHeroRes(ECardUpStarTypeID.CardSelf, false);
                    }
                    else
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCardselfNum);
                        SetHeroRes(ECardUpStarTypeID.CardSelf, true);
                    }
                    // A new instance is created so that the list previously stored in
                    // mChoseCardIdDic is not modified in place.
                    mCardSelfList = new List<long>();
                    // A payload holding only the slot number means nothing is chosen. The
                    // dictionary entry is removed and the field stays empty.
                    if (listHero.Count == 1)
                    {
                        if (mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardSelf))
                        {
                            mUpgradeData.mChoseCardIdDic.Remove(ECardUpStarTypeID.CardSelf);
                        }
                        return;
                    }
                    for (int i = 0; i < listHero.Count - 1; i++) //挑选上阵卡牌
                    {
                        mCardSelfList.Add(listHero[i]);
                    }
                    //保存上阵卡牌
                    if (!mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardSelf))
                    {
                        // The dictionary stores the same list object as the field, so later reads
                        // through either one see the same ids.
                        mUpgradeData.mChoseCardIdDic.Add(ECardUpStarTypeID.CardSelf, mCardSelfList);
                    }
                    else
                    {
                        mUpgradeData.mChoseCardIdDic[ECardUpStarTypeID.CardSelf] = mCardSelfList;
                    }
                    break;
                // The CardStar slot follows the same steps as slot 0, checked against mCardStarNum
                // and stored in mCardStarList.
                case 1:
                    if (listHero.Count - 1 >= mUpgradeData.mCardStarNum)      //是否需求足够
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = "<color=#00FF00FF>" + String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCardStarNum) + "</color>";
                        SetHeroRes(ECardUpStarTypeID.CardStar, false);
                    }
                    else
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCardStarNum);
                        SetHeroRes(ECardUpStarTypeID.CardStar, true);
                    }
                    mCardStarList = new List<long>();
                    if (listHero.Count == 1)
                    {
                        if (mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardStar))
                        {
                            mUpgradeData.mChoseCardIdDic.Remove(ECardUpStarTypeID.CardStar);
                        }
                        return;
                    }
                    for (int i = 0; i < listHero.Count - 1; i++) //挑选上阵卡牌
                    {
                        mCardStarList.Add(listHero[i]);
                    }
                    //保存上阵卡牌
                    if (!mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardStar))
                    {
                        mUpgradeData.mChoseCardIdDic.Add(ECardUpStarTypeID.CardStar, mCardStarList);
                    }
                    else
                    {
                        mUpgradeData.mChoseCardIdDic[ECardUpStarTypeID.CardStar] = mCardStarList;
                    }
                    break;
                // The first race slot follows the same steps, checked against mCardRaceNum and
                // stored in mCardRaceList.
                case 2:
                    if (listHero.Count - 1 >= mUpgradeData.mCardRaceNum)      //是否需求足够
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = "<color=#00FF00FF>" + String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCardRaceNum) + "</color>";
                        SetHeroRes(ECardUpStarTypeID.CardRace, false);
                    }
                    else
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCardRaceNum);
                        SetHeroRes(ECardUpStarTypeID.CardRace, true);
                    }
                    mCardRaceList = new List<long>();
                    if (listHero.Count == 1)
                    {
                        if (mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardRace))
                        {
                            mUpgradeData.mChoseCardIdDic.Remove(ECardUpStarTypeID.CardRace);
                        }
                        return;
                    }
                    for (int i = 0; i < listHero.Count - 1; i++) //挑选上阵卡牌
                    {
                        mCardRaceList.Add(listHero[i]);
                    }
                    //保存上阵卡牌
                    if (!mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardRace))
                    {
                        mUpgradeData.mChoseCardIdDic.Add(ECardUpStarTypeID.CardRace, mCardRaceList);
                    }
                    else
                    {
                        mUpgradeData.mChoseCardIdDic[ECardUpStarTypeID.CardRace] = mCardRaceList;
                    }
                    break;
                // The second race slot follows the same steps, checked against mCardRaceNum2 and
                // stored in mCardRace2List.
                case 3:
                    if (listHero.Count - 1 >= mUpgradeData.mCardRaceNum2)      //是否需求足够
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = "<color=#00FF00FF>" + String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCardRaceNum2) + "</color>";
                        SetHeroRes(ECardUpStarTypeID.CardRace2, false);
                    }
                    else
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCardRaceNum2);
                        SetHeroRes(ECardUpStarTypeID.CardRace2, true);
                    }
                    mCardRace2List = new List<long>();
                    if (listHero.Count == 1)
                    {
                        if (mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardRace2))
                        {
                            mUpgradeData.mChoseCardIdDic.Remove(ECardUpStarTypeID.CardRace2);
                        }
                        return;
                    }
                    for (int i = 0; i < listHero.Count - 1; i++) //挑选上阵卡牌
                    {
                        mCardRace2List.Add(listHero[i]);
                    }
                    //保存上阵卡牌
                    if (!mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CardRace2))
                    {
                        mUpgradeData.mChoseCardIdDic.Add(ECardUpStarTypeID.CardRace2, mCardRace2List);
                    }
                    else
                    {
                        mUpgradeData.mChoseCardIdDic[ECardUpStarTypeID.CardRace2] = mCardRace2List;
                    }
                    break;
                // The composition card slot follows the same steps, checked against
                // mCompositionCardNum. Its list is also what UpStar sends as the first id list.
                case 4:
                    if (listHero.Count - 1 >= mUpgradeData.mCompositionCardNum) //是否需求足够
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = "<color=#00FF00FF>" + String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCompositionCardNum) + "</color>";
                        SetHeroRes(ECardUpStarTypeID.CompositionCard, false);
                    }
                    else
                    {
                        mNeedCardResText[listHero[listHero.Count - 1]].text = String.Format("{0}/{1}", listHero.Count - 1, mUpgradeData.mCompositionCardNum);
                        SetHeroRes(ECardUpStarTypeID.CompositionCard, true);
                    }
                    mCompositionCardList = new List<long>();
                    if (listHero.Count == 1)
                    {
                        if (mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CompositionCard))
                        {
                            mUpgradeData.mChoseCardIdDic.Remove(ECardUpStarTypeID.CompositionCard);
                        }
                        return;
                    }
                    for (int i = 0; i < listHero.Count - 1; i++) //挑选上阵卡牌
                    {
                        mCompositionCardList.Add(listHero[i]);
                    }

                    if (!mUpgradeData.mChoseCardIdDic.ContainsKey(ECardUpStarTypeID.CompositionCard))
                    {
                        mUpgradeData.mChoseCardIdDic.Add(ECardUpStarTypeID.CompositionCard, mCompositionCardList);
                    }
                    else
                    {
                        mUpgradeData.mChoseCardIdDic[ECardUpStarTypeID.CompositionCard] = mCompositionCardList;
                    }
                    break;
                default:
                    break;
            }
        }

    }
    //技能提示按下事件
    private void Cell_Event_OnDown(GameObject obj)
    {
        for (int i = 0; i < mSkillButtonList.Count; i++)
        {
            CardUpgradePrototype proto = null;
            // Button 0 is the current skill and uses the current upgrade row. Button 1 is the next
            // skill and uses the next row.
            if (i == 0)
            {
                proto = mCardUpgradeData;
            }
            else
            {
                proto = mNextCardUpgradeData;
            }
            if (mSkillButtonList[i].gameObject.name == obj.name)
            {
                // Both rows are indexed with the next row's mSkillChange, so the tip shows the
                // same skill slot before and after the upgrade.
                SkillUpgradePrototype skillPro = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(proto.mSkillList[mNextCardUpgradeData.mSkillChange]);
                Sprite sprite = null;
                sprite = ResourcesManager.LoadUISprite(skillPro.mIcon);
                if (sprite != null)
                {
                    mSkillTipImage.sprite = sprite;
                }

                mSkillTipText.text = Utilities.GetLanguage(skillPro.mName);
                mSkillTipDesText.text = Utilities.GetLanguage(skillPro.mDes);
                break;
            }
        }
        // The panel is shown after the loop even when no button name matched, keeping whatever tip
        // text it last had.
        mSkillTipPanel.gameObject.SetActive(true);
    }
    private void Cell_Event_OnUp(GameObject obj)
    {
        // Releasing either icon hides the tip, whichever icon was pressed.
        mSkillTipPanel.gameObject.SetActive(false);
    }
    //设置卡牌显示组（需求暗色，上阵明色，超过上阵暗色）
    private void SetHeroResGroup()
    {
        int i = 0;
        // The card group's prototype provides the head icon for slot 0 and the race used by the
        // race icons in slots 2 and 3.
        CardPrototype cardproto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mCardUpgradeData.mCardGroup);

        while (true)
        {
            // Visits slots 0 to 4 once each and draws every requirement in its gray "still needed"
            // state.
            if (i >= 5)
                break;

            Sprite unitSprite = null;//图片资源
            switch (i)
            {
                case 0://本身卡牌
                    {
                        unitSprite = null;
                        unitSprite = ResourcesManager.LoadUISprite(cardproto.mHeadIcon);
                        if (unitSprite != null)
                        {
                            mHeadIconGroup[i].sprite = unitSprite;
                            Utilities.SetGray(mHeadIconGroup[i], true);
                            mHeadIconGroup[i].gameObject.SetActive(true);
                        }
                        // The card's own slot shows its current star count, grayed.
                        ShowStarLevel(mPlayerCard.Stars(), mBtnStarGroup[ECardUpStarTypeID.CardSelf], true);
                    }
                    break;
                case 1://同系列卡牌卡牌
                    {
                        unitSprite = null;
                        // Slots 1 to 3 all use the same generic item sprite as their head icon.
                        unitSprite = ResourcesManager.LoadUISprite("Item/Item_Hero_Debris3");
                        if (unitSprite != null)
                        {
                            mHeadIconGroup[i].sprite = unitSprite;
                            Utilities.SetGray(mHeadIconGroup[i], true);
                            mHeadIconGroup[i].gameObject.SetActive(true);
                        }
                        ShowStarLevel(mUpStarData.mCardStarCost, mBtnStarGroup[ECardUpStarTypeID.CardStar], true);
                    }
                    break;
                case 2://同种族，与进化卡同阵营
                    {
                        unitSprite = null;
                        unitSprite = ResourcesManager.LoadUISprite("Item/Item_Hero_Debris3");
                        if (unitSprite != null)
                        {
                            mHeadIconGroup[i].sprite = unitSprite;
                            Utilities.SetGray(mHeadIconGroup[i], true);
                            mHeadIconGroup[i].gameObject.SetActive(true);
                        }
                        unitSprite = null;
                        // The race icon path is built from the card's race value. Only slots 2 and
                        // 3 get a race image here.
                        unitSprite = ResourcesManager.LoadUISprite("Card/card_race_" + cardproto.mCardRace);
                        if (unitSprite != null)
                        {
                            mRaceImageGroup[i].sprite = unitSprite;
                            Utilities.SetGray(mRaceImageGroup[i], true);
                            mRaceImageGroup[i].gameObject.SetActive(true);
                        }
                        ShowStarLevel(mUpStarData.mCardRaceCost, mBtnStarGroup[ECardUpStarTypeID.CardRace], true);
                    }
                    break;
                case 3://同种族，与进化卡同阵营
                    {
                        unitSprite = null;
                        unitSprite = ResourcesManager.LoadUISprite("Item/Item_Hero_Debris3");
                        if (unitSprite != null)
                        {
                            mHeadIconGroup[i].sprite = unitSprite;
                            Utilities.SetGray(mHeadIconGroup[i], true);
                            mHeadIconGroup[i].gameObject.SetActive(true);
                        }
                        unitSprite = null;
                        unitSprite = ResourcesManager.LoadUISprite("Card/card_race_" + cardproto.mCardRace);
                        if (unitSprite != null)
                        {
                            mRaceImageGroup[i].sprite = unitSprite;
                            Utilities.SetGray(mRaceImageGroup[i], true);
                            mRaceImageGroup[i].gameObject.SetActive(true);
                        }
                        ShowStarLevel(mUpStarData.mCardRaceCost2, mBtnStarGroup[ECardUpStarTypeID.CardRace2], true);
                    }
                    break;
                case 4://指定卡
                    {

                        // The composition card cost is used as a CardPrototype id. If no such
                        // prototype exists, slot 4 gets neither an icon nor stars.
                        CardPrototype cardPro = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mCardUpgradeData.mCompositionCardCost);
                        unitSprite = null;
                        if (cardPro != null)
                        {
                            unitSprite = ResourcesManager.LoadUISprite(cardPro.mHeadIcon);
                            if (unitSprite != null)
                            {
                                mHeadIconGroup[i].sprite = unitSprite;
                                Utilities.SetGray(mHeadIconGroup[i], true);
                                mHeadIconGroup[i].gameObject.SetActive(true);
                            }
                            ShowStarLevel(mCardUpgradeData.mCompositionCardStar, mBtnStarGroup[ECardUpStarTypeID.CompositionCard], true);
                        }

                    }
                    break;
                default:
                    break;
            }
            i++;
        }

    }
    //设置卡牌
    private void SetHeroRes(ECardUpStarTypeID type, bool isShow)
    {
        // isShow true keeps the slot's head and race images gray, and false shows them in full
        // color.
        Utilities.SetGray(mHeadIconGroup[(int)type], isShow);
        Utilities.SetGray(mRaceImageGroup[(int)type], isShow);
        switch (type)
        {
            case ECardUpStarTypeID.CardSelf:
                // Redraws the slot's star row with the same star value SetHeroResGroup used,
                // changing only the gray flag.
                ShowStarLevel(mPlayerCard.Stars(), mBtnStarGroup[type], isShow);
                break;
            case ECardUpStarTypeID.CardStar:
                ShowStarLevel(mUpStarData.mCardStarCost, mBtnStarGroup[type], isShow);
                break;
            case ECardUpStarTypeID.CardRace:
                ShowStarLevel(mUpStarData.mCardRaceCost, mBtnStarGroup[type], isShow);
                break;
            case ECardUpStarTypeID.CardRace2:
                ShowStarLevel(mUpStarData.mCardRaceCost2, mBtnStarGroup[type], isShow);
                break;
            case ECardUpStarTypeID.CompositionCard:
                ShowStarLevel(mCardUpgradeData.mCompositionCardStar, mBtnStarGroup[type], isShow);
                break;
            default:
                break;
        }
    }

}

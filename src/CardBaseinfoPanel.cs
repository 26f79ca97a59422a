/*
 * Shows one card's base information: its level, fight value, stats scaled by the selected shape,
 * two rows of star images, skill buttons with press-and-hold tips, and the upgrade or advance
 * controls. OnAwake caches the child widgets once. OnActive reads a CardOperationData, resolves
 * the card's template and upgrade prototypes, then draws either the locked view or the owned-card
 * view. Upgrade and breach notifications write the new card info into the card module, and
 * ShowCell then redraws from it. The shared mShapeProto must be set by SetDetailsFromShape before
 * ShowCell or ShowDetails read it.
 */
using DG.Tweening;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using PELROZO;

public class CardBaseinfoPanel : BasePanel
{
    public delegate void CardBaseInfoAction(PlayerCard data);

    private List<PrototypeData> mCardList= PrototypeManager.GetInstance().GetDataListByType<CardPrototype>();
    /// <summary>
    /// Every upgrade prototype, loaded when the panel is constructed; OnActive scans this list to
    /// find the upgrade entry for a card that is not owned.
    /// </summary>
    private List<PrototypeData> mCardUpgradeList= PrototypeManager.GetInstance().GetDataListByType<CardUpgradePrototype>();

    //去掉状态机，记录玩家卡牌
    private CardOperationData mCardData;
    private PlayerCard mPlayerCard;

    //卡牌数据
    private CardPrototype mCardProto;
    /// <summary>
    /// Supplies the level cap shown as "Lv x/cap" and the mAdvanceNow value that decides whether a
    /// skill tip shows its unlock text; ShowCell refreshes it for owned cards.
    /// </summary>
    private CardUpgradePrototype mCardUpgradePrototype;

    //系统模块
    private CardModule mCardModule;
    private ItemModule mItemModule;

    /// <summary>
    /// These three lists are index-aligned: entry i holds the widgets named "..._i", and slot i
    /// shows the skill at index i + 1 of a skill list.
    /// </summary>
    private List<Button> mSkillButtonList = new List<Button>();
    private List<Text> mSkillLevelList = new List<Text>();
    private List<Image> mSkillLevelImageList = new List<Image>();

    /// <summary>
    /// Holds the latest card info; upgrade and breach responses replace it, and Cell_Event_OnDown
    /// reads its Skill list.
    /// </summary>
    private CardInfo mCardInfo;
    private List<Toggle> mInformationToggleList = new List<Toggle>();

    private Text mLevel;
    private Text mFightValue;
    private Text mTextExpInfo;
    private Text mTextCoin;
    private Text mTextRes;

    private Button mButtonUpgrade;
    private Button mButtonAdvance;
    private Button mButtonDetails;
    private Image mImageMaxLevel;

    private Transform panelInformation;
    
    private Text mHpMax;
    private Text mAttack;
    private Text mPhysicDefence;
    private Text mAttackDistance;

    /// <summary>
    /// Filled in OnAwake from children named "quality0", "quality1", and so on; the "nowQuality"
    /// children fill the second list in the same way.
    /// </summary>
    private List<Image> mQualityGroup = new List<Image>();
    private List<Image> mNowQualityGroup = new List<Image>();

    private Transform mSkillTipPanel;
    private Image mSkillTipImage;
    private Text mSkillTipText;
    private Text mSkillTipDesText;
    private Text mUnlockText;

    private Text mHpMaxDetails;
    private Text mAttackDetails;
    private Text mPhysicDefenceDetails;
    private Text mCritDetails;
    private Text mDodgeDetails;
    private Text mAttackDistanceDetails;
    private Text mMoveSpeedDetails;
    /// <summary>
    /// True while the details popup is open; OnUpdate closes the popup on the next left mouse press
    /// and clears this flag.
    /// </summary>
    private bool mIsShowDetails;

    private Transform mUpGradeGroupTrans;
    private Transform mPanelInformationDetails;

    /// <summary>
    /// False only while the details close animation is running; ShowDetails ignores clicks until
    /// the animation callback sets it back to true.
    /// </summary>
    private bool mIsHide = true;
    private CardShapePrototype mShapeProto;
    /// <summary>
    /// Kept across activations, because OnActive passes it back to SetDetailsFromShape; it starts
    /// at 0, so the first activation uses shape prototype 0.
    /// </summary>
    private int mShapeIndex = 0; 
    public CardBaseinfoPanel(Transform parentTransform) : base(parentTransform, "CardUI/CardBaseinfoPanel")
    {
    }

    /// <summary>
    /// Only a cast. Every call passes mPlayerCard or a PlayerCard argument, so it hands back the
    /// same reference.
    /// </summary>
    PlayerCard getCurCardProtoType(object data)
    {
        return (PlayerCard)data;
    }

    /// <summary>
    /// Runs once and caches widgets by child name. The three button lookups also receive the method
    /// that handles that button.
    /// </summary>
    protected override void OnAwake(object data = null)
    {
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        mCardInfo = new CardInfo();
        mLevel = Utilities.GetChild<Text>(mTransform, "Text_level");
        mFightValue = Utilities.GetChild<Text>(mTransform, "Text_fightValue");
        mTextExpInfo = Utilities.GetChild<Text>(mTransform, "Text_expInfo");
        mTextCoin = Utilities.GetChild<Text>(mTransform, "Text_Coin");
        mTextRes = Utilities.GetChild<Text>(mTransform, "Text_Res");
        mButtonUpgrade = Utilities.GetChild<Button>(mTransform, "Button_upgrade", CardUpgrade);
        mButtonAdvance = Utilities.GetChild<Button>(mTransform, "Button_advance", CardAdvance);
        mButtonDetails = Utilities.GetChild<Button>(mTransform, "Button_details", ShowDetails);
        mUpGradeGroupTrans = Utilities.GetChild<Transform>(mTransform, "UpGradeGroup");
        mPanelInformationDetails = Utilities.GetChild<Transform>(mTransform, "Panel_informationDetails");
        mImageMaxLevel = Utilities.GetChild<Image>(mTransform, "Image_MaxLevel");

        mSkillTipPanel = Utilities.GetChild<Transform>(mTransform, "Panel_skillTip");
        // The skill tip stays hidden until a skill button is pressed; Cell_Event_OnUp hides it
        // again.
        mSkillTipPanel.gameObject.SetActive(false);
        mSkillTipImage = Utilities.GetChild<Image>(mTransform, "Image_skillTip");
        mSkillTipText = Utilities.GetChild<Text>(mTransform, "Text_skillTip");
        mSkillTipDesText = Utilities.GetChild<Text>(mTransform, "Text_skillTipDes");
        mUnlockText = Utilities.GetChild<Text>(mTransform, "Text_Unlock");

        mImageMaxLevel.gameObject.SetActive(false);
        mPanelInformationDetails.gameObject.SetActive(false);

        mQualityGroup.Clear();
        mNowQualityGroup.Clear();
        //升阶的星星
        var starIndex = 0;
        while (true)
        {
            Image image = Utilities.GetChild<Image>(mTransform, "quality" + starIndex);
            if (image == null)
            {
                break;
            }
            image.gameObject.SetActive(false);
            mQualityGroup.Add(image);
            starIndex++;
        }
        //突破后显示的置灰星星
        starIndex = 0;
        while (true)
        {
            Image image = Utilities.GetChild<Image>(mTransform, "nowQuality" + starIndex);
            if (image == null)
            {
                break;
            }
            image.gameObject.SetActive(false);
            mNowQualityGroup.Add(image);
            starIndex++;
        }

        //基础属性的面板
        panelInformation = Utilities.GetChild<Transform>(mTransform, "Panel_information");
        mHpMax = Utilities.GetChild<Text>(panelInformation.transform, "Text_hpmax");
        mAttack = Utilities.GetChild<Text>(panelInformation.transform, "Text_attack");
        mPhysicDefence = Utilities.GetChild<Text>(panelInformation.transform, "Text_physicDefence");
        mAttackDistance = Utilities.GetChild<Text>(panelInformation.transform, "Text_attackDistance");


        //数据详情
        mHpMaxDetails = Utilities.GetChild<Text>(mTransform, "Text_hpmaxDetails");
        mAttackDetails = Utilities.GetChild<Text>(mTransform, "Text_attackDetails");
        mPhysicDefenceDetails = Utilities.GetChild<Text>(mTransform, "Text_physicDefenceDetails");
        mCritDetails = Utilities.GetChild<Text>(mTransform, "Text_critDetails");
        mDodgeDetails = Utilities.GetChild<Text>(mTransform, "Text_dodgeDetails");
        mAttackDistanceDetails = Utilities.GetChild<Text>(mTransform, "Text_attackDistanceDetails");
        mMoveSpeedDetails = Utilities.GetChild<Text>(mTransform, "Text_moveSpeedDetails");
}

    /// <summary>
    /// data must be a CardOperationData; the cast throws otherwise. The skill widgets are fetched
    /// again on every activation.
    /// </summary>
    protected override void OnActive(object data = null)
    {
        base.OnActive(data);
        this.data = data;
        mCardData = (CardOperationData)data;
        mPlayerCard = mCardData.playerCard;

        // Clearing before refilling keeps index i matched to Button_skill_i when the panel is
        // shown again; without it the lists would grow on each activation.
        mSkillButtonList.Clear();
        mSkillLevelList.Clear();

        mSkillLevelImageList.Clear();

        //技能按钮和等级
        for (int i = 0; i < 4; i++)
        {
            mSkillButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_skill_" + i));
            mSkillLevelList.Add(Utilities.GetChild<Text>(mTransform, "Text_skill_" + i));
            mSkillLevelImageList.Add(Utilities.GetChild<Image>(mTransform, "Image_skillLevel_" + i));

            mSkillButtonList[i].gameObject.SetActive(false);
            mSkillLevelList[i].gameObject.SetActive(false);
            mSkillLevelImageList[i].gameObject.SetActive(false);
        }
        //1.获取当前角色卡牌的基础信息
       if(mPlayerCard.TempLate()==null)
        {
            mCardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mPlayerCard.TemplateUpgrade().mCardGroup);
        }
       else
        {
            mCardProto = mPlayerCard.TempLate();
        }
        
        //2.获取当前角色的卡牌升级数据
        if(mPlayerCard.TemplateUpgrade()==null)
        {
            if (getCurCardProtoType(mPlayerCard).hasOwnedCard())
            {
               
                mCardUpgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid);
            }
            else
            {
                for(int i=0;i< mCardUpgradeList.Count;i++)
                {
                    var upgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mCardUpgradeList[i].mPid);
                    if(upgradePrototype.mCardGroup==mPlayerCard.TemplateID())
                    {
                        mCardUpgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(upgradePrototype.mPid);
                        break;
                    }
                }
            }
        }
        else
        {
            mCardUpgradePrototype = mPlayerCard.TemplateUpgrade();
        }
        
       
        // The locked-style pass runs for every card: it sets icons, greys them and attaches the
        // press handlers. Owned cards get SetSkill(true) later, which removes the grey.
        // SetDetailsFromShape runs here so that mShapeProto is set before ShowCell or ShowDetails
        // use it.
        SetSkill(false);
        SetDetailsFromShape(mShapeIndex);

        #region 初始显示逻辑
        // Remove-then-add keeps one subscription across repeated activations. This subscription
        // comes before the early return, so shape changes also update the locked view.
        MessageController.Instance.RemoveNotification("CARD_CHANGE_SHAPE", ChangeCardShape);
        MessageController.Instance.AddNotification("CARD_CHANGE_SHAPE", ChangeCardShape);
     
        //未解锁英雄
        if (mCardData.IsIllustrated == false)
        {
            IllustratedInitial();
            return;
        }
        else
        {
            //角色没有持有的角色，那么根据卡牌组进行判断
            if (!getCurCardProtoType(mPlayerCard).hasOwnedCard())
            {
                // Looks up the card template by its template id.
                CardPrototype cardproto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(getCurCardProtoType(mPlayerCard).TemplateID());

                // A card that is not owned shows only its template level, with no cap.
                mLevel.text = "Lv " + cardproto.mLevel.ToString();
            }
            else
            {
                // For example, level 30 with mAdvanceLevelLimit 40 shows "Lv 30/40".
                mLevel.text ="Lv "+ getCurCardProtoType(mPlayerCard).Level() +"/"+ mCardUpgradePrototype.mAdvanceLevelLimit;
            }
                

            mCardInfo = mPlayerCard.Info();

            // Fetched again by Info().Pid and used for the star rows, the cap check and the grey
            // stars, separately from mCardUpgradePrototype.
            CardUpgradePrototype proto =
            PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(getCurCardProtoType(mPlayerCard).Info().Pid);

            // The top star row shows mAdvanceTimes stars.
            ShowQualityLevel(proto.mAdvanceTimes, false);


            SetSkill(true);
            // Below the cap, the upgrade button and cost group show. At or above the cap,
            // mIsRising == 2 shows the advance button, and any other value shows the max-level
            // image. For example, level 40 with cap 40 and mIsRising 2 shows the advance button.
            if (mPlayerCard.Info().Level >= proto.mAdvanceLevelLimit)
            {
                if(proto.mIsRising == 2)
                {
                    mButtonUpgrade.gameObject.SetActive(false);
                    mButtonAdvance.gameObject.SetActive(true);
                }
                else
                {
                    mButtonUpgrade.gameObject.SetActive(false);
                    mButtonAdvance.gameObject.SetActive(false);
                    mUpGradeGroupTrans.gameObject.SetActive(false);
                    mImageMaxLevel.gameObject.SetActive(true);
                }
                
            }
            else
            { 
                mImageMaxLevel.gameObject.SetActive(false);
                mUpGradeGroupTrans.gameObject.SetActive(true);
                mButtonUpgrade.gameObject.SetActive(true);
                mButtonAdvance.gameObject.SetActive(false);
            }
            // The cost row is looked up using the current level as its id. Entries 0 and 1 fill
            // the coin and resource texts, and CardUpgrade checks them in the same order.
            CardLevelUpPrototype nextLevel = PrototypeManager.GetInstance().
                GetPrototype<CardLevelUpPrototype>(getCurCardProtoType(mPlayerCard).Level());

           
            mTextCoin.text = Utilities.GetValueContent(nextLevel.mConsumeNum[0]);
            mTextRes.text = Utilities.GetValueContent(nextLevel.mConsumeNum[1]);

            // Lights the first mAdvanceNow grey stars; for example, 3 lights stars 0 to 2. The
            // loop only turns stars on and never off.
            for (int i = 0; i < mNowQualityGroup.Count; i++)
            {

                if (i >= proto.mAdvanceNow)
                {
                    break;
                }
                mNowQualityGroup[i].gameObject.SetActive(true);
            }


        }

        #endregion
        // Registered only on the owned-card path. OnHide removes these subscriptions.
        MessageController.Instance.RemoveNotification("CARD_UPGRADE", CardUpGrade);
        MessageController.Instance.AddNotification("CARD_UPGRADE", CardUpGrade);

        MessageController.Instance.RemoveNotification("CARD_BREACH", CardBreach);
        MessageController.Instance.AddNotification("CARD_BREACH", CardBreach);

        // A non-zero teaching id makes the panel send TEACHING_START once it is set up.
        if (PlayerSelf.Instance.mTeachingID != 0)
            MessageController.Instance.SendNotification("TEACHING_START", false, null);
    }

    /// <summary>
    /// A held left mouse button anywhere closes an open details popup. mIsHide stays false until
    /// the close animation's callback deactivates the popup.
    /// </summary>
    public override void OnUpdate()
    {
        base.OnUpdate();
        //设置拆解详情状态
        if (mIsShowDetails)
        {
            if (Input.GetMouseButton(0))
            {
                mIsHide = false;

                Utilities.PlayUICloseEffect(mPanelInformationDetails, () =>
                {
                    mPanelInformationDetails.gameObject.SetActive(false);
                    mIsHide = true;
                });
                mIsShowDetails = false;
            }
        }
    }

    /// <summary>
    /// Drops all three subscriptions so that hidden panels do not redraw. mShapeIndex is not reset,
    /// so the next activation uses the last shape.
    /// </summary>
    protected override void OnHide()
    {
        mIsHide = true;
        MessageController.Instance.RemoveNotification("CARD_UPGRADE", CardUpGrade);
        MessageController.Instance.RemoveNotification("CARD_BREACH", CardBreach);
        MessageController.Instance.RemoveNotification("CARD_CHANGE_SHAPE", ChangeCardShape);
        base.OnHide();
    }

    public override void Reset()
    {
        base.Reset();
    }

    /// <summary>
    /// With true, skills come from the upgrade prototype found by Info().Pid, and the code sets
    /// their level text and removes the grey. With false, skills come from the card template, and
    /// the code loads icons, greys them and hooks press and release. Index 0 of each list is
    /// skipped, so a list of up to five entries fits the four slots.
    /// </summary>
    private void SetSkill(bool isHas)
    {
        if(isHas)
        {
            CardUpgradePrototype upgradePrototype = PrototypeManager.GetInstance().
             GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid);
            // Changes only levels and colour; icons and handlers come from the earlier false pass.
            for (int i = 1; i < upgradePrototype.mSkillList.Count; i++)
            {
                SkillUpgradePrototype skillPrototype = PrototypeManager.GetInstance().
                    GetPrototype<SkillUpgradePrototype>(upgradePrototype.mSkillList[i]);
                mSkillButtonList[i - 1].gameObject.SetActive(true);
                mSkillLevelList[i - 1].text = skillPrototype.mLevel.ToString();
                mSkillLevelList[i - 1].gameObject.SetActive(true);
                mSkillLevelImageList[i - 1].gameObject.SetActive(true);

                Utilities.SetGray(mSkillButtonList[i - 1].image,false);
            }
        }
        else
        {            
            for (int i = 1; i < mCardProto.mSkillList.Count; i++)
            {
                SkillUpgradePrototype skillPrototype = PrototypeManager.GetInstance().
                    GetPrototype<SkillUpgradePrototype>(mCardProto.mSkillList[i]);
                // A missing sprite leaves the button's current image in place.
                Sprite tempSprite = null;
                tempSprite = ResourcesManager.LoadUISprite(skillPrototype.mIcon);
                if (tempSprite != null)
                    mSkillButtonList[i - 1].image.sprite = tempSprite;
                mSkillButtonList[i - 1].gameObject.SetActive(true);
                Utilities.SetGray(mSkillButtonList[i - 1].image, true);
                
                // The handlers are assigned with "=", which replaces the previous ones, so
                // repeated activations do not stack them.
                EventTriggerListener cellTrigger = EventTriggerListener.Get(mSkillButtonList[i - 1].gameObject);
                cellTrigger.onDown = Cell_Event_OnDown;
                cellTrigger.onUp = Cell_Event_OnUp;
            }
        }
        
    }

    /// <summary>
    /// Clamps both star rows at five; for example, mStars 7 shows 5 stars and mStars 3 shows 3. The
    /// method then hides the upgrade controls, shows the max-level image and writes the unscaled
    /// template stats over the shape-scaled values.
    /// </summary>
    private void IllustratedInitial()
    {
        if (mCardProto.mStars > 5)
        {
            ShowQualityLevel(5, false);
            ShowQualityLevel(5, true);
        }
        else
        {
            ShowQualityLevel(mCardProto.mStars, false);
            ShowQualityLevel(mCardProto.mStars, true);
        }

        mLevel.text ="Lv "+mCardProto.mLevel.ToString();
        mUpGradeGroupTrans.gameObject.SetActive(false);
        mImageMaxLevel.gameObject.SetActive(true);
        mButtonUpgrade.gameObject.SetActive(false);
        mButtonAdvance.gameObject.SetActive(false);

        mHpMax.text = mCardProto.mHp.ToString();
        mAttack.text = mCardProto.mAttack.ToString();
        mPhysicDefence.text = mCardProto.mDefence.ToString();
        mAttackDistance.text = mCardProto.mAttackDistance.ToString();
        mFightValue.text = mCardProto.mFightValue.ToString();
    }

    /// <summary>
    /// If either of the two consumed items is short (for example, 400 held when 500 are needed),
    /// the method shows a tip and sends nothing. Otherwise it requests the upgrade, and the panel
    /// redraws when a CARD_UPGRADE notification reaches CardUpGrade.
    /// </summary>
    private void CardUpgrade()
    {
        CardLevelUpPrototype nextLevel
                = PrototypeManager.GetInstance().GetPrototype<CardLevelUpPrototype>(getCurCardProtoType(mPlayerCard).Level());

        if (mItemModule.GetCanPileItemsCount(nextLevel.mConsumeItem[0]) < nextLevel.mConsumeNum[0] ||
            mItemModule.GetCanPileItemsCount(nextLevel.mConsumeItem[1]) < nextLevel.mConsumeNum[1])
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("yingxiongliebiao_033"));
            return;
        }
        mCardModule.ReqCardUpgrade(mPlayerCard.Info().Id);
    }

    private void CardAdvance()
    {
        // Opens the breach page with the current player card as its data.
        UIManager.ShowPage<CardBreachPanel>(mPlayerCard);
    }

    /// <summary>
    /// 根据形态设置显示属性
    /// </summary>
    /// <param name="index"></param>
    private void SetDetailsFromShape(int index)
    {
        // Records the index so that OnActive can reuse it. Each stat is multiplied by the shape's
        // percentage and truncated; for example, HP 333 with a shape mHp of 150 gives (int)499.5 =
        // 499. Locked cards read template fields; owned cards read properties 0, 1, 2 and 6.
        mShapeIndex = index;
        if (mCardData.IsIllustrated==false)
        {
          mShapeProto = PrototypeManager.GetInstance().GetPrototype<CardShapePrototype>(index);
            mHpMax.text = ((int)(mCardProto.mHp * SetMultiple(mShapeProto.mHp))).ToString();
            mAttack.text = ((int)(mCardProto.mAttack * SetMultiple(mShapeProto.mAtk))).ToString();
            mPhysicDefence.text = ((int)(mCardProto.mDefence * SetMultiple(mShapeProto.mDf))).ToString();
            mAttackDistance.text = ((int)(mCardProto.mAttackDistance * SetMultiple(mShapeProto.mAtkDistance))).ToString();
        }
        else
        {
            mShapeProto = PrototypeManager.GetInstance().GetPrototype<CardShapePrototype>(index);
            mHpMax.text = ((int)(getCurCardProtoType(mPlayerCard).Property(0).Value * SetMultiple(mShapeProto.mHp))).ToString();
            mAttack.text = ((int)(getCurCardProtoType(mPlayerCard).Property(1).Value * SetMultiple(mShapeProto.mAtk))).ToString();
            mPhysicDefence.text = ((int)(getCurCardProtoType(mPlayerCard).Property(2).Value * SetMultiple(mShapeProto.mDf))).ToString();
            mAttackDistance.text = ((int)(getCurCardProtoType(mPlayerCard).Property(6).Value * SetMultiple(mShapeProto.mAtkDistance))).ToString();
            mFightValue.text = getCurCardProtoType(mPlayerCard).FightValue().ToString();
        }
    }
   
    private void ShowDetails()
    {
        // Ignores clicks while the close animation runs, so the popup cannot reopen during it.
        if (mIsHide == false)
            return;

        mPanelInformationDetails.gameObject.SetActive(true);
        Utilities.PlayUIOpenEffect(mPanelInformationDetails, null);
        mIsShowDetails = true;
        // The stats use the same scaling as SetDetailsFromShape. Crit and dodge are divided by 100
        // and given a "%" sign, so a stored 1500 shows as 15%. Owned cards read properties 3, 4
        // and 7 for crit, dodge and move speed.
        if (mCardData.IsIllustrated==false)
        {
            mHpMaxDetails.text = ((int)(mCardProto.mHp * SetMultiple(mShapeProto.mHp))).ToString();
            mAttackDetails.text = ((int)(mCardProto.mAttack * SetMultiple(mShapeProto.mAtk))).ToString();
            mPhysicDefenceDetails.text = ((int)(mCardProto.mDefence * SetMultiple(mShapeProto.mDf))).ToString();
            mCritDetails.text = (mCardProto.mCrit / 100).ToString()+"%";
            mDodgeDetails.text = (mCardProto.mDodge / 100).ToString() + "%";
            mAttackDistanceDetails.text = ((int)(mCardProto.mAttackDistance * SetMultiple(mShapeProto.mAtkDistance))).ToString();
            mMoveSpeedDetails.text = ((int)(mCardProto.mMoveSpeed * SetMultiple(mShapeProto.mMoveSpeed))).ToString();
        }
        else
        {
            mHpMaxDetails.text = ((int)(getCurCardProtoType(mPlayerCard).Property(0).Value * SetMultiple(mShapeProto.mHp))).ToString();
            mAttackDetails.text = ((int)(getCurCardProtoType(mPlayerCard).Property(1).Value * SetMultiple(mShapeProto.mAtk))).ToString();
            mPhysicDefenceDetails.text = ((int)(getCurCardProtoType(mPlayerCard).Property(2).Value * SetMultiple(mShapeProto.mDf))).ToString();
            mCritDetails.text = (getCurCardProtoType(mPlayerCard).Property(3).Value / 100).ToString() + "%";
            mDodgeDetails.text = (getCurCardProtoType(mPlayerCard).Property(4).Value / 100).ToString() + "%";
            mAttackDistanceDetails.text = ((int)(getCurCardProtoType(mPlayerCard).Property(6).Value * SetMultiple(mShapeProto.mAtkDistance))).ToString();
            mMoveSpeedDetails.text = ((int)(getCurCardProtoType(mPlayerCard).Property(7).Value * SetMultiple(mShapeProto.mMoveSpeed))).ToString();
        }
    }
    /// <summary>
    ///根据CardShapePrototype 中的百分比数值换算倍率
    /// </summary>
    /// <returns></returns>
    private float SetMultiple(int multiple)
    {
        // Turns a percentage into a factor: 100 gives 1.0, 150 gives 1.5, and 0 gives 0, which
        // zeroes the stat.
        return multiple / 100.0f;
     }

    private void CardBreach(Notification handler)
    {
        // The content must be a CardInfo. The module's dictionary is updated first, so the
        // PlayerCard read back by id holds the new values before ShowCell and SetSkill redraw.
        AudioManager.Instance.PlayUIAudio(28, true, EUIAudioType.Source1);
        CardInfo cardInfo = (CardInfo)handler.Content;
        mCardInfo = cardInfo;
        mCardModule.UpdateCardFromDic(cardInfo);
        PlayerCard playerCard;
        mCardModule.mCardInfoDic.TryGetValue(cardInfo.Id, out playerCard);
        ShowCell(playerCard);
        SetSkill(true);
    }

    private void CardUpGrade(Notification handler)
    {
        // Follows the same update-then-redraw order as CardBreach, then plays an effect at a fixed
        // offset, scaled to 2.5 times the panel's x scale.
        AudioManager.Instance.PlayUIAudio(27, true, EUIAudioType.Source1);
        CardInfo cardInfo = (CardInfo)handler.Content;
        mCardInfo = cardInfo;
        mCardModule.UpdateCardFromDic(cardInfo);
        PlayerCard playerCard;
        mCardModule.mCardInfoDic.TryGetValue(cardInfo.Id, out playerCard);
        ShowCell(playerCard);

        Utilities.PlayUIEffect(900939, mTransform, new Vector3(-550f, -50, 0), mTransform.localScale.x * 2.5f, Quaternion.identity, false, RenderType.FRONT, 5);

        if (PlayerSelf.Instance.mTeachingID != 0)
            MessageController.Instance.SendNotification("TEACHING_START", false, null);
    }

    private void CardRising(Notification handler)
    {
        // Redraws from the module's stored card for this id, then forces the upgrade button on and
        // refreshes skill levels. Unlike the other handlers, it does not write the CardInfo into
        // the module first.
        CardInfo cardInfo = (CardInfo)handler.Content;
        PlayerCard playerCard;
        mCardModule.mCardInfoDic.TryGetValue(cardInfo.Id, out playerCard);
        ShowCell(playerCard);
        mButtonUpgrade.gameObject.SetActive(true);
        SetSkill(true);
    }

    private void ChangeCardShape(Notification handler)
    {
        // The notification content must be a boxed int holding the shape prototype id.
        int index = (int)handler.Content;
        SetDetailsFromShape(index);
    }


    public void ShowCell(PlayerCard card)
    {
       
        // Replaces the shown card and, for an owned card, refreshes the upgrade prototype that
        // supplies the cap in the level label.
        mPlayerCard = card;
        if (getCurCardProtoType(mPlayerCard).hasOwnedCard())
        {
            mCardUpgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid);
        }
        mLevel.text ="Lv "+card.Info().Level+'/'+ mCardUpgradePrototype.mAdvanceLevelLimit;
        if (card.Info().Level >= PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(card.Info().Pid).mAdvanceLevelLimit)
        {
            mButtonUpgrade.gameObject.SetActive(false);
            mButtonAdvance.gameObject.SetActive(true);
        }
        mFightValue.text = card.Info().FightValue.ToString();
        CardLevelUpPrototype nextLevel = PrototypeManager.GetInstance().
            GetPrototype<CardLevelUpPrototype>(getCurCardProtoType(card).Level());

        mTextCoin.text = Utilities.GetValueContent(nextLevel.mConsumeNum[0]);
        mTextRes.text = Utilities.GetValueContent(nextLevel.mConsumeNum[1]);

        // Reads the live card's stats and scales them by mShapeProto, which SetDetailsFromShape
        // must already have set.
        mHpMax.text = ((int)(card.Hp() * SetMultiple(mShapeProto.mHp))).ToString();
        mAttack.text = ((int)(card.Attack() * SetMultiple(mShapeProto.mAtk))).ToString();
        mPhysicDefence.text = ((int)(card.PhysicscDefence() * SetMultiple(mShapeProto.mDf))).ToString();
        mAttackDistance.text = ((int)(card.Property(6).Value * SetMultiple(mShapeProto.mAtkDistance))).ToString();

        CardUpgradePrototype proto =
            PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(getCurCardProtoType(card).Info().Pid);

        // As in OnActive, this lights stars only; stars lit earlier stay on.
        for (int i = 0; i < mNowQualityGroup.Count; i++)
        {
           
            if (i >= proto.mAdvanceNow)
            {
                break;
            }
            mNowQualityGroup[i].gameObject.SetActive(true);
        }
        // Uses the same cap rules as OnActive, except that below the cap it does not show the cost
        // group again or hide the max-level image.
        if (card.Info().Level >= proto.mAdvanceLevelLimit)
        {
            if (proto.mIsRising == 2)
            {
                mButtonUpgrade.gameObject.SetActive(false);
                mButtonAdvance.gameObject.SetActive(true);
            }
            else
            {
                mButtonUpgrade.gameObject.SetActive(false);
                mButtonAdvance.gameObject.SetActive(false);
                mUpGradeGroupTrans.gameObject.SetActive(false);
                mImageMaxLevel.gameObject.SetActive(true);
            }
        }
        else
        {
            
            mButtonUpgrade.gameObject.SetActive(true);
            mButtonAdvance.gameObject.SetActive(false);
        }
    }
    private void ShowQualityLevel( int qualitys,bool isNow)
    {

        // Lights the first qualitys images of the chosen row and hides the rest. For example, 3
        // with five images lights 0 to 2 and hides 3 and 4; a value of 0 or less hides the whole
        // row.
        int starsLeft = qualitys;

        int starCount = mQualityGroup.Count;



        //是否为当前显示等级
        if (isNow)
        {
            starCount = mNowQualityGroup.Count;
            for (int j = 0; j < starCount; j++)
            {
                Image starImage = mNowQualityGroup[j];

                if (starsLeft > 0)
                {
                    starImage.gameObject.SetActive(true);
                    starsLeft--;
                }
                else
                {
                    starImage.gameObject.SetActive(false);
                }

            }

            return;
        }

        for (int j = 0; j < starCount; j++)
        {

            Image starImage = mQualityGroup[j];



            if (starsLeft > 0)
            {
                starImage.gameObject.SetActive(true);
                starsLeft--;
            }
            else
            {
                starImage.gameObject.SetActive(false);
            }
        }
    }

    private void Cell_Event_OnDown(GameObject obj)
    {
        // Matches the pressed object to a slot by name, so the four button names must be distinct.
        // Slot i maps to skill entry i + 1.
        for (int i = 0; i < mSkillButtonList.Count; i++)
        {
            if (mSkillButtonList[i].gameObject.name == obj.name)
            {
                SkillUpgradePrototype skillPrototype;
                if (mCardData.IsIllustrated==false)
                {
                    skillPrototype = PrototypeManager.GetInstance().
                        GetPrototype<SkillUpgradePrototype>(mCardProto.mSkillList[i + 1]);
                }
                else
                {
                    // An owned card uses its live skill id when the card has one, and falls back
                    // to the template's skill otherwise.
                    if (mCardInfo.Skill.Count > i + 1)
                    {
                        skillPrototype = PrototypeManager.GetInstance().
                        GetPrototype<SkillUpgradePrototype>(mCardInfo.Skill[i + 1]);
                    }
                    else
                    {
                        skillPrototype = PrototypeManager.GetInstance().
                        GetPrototype<SkillUpgradePrototype>(mCardProto.mSkillList[i + 1]);
                    }
                }
             
                Sprite tempSprite = null;
                tempSprite = ResourcesManager.LoadUISprite(skillPrototype.mIcon);
                if (tempSprite != null)
                    mSkillTipImage.sprite = tempSprite;
                mSkillTipText.text = Utilities.GetLanguage(skillPrototype.mName);
                mSkillTipDesText.text = Utilities.GetLanguage(skillPrototype.mDes);
                mUnlockText.text =string.Format(Utilities.GetLanguage("yingxiongliebiao_043"),mCardProto.mUnlockSkill[i + 1]);
                // The unlock text is hidden once mAdvanceNow reaches the requirement; for example,
                // a requirement of 3 with mAdvanceNow 2 keeps it shown. The locked view always
                // shows it.
                if (mCardUpgradePrototype.mAdvanceNow >= mCardProto.mUnlockSkill[i + 1])
                {
                    mUnlockText.gameObject.SetActive(false);
                }
                else
                {
                    mUnlockText.gameObject.SetActive(true);
                }
                if (mCardData.IsIllustrated==false)
                {
                    mUnlockText.gameObject.SetActive(true);
                }
                break;
            }
        }
        // The tip panel opens even when no slot name matches.
        mSkillTipPanel.gameObject.SetActive(true);
    }

    private void Cell_Event_OnUp(GameObject obj)
    {
        mSkillTipPanel.gameObject.SetActive(false);
    }

}

/*
 * Shows a card's detail view: name, stars, type and quality sprites, fight value, lock and share
 * buttons, and up to five Spine forms. SetData fills the view from a PlayerCard, choosing between
 * owned-card data and template prototypes, and the IsIllustrated flag decides whether live or
 * prototype values are shown. OnActive and OnHide add and remove the lock-response and star-change
 * subscriptions as a pair. Selecting a form goes through SetSpine and SetBtn, which share mIndex
 * with the Change callback so the atk animation is followed by a looping standby. OnUpdate runs
 * frame-delay counters that rebuild layouts a couple of frames after text changes.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using System.Collections.Generic;
using ProtoMessage;
using Spine.Unity;
using GameFramework;

public class CardDetailPanel : BasePanel
{
    private Text cardName;
    private Image mTypeImage;
    private Image mQualityImage;
    private PlayerCard mPlayerCard;
    private Text mFightValue;
    private RectTransform mNameGroup;
    private CardPrototype mCardPrototype;
    private CardUpgradePrototype mCardUpgradePrototype;
    private CardOperationData mData;
    private CardModule mCardModule;

    private string mSpineUiName;


    private RectTransform[] mSpineRoots;


    private List<Image> mStarGroup = new List<Image>();

    private Transform[] mStateChildbtn;
    private Button[] mStatebtn;
    private Button mShareBtn;
    private Button mUnLockBtn;
    private Button mLockBtn;
    private Transform mLockGroup;


    private List<SkeletonGraphic> mSpineList = new List<SkeletonGraphic>();
    private GameObject[] mSpineGameobject;
    private const string SpineAtkName = "atk";
    private const string SpineStandName = "standby";
    private int mIndex;

    private Image mSkillImg;
    private Text mSkillLevel;

    private Transform mSkillGroup;
    private Transform mSkillTipPanel;
    private Image mSkillTipImage;
    private Text mSkillTipText;
    private Text mSkillTipDesText;
    private Text mUnlockText;

    /// <summary>
    /// A nonzero value starts a short frame countdown in OnUpdate, and the counter goes back to
    /// zero once the deferred layout work has run.
    /// </summary>
    private int mDelayShowSkill = 0;
    private int mDelayName = 0;



    /// <summary>
    /// Base scale for each of the five form slots; the final scale is this times 0.6, and times 1.5
    /// more for the selected form, so slot 0 gives 0.36 normally and 0.54 when selected.
    /// </summary>
    private float[] mScale_Q = new float[5] { 0.6f, 0.69f, 0.78f, 0.87f, 1.0f };
    private Image mCardImg;

    public CardDetailPanel(Transform parent) : base(parent, "CardUI/CardDetailPanel")
    {
    }

    protected override void OnAwake(object data = null)
    {
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();

        cardName = Utilities.GetChild<Text>(mTransform, "Text_cardName");
        mTypeImage = Utilities.GetChild<Image>(mTransform, "Image_type");
        mCardImg = Utilities.GetChild<Image>(mTransform, "Image_card_bg");
        mQualityImage = Utilities.GetChild<Image>(mTransform, "Image_quality");
        mFightValue = Utilities.GetChild<Text>(mTransform, "Text_fightValue");

        Utilities.GetChild(mTransform, "nameGroup", ref mNameGroup);

        // All five-slot arrays share one index, the form index used by CreateSpine, SetSpine and
        // SetBtn.
        mSpineRoots = new RectTransform[5];
        mStatebtn = new Button[5];
        mStateChildbtn = new Transform[5];
        mSpineGameobject = new GameObject[5];
        // The unlock button is wired to CardLock and the lock button to CardUnLock; both send the
        // same lock request.
        mUnLockBtn = Utilities.GetChild<Button>(mTransform, "Button_unLock", CardLock);
        mLockBtn = Utilities.GetChild<Button>(mTransform, "Button_lock", CardUnLock);
        mShareBtn = Utilities.GetChild<Button>(mTransform, "ShareBtnGroup", CardShare);
        mLockGroup = Utilities.GetChild<Transform>(mTransform, "LockBtnGroup");

        mStarGroup.Clear();
        // Collects star0, star1 and so on until the first missing name, so star numbering must
        // have no gaps; every star starts hidden.
        for (int i = 0; ; i++)
        {
            Image star = Utilities.GetChild<Image>(mTransform, "star" + i);
            if (star == null)
            {
                break;
            }
            star.gameObject.SetActive(false);
            mStarGroup.Add(star);
        }
        Utilities.GetChild(mTransform, "Button_skill", ref mSkillImg);
        Utilities.GetChild(mTransform, "Text_skill_level", ref mSkillLevel);
        Utilities.GetChild(mTransform, "SkillGroup", ref mSkillGroup);
        // The skill group and skill tip are hidden by scaling them to zero rather than
        // deactivating them.
        mSkillGroup.localScale = Vector3.zero;
        mSkillTipPanel = Utilities.GetChild<Transform>(mTransform, "Panel_skillTip");
        mSkillTipPanel.transform.localScale = Vector3.zero;
        mSkillTipImage = Utilities.GetChild<Image>(mTransform, "Image_skillTip");
        mSkillTipText = Utilities.GetChild<Text>(mTransform, "Text_skillTip");
        mSkillTipDesText = Utilities.GetChild<Text>(mTransform, "Text_skillTipDes");

    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);

        // Removing before adding leaves a single registration even if the panel is activated more
        // than once without being hidden.
        MessageController.Instance.RemoveNotification("CARD_LOCKCARD", ResCardLock);
        MessageController.Instance.AddNotification("CARD_LOCKCARD", ResCardLock);

        MessageController.Instance.RemoveNotification(CardModule.CARD_CHANGE_COMPLETE, CardStarChange);
        MessageController.Instance.AddNotification(CardModule.CARD_CHANGE_COMPLETE, CardStarChange);

    }
    public override void OnUpdate()
    {
        base.OnUpdate();

        // Trace: a counter set to 1 becomes 2 on the first update; on the second update it
        // resizes, is set to -1 and then incremented back to 0, which stops it.
        if (mDelayShowSkill != 0)
        {
            if (mDelayShowSkill >= 2)
            {
                // The tip panel keeps its width and takes the description text's height plus 140
                // as its own height.
                mSkillTipPanel.transform.rectTransform().sizeDelta = new Vector2(mSkillTipPanel.transform.rectTransform().sizeDelta.x, mSkillTipDesText.rectTransform().sizeDelta.y + 140f);
                mDelayShowSkill = -1;
            }
            mDelayShowSkill++;
        }

        if (mDelayName != 0)
        {
            if (mDelayName >= 2)
            {
                // The rebuild is deferred so the name group lays out after the new name text has
                // updated its size.
                LayoutRebuilder.ForceRebuildLayoutImmediate(mNameGroup);
                mDelayName = -1;
            }
            mDelayName++;
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("CARD_LOCKCARD", ResCardLock);

        MessageController.Instance.RemoveNotification(CardModule.CARD_CHANGE_COMPLETE, CardStarChange);

    }
    private void InitialLock()
    {
        // Lock buttons are only changed for an owned card with an entry in the lock dictionary;
        // otherwise they keep their previous state.
        if (mPlayerCard.hasOwnedCard() && PlayerSelf.Instance.mCardIsLockDic.ContainsKey(mPlayerCard.Info().Id))
        {
            mLockBtn.gameObject.SetActive(PlayerSelf.Instance.mCardIsLockDic[mPlayerCard.Info().Id]);
            mUnLockBtn.gameObject.SetActive(!PlayerSelf.Instance.mCardIsLockDic[mPlayerCard.Info().Id]);
        }
    }

    public void SetData(PlayerCard card, CardOperationData data)
    {
        mPlayerCard = card;
        mData = data;
        // An owned card with a nonzero id reads its upgrade prototype by Pid, then its card
        // prototype through the upgrade's card group.
        if (card.hasOwnedCard() && card.Info().Id != 0)
        {
            mCardUpgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(card.Info().Pid);
            cardName.text = Utilities.GetLanguage(mCardUpgradePrototype.mName);
            mCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mCardUpgradePrototype.mCardGroup);
            ShowStarLevel(card.Stars());
            if(PlayerSelf.Instance.mCardIsLockDic.ContainsKey(card.Info().Id))
            {
                if (PlayerSelf.Instance.mCardIsLockDic[card.Info().Id])
                {
                    mLockBtn.gameObject.SetActive(true);
                    mUnLockBtn.gameObject.SetActive(false);
                }
                else
                {
                    mLockBtn.gameObject.SetActive(false);
                    mUnLockBtn.gameObject.SetActive(true);
                }
            }
            
            // When IsIllustrated is false, the prototype's base stars replace the card's own star
            // count shown just above.
            if (!mData.IsIllustrated)
            {
                ShowStarLevel(mCardPrototype.mStars);
            }
        }
        else
        {
            // For a card that isn't owned, the upgrade template is preferred and the plain
            // template is used only when it is null.
            if (card.TemplateUpgrade() != null)
            {
                mCardUpgradePrototype = card.TemplateUpgrade();
                ShowStarLevel(mCardUpgradePrototype.mStars);
                cardName.text = Utilities.GetLanguage(mCardUpgradePrototype.mName);
                mCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mCardUpgradePrototype.mCardGroup);
            }
            else
            {
                CardPrototype cardTemplate = card.TempLate();
                cardName.text = Utilities.GetLanguage(cardTemplate.mName);
                ShowStarLevel(cardTemplate.mStars);
                mCardPrototype = cardTemplate;
            }
            if (!mData.IsIllustrated)
            {
                ShowStarLevel(mCardPrototype.mStars);
            }
        }
        // Schedules the name-group layout rebuild for the second OnUpdate from now.
        mDelayName = 1;
        // Builds the type sprite path from card type and quality, for example type 2 and quality 3
        // give "Card/card_type_2_3".
        mTypeImage.sprite = ResourcesManager.LoadUISprite(string.Concat("Card/card_type_", mCardPrototype.mCardType, "_", mCardPrototype.mQuality));
        Sprite temp = null;
        temp = ResourcesManager.LoadUISprite(mCardPrototype.mIcon);
        // The card image keeps its earlier sprite if the icon fails to load.
        if (temp != null)
        {
            mCardImg.sprite = temp;
        }
        temp = ResourcesManager.LoadUISprite(string.Concat("Card/card_quality_", mCardPrototype.mQuality));
        mQualityImage.sprite = temp;

        // When IsIllustrated is false, lock and share are hidden and the fight value comes from
        // the prototype instead of the player card.
        if (!mData.IsIllustrated)
        {
            mLockGroup.gameObject.SetActive(false);
            mShareBtn.gameObject.SetActive(false);
            mFightValue.text = mCardPrototype.mFightValue.ToString();
        }
        else
        {
            mFightValue.text = mPlayerCard.FightValue().ToString();
        }


        InitialLock();
    }


    private void CreateSpine(int index)
    {
        // The prefab path is "Prefab/UI/" plus the prototype's table resource name; each created
        // object is stored in its slot and its skeleton is appended to mSpineList.
        mSpineUiName = "Prefab/UI/" + mCardPrototype.mTable_res;

        GameObject spineObject = GameObjectManager.Instance.InstantiatePrefab(mSpineUiName);
        spineObject.name = mSpineUiName;
        spineObject.transform.rectTransform().SetParent(mSpineRoots[index], false);
        spineObject.transform.localScale = Vector3.one * mScale_Q[index] * 0.6f;
        spineObject.transform.localPosition = Vector3.zero;
        mSpineGameobject[index] = spineObject;
        if (spineObject != null)
        {
            SkeletonGraphic skeleton = Utilities.GetComponent<SkeletonGraphic>(spineObject);
            if (skeleton != null)
            {
                Utilities.ChangeSpineUISkin(skeleton, index, false);
            }
            // mSpineList is indexed by creation order while SetSpine indexes it by slot, so the
            // two line up only when forms are created in slot order starting at 0.
            mSpineList.Add(skeleton);
            // Slot 0 is the form selected at creation: it is broadcast with CARD_CHANGE_SHAPE,
            // brought to the front, enlarged, and plays atk once before Change switches it to
            // standby.
            if (index != 0)
            {
                Utilities.SetGray(skeleton, true);
                Utilities.SetGray(mStatebtn[index].GetComponent<Image>(),false);
                mStateChildbtn[index].localScale = Vector3.zero;
            }
            else
            {
                MessageController.Instance.SendNotification("CARD_CHANGE_SHAPE", true, 0);
                Utilities.ChangeSpineUISkin(skeleton, index, false);
                mSpineRoots[index].transform.SetAsLastSibling();
                spineObject.transform.localScale = Vector3.one * mScale_Q[index] * 0.6f * 1.5f;
                Utilities.SetGray(mStatebtn[index].GetComponent<Image>(), true);
                mStateChildbtn[index].localScale = Vector3.one;

                Spine.TrackEntry track = skeleton.AnimationState.SetAnimation(0, SpineAtkName, false);
                mIndex = index;
                track.Complete += Change;
            }
        }
    }

    private void Change(Spine.TrackEntry entry)
    {
        // Uses mIndex as it is when the animation completes, so the standby loop goes to the form
        // selected most recently.
        mSpineList[mIndex].AnimationState.SetAnimation(0, SpineStandName, true);
    }

    /// <summary>
    /// Shows the first stars images, then hides lower tiers: for 7 stars, slots 0 to 4 are hidden
    /// and slots 5 and 6 stay visible; for 12 stars, slots 0 to 8 are hidden and slots 9 to 11 stay
    /// visible.
    /// </summary>
    private void ShowStarLevel(int stars)
    {
        int starLevel = stars;
        int count = mStarGroup.Count;
        for (int i = 0; i < count; i++)
        {
            var star = mStarGroup[i];
            if (starLevel > 0)
            {
                star.gameObject.SetActive(true);
                starLevel--;
            }
            else
            {
                star.gameObject.SetActive(false);
            }
        }
        // Needs at least five star images when stars exceeds five, and at least nine when it
        // exceeds nine.
        if (stars > 5)
        {
            for(int i = 0; i < 5; i++)
            {
                mStarGroup[i].gameObject.SetActive(false);
            }

        }
        if (stars > 9)
        {
            for (int i = 5; i < 9; i++)
            {
                mStarGroup[i].gameObject.SetActive(false);
            }

        }
    }

    private void StateBtn()
    {
        // The form is chosen from the name of the currently selected UI object, "Button_0" to
        // "Button_4".
        GameObject btn = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (btn != null)
        {
            int index = -1;
            if (btn.name == "Button_0")
            {
                mSpineRoots[0].transform.SetAsLastSibling();
                index = 0;
                SetSpine(index);
            }
            else if (btn.name == "Button_1")
            {
                mSpineRoots[1].transform.SetAsLastSibling();
                index = 1;
                SetSpine(index);
            }
            else if (btn.name == "Button_2")
            {
                mSpineRoots[2].transform.SetAsLastSibling();
                index = 2;
                SetSpine(index);
            }
            else if (btn.name == "Button_3")
            {
                mSpineRoots[3].transform.SetAsLastSibling();
                index = 3;
                SetSpine(index);
            }
            else if (btn.name == "Button_4")
            {
                mSpineRoots[4].transform.SetAsLastSibling();
                index = 4;
                SetSpine(index);
            }
            // An unrecognised button name leaves index at -1, and -1 is still broadcast.
            MessageController.Instance.SendNotification("CARD_CHANGE_SHAPE", true, index);
        }
    }

    private void SetSpine(int index)
    {
        SetBtn(index);
        // Every created form is first reset to the unselected scale and SetGray true, then only
        // the chosen one gets its skin and the enlarged scale.
        for (int i = 0; i < mSpineList.Count; i++)
        {
            Utilities.SetGray(mSpineList[i], true);
            mSpineGameobject[i].transform.localScale = Vector3.one * mScale_Q[i] * 0.6f;
        }
        Utilities.ChangeSpineUISkin(mSpineList[index], index, false);
        mSpineGameobject[index].transform.localScale = Vector3.one * mScale_Q[index] * 0.6f * 1.5f;

        Spine.TrackEntry track = mSpineList[index].AnimationState.SetAnimation(0, SpineAtkName, false);
        mIndex = index;
        // A Complete handler is added to each new track entry, so Change runs once for each atk
        // animation that finishes.
        track.Complete += Change;
    }

    private void SetBtn(int index)
    {
        // SetGray gets false for every button and then true for the selected one; the child
        // markers are all scaled to zero except the selected one.
        for (int i = 0; i < mStatebtn.Length; i++)
        {
            int temp = i;
            Utilities.SetGray(mStatebtn[temp].GetComponent<Image>(), false);
        }
        Utilities.SetGray(mStatebtn[index].GetComponent<Image>(), true);

        for (int i = 0; i < 5; i++)
        {
            mStateChildbtn[i].localScale = Vector3.zero;
        }
        mStateChildbtn[index].localScale = Vector3.one;
    }

    private void CardUnLock()
    {
        mCardModule.ReqLockCard(mPlayerCard.Info().Id);
    }

    /// <summary>
    /// The lock dictionary entry is flipped only if it exists, but both buttons always swap
    /// visibility.
    /// </summary>
    private void ResCardLock(Notification handler)
    {
        if (PlayerSelf.Instance.mCardIsLockDic.ContainsKey(mPlayerCard.Info().Id))
        {
            PlayerSelf.Instance.mCardIsLockDic[mPlayerCard.Info().Id] = !PlayerSelf.Instance.mCardIsLockDic[mPlayerCard.Info().Id];
        }

        mLockBtn.gameObject.SetActive(!mLockBtn.gameObject.activeSelf);
        mUnLockBtn.gameObject.SetActive(!mUnLockBtn.gameObject.activeSelf);
    }

    private void CardLock()
    {
        mCardModule.ReqLockCard(mPlayerCard.Info().Id);
    }

    private void CardStarChange(Notification handler)
    {
        // Applies the star count from any CARD_CHANGE_COMPLETE payload without comparing its id to
        // the shown card.
        CardInfo info = (CardInfo)handler.Content;
        ShowStarLevel(info.Stars);
    }

    private void CardShare()
    {
        ContentNodeInfo info = new ContentNodeInfo();
        LinkCardInfo cardInfo = new LinkCardInfo();
        // The link carries the card's Pid, level, fight value and four fight properties, each
        // truncated to int by the casts.
        info.Type = (int)ContentNodeType.CARD_INFO;
        cardInfo.Id = mPlayerCard.Info().Pid;
        cardInfo.Lv = mPlayerCard.Level();
        cardInfo.AtkValue = mPlayerCard.FightValue();
        cardInfo.Hp = (int)mPlayerCard.Property(FIGHT_PROPERTY.FIGHT_HP);
        cardInfo.Atk = (int)mPlayerCard.Property(FIGHT_PROPERTY.FIGHT_AD);
        cardInfo.Df = (int)mPlayerCard.Property(FIGHT_PROPERTY.FIGHT_AP);
        cardInfo.AtkDis = (int)mPlayerCard.Property(FIGHT_PROPERTY.FIGHT_ARD);

        info.CardInfo = cardInfo;

        // Sent on the world channel, after which a localized confirmation tip is shown.
        ModuleManager.Instance.GetModule<ChatModule>().SendLinkMessage(info, EnumChannelType.World, -1, string.Empty);

        Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("yingxiongliebiao_029"));

    }

    public void UpDateFightValue(CardInfo info)
    {
        // Overwrites the fight value text whatever the IsIllustrated setting is.
        mFightValue.text = info.FightValue.ToString();
    }

}

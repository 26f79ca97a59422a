/*
 * Shows a before-and-after comparison once a card has gained a star. On wake it takes the upgraded
 * PlayerCard from data and collects the star images named "star0", "star1", and so on, and
 * "star_next0" and onward, hiding them all. On activation it reads the upgrade prototype at Pid -
 * 1 as the old state and the one at Pid as the new state, then fills in the level limit, growth
 * values, icons, skill icons and levels, and the stars. A press on the close image plays the close
 * effect, closes the page and sends CARE_STAR_COMPLETE with the card info.
 */
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class CardUpgradeSuccessPanel : BaseUI
{
    private Transform mCloseImage;

    private Image mImageIcon;
    private Image mImageNextIcon;

    private Image mImageSkill;
    private Image mImageNextSkill;

    private Text mTextSkillLevel;
    private Text mTextNewSkillLevel;

    private Text mTextLevel;
    private Text mTextHpGrowth;
    private Text mTextAttackGrowth;
    private Text mTextPhysicDefenceGrowth;

    private Text mTextNewLevel;
    private Text mTextNewHpGrowth;
    private Text mTextNewAttackGrowth;
    private Text mTextNewPhysicDefenceGrowth;

    private CardUpgradePrototype cardUpgradeData;
    private CardUpgradePrototype cardUpgradeNextData;

    private PlayerCard mPlayerCard;

    private List<Image> mStarGroup = new List<Image>();
    private List<Image> mNextStarGroup = new List<Image>();

    public CardUpgradeSuccessPanel()
        : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/CardUI/CardUpgradeSuccessPanel";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        // The page is opened with the upgraded card as data; its Pid already points at the new
        // upgrade record.
        mPlayerCard = data as PlayerCard;
        Debug.Log(mPlayerCard.Info());
        mCloseImage = Utilities.GetChild<Transform>(mTransform, "Image_close");
        mImageIcon = Utilities.GetChild<Image>(mTransform, "Image_icon");
        mImageNextIcon = Utilities.GetChild<Image>(mTransform, "Image_nextIcon");
        mImageSkill = Utilities.GetChild<Image>(mTransform, "Image_skill");
        mImageNextSkill = Utilities.GetChild<Image>(mTransform, "Image_nextSkill");
        mTextSkillLevel = Utilities.GetChild<Text>(mTransform, "Text_SkillLevel");
        mTextNewSkillLevel = Utilities.GetChild<Text>(mTransform, "Text_NewSkillLevel");
        mTextLevel = Utilities.GetChild<Text>(mTransform, "Text_level");
        mTextHpGrowth = Utilities.GetChild<Text>(mTransform, "Text_hpGrowth");
        mTextAttackGrowth = Utilities.GetChild<Text>(mTransform, "Text_attackGrowth");
        mTextPhysicDefenceGrowth = Utilities.GetChild<Text>(mTransform, "Text_physicDefenceGrowth");
        mTextNewLevel = Utilities.GetChild<Text>(mTransform, "Text_newLevel");
        mTextNewHpGrowth = Utilities.GetChild<Text>(mTransform, "Text_newHpGrowth");
        mTextNewAttackGrowth = Utilities.GetChild<Text>(mTransform, "Text_newAttackGrowth");
        mTextNewPhysicDefenceGrowth = Utilities.GetChild<Text>(mTransform, "Text_newPhysicDefenceGrowth");
        mStarGroup.Clear();
        int index = 0;
        // Star images are gathered by consecutive index until the first missing name, so the first
        // gap in the numbering ends the group.
        while (true)
        {
            Image starItem = Utilities.GetChild<Image>(mTransform, "star"+index);
            if (starItem == null)
            {
                break;
            }
            starItem.gameObject.SetActive(false);
            mStarGroup.Add(starItem);
            index++;
        }
        mNextStarGroup.Clear();
        index = 0;
        while (true)
        {
            Image starItem = Utilities.GetChild<Image>(mTransform, "star_next" + index);
            if (starItem == null)
            {
                break;
            }
            starItem.gameObject.SetActive(false);
            mNextStarGroup.Add(starItem);
            index++;
        }
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform, null);

        // The record one id below the current Pid is taken as the card's state before the upgrade.
        cardUpgradeData =PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid-1);
        mTextLevel.text = cardUpgradeData.mAdvanceLevelLimit.ToString();
        mTextHpGrowth.text = cardUpgradeData.mHpGrowth.ToString();
        mTextAttackGrowth.text = cardUpgradeData.mAttackGrowth.ToString();
        mTextPhysicDefenceGrowth.text = cardUpgradeData.mPhysicscDefenceGrowth.ToString();

        cardUpgradeNextData = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid);
        mTextNewLevel.text = cardUpgradeNextData.mAdvanceLevelLimit.ToString();
        mTextNewHpGrowth.text = cardUpgradeNextData.mHpGrowth.ToString();
        mTextNewAttackGrowth.text = cardUpgradeNextData.mAttackGrowth.ToString();
        mTextNewPhysicDefenceGrowth.text = cardUpgradeNextData.mPhysicscDefenceGrowth.ToString();

        CardPrototype cardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(cardUpgradeData.mCardGroup);
        CardPrototype cardNextProto =PrototypeManager.GetInstance().GetPrototype<CardPrototype>(cardUpgradeNextData.mCardGroup);

        mImageIcon.sprite = ResourcesManager.LoadUISprite(cardProto.mIcon);
        mImageNextIcon.sprite = ResourcesManager.LoadUISprite(cardProto.mIcon);

        // Both lookups use the new record's mSkillChange as the slot, so the old and new level of
        // the changed skill are shown side by side.
        SkillUpgradePrototype skillULProto =
            PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(cardUpgradeData.mSkillList[
                cardUpgradeNextData.mSkillChange]);
        SkillUpgradePrototype skillRLProto =
            PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(cardUpgradeNextData.mSkillList[
                cardUpgradeNextData.mSkillChange]);
        Sprite iconSprite = null;

        iconSprite = ResourcesManager.LoadUISprite(skillULProto.mIcon);
        // When a sprite fails to load, the image keeps whatever sprite it already had.
        if (iconSprite != null)
        {
            mImageSkill.sprite = iconSprite;
        }
        iconSprite = ResourcesManager.LoadUISprite(skillRLProto.mIcon);
        if (iconSprite != null)
        {
            mImageNextSkill.sprite = iconSprite;
        }
        mTextSkillLevel.text = skillULProto.mLevel.ToString();
        mTextNewSkillLevel.text = skillRLProto.mLevel.ToString();

        EventTriggerListener listener = EventTriggerListener.Get(mCloseImage.gameObject);
        // The page closes on press down, not on release.
        listener.onDown = Cell_Event_OnDown;

        // The old row shows one star fewer than the card has now.
        int mStarLevel = mPlayerCard.Stars();
        ShowStarLevel(mStarLevel-1,mStarGroup);
        ShowStarLevel(mStarLevel, mNextStarGroup);
    }

    /// <summary>
    /// Turns on the first `stars` images and hides the rest. It then hides the first five when
    /// stars exceed 5, and images 5 to 8 as well when stars exceed 9. With 7 stars, images 0 to 6
    /// turn on and 0 to 4 are hidden, which leaves 5 and 6 showing. With 11 stars, only 9 and 10
    /// remain. These passes need at least five, or nine, images in the group.
    /// </summary>
    private void ShowStarLevel(int stars,List<Image> starGroup,bool isGray=false)
    {
        int tempStarLevel = stars;
        for (int i = 0, mGroupCount = starGroup.Count; i < mGroupCount; i++)
        {
            var item = starGroup[i];

            if (tempStarLevel > 0)
            {
                item.gameObject.SetActive(true);
                Utilities.SetGray(item, isGray);
                tempStarLevel -= 1;
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
        if (stars > 5)
        {
            for (int i = 0; i < 5; i++)
            {
                starGroup[i].gameObject.SetActive(false);
            }
        }
        if (stars > 9)
        {
            for (int i = 5; i < 9; i++)
            {
                starGroup[i].gameObject.SetActive(false);
            }
        }
    }

    private void Cell_Event_OnDown(GameObject obj)
    {
        Utilities.PlayUICloseEffect(mTransform,
            () =>
            {
                UIManager.ClosePage(this);
                // The notification is sent after the page closes, carrying true and the upgraded
                // card's info.
                MessageController.Instance.SendNotification(CardModule.CARE_STAR_COMPLETE, true, mPlayerCard.Info());

            });
    }
}

/*
 * Shows the result of a card breach side by side: the old cap and stats come from the first card
 * in the page data and the new ones from the second. OnAwake unpacks that two-card list and caches
 * the widgets. OnActive fills the texts, shows the icon of a skill the new prototype adds, and
 * hooks the close image; pressing it plays the close effect and closes the page.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using System.Collections.Generic;

class CardBreachSuccessPanel : BaseUI
{
    Transform mCloseImage;
    Image mImageSkill;

    Text mTextLevel;
    Text mTextHpGrowth;
    Text mTextAttackGrowth;
    Text mTextPhysicDefenceGrowth;

    Text mTextNewLevel;
    Text mTextNewHpGrowth;
    Text mTextNewAttackGrowth;
    Text mTextNewPhysicDefenceGrowth;

    List<PlayerCard> mPlayerCardList;
    PlayerCard mPlayerCard;
    PlayerCard mLastPlayerCard;

    CardUpgradePrototype cardUpgradeData;
    CardUpgradePrototype cardUpgradeNextData;

    public CardBreachSuccessPanel() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/CardUI/CardBreachSuccessPanel";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        mPlayerCardList = new List<PlayerCard>();
        // The data must be the list built by CardBreachPanel, with the card before the breach at
        // index 0 and the card after it at index 1; with fewer than two entries both card fields
        // stay unset.
        mPlayerCardList = (List<PlayerCard>)data;

        if (mPlayerCardList.Count >= 2)
        {
            mLastPlayerCard = mPlayerCardList[0];
            mPlayerCard = mPlayerCardList[1];
        }

        mCloseImage = Utilities.GetChild<Transform>(mTransform, "Image_close");
        mImageSkill = Utilities.GetChild<Image>(mTransform, "Image_skill");

        mTextLevel = Utilities.GetChild<Text>(mTransform, "Text_level");
        mTextHpGrowth = Utilities.GetChild<Text>(mTransform, "Text_hpGrowth");
        mTextAttackGrowth = Utilities.GetChild<Text>(mTransform, "Text_attackGrowth");
        mTextPhysicDefenceGrowth = Utilities.GetChild<Text>(mTransform, "Text_physicDefenceGrowth");

        mTextNewLevel = Utilities.GetChild<Text>(mTransform, "Text_newLevel");
        mTextNewHpGrowth = Utilities.GetChild<Text>(mTransform, "Text_newHpGrowth");
        mTextNewAttackGrowth = Utilities.GetChild<Text>(mTransform, "Text_newAttackGrowth");
        mTextNewPhysicDefenceGrowth = Utilities.GetChild<Text>(mTransform, "Text_newPhysicDefenceGrowth");
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform, null);
        // Old column: the cap comes from the prototype of the old card's Pid, and the stats from
        // the old card itself.
        cardUpgradeData = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mLastPlayerCard.Info().Pid, true);

        mTextLevel.text = cardUpgradeData.mAdvanceLevelLimit.ToString();
        mTextHpGrowth.text = mLastPlayerCard.Hp().ToString();
        mTextAttackGrowth.text = mLastPlayerCard.Attack().ToString();
        mTextPhysicDefenceGrowth.text = mLastPlayerCard.PhysicscDefence().ToString();

        // New column: looked up by the new card's own Pid, whereas CardBreachPanel reaches the
        // same target through mAdvanceToCardID.
        cardUpgradeNextData = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mPlayerCard.Info().Pid, true);
        mTextNewLevel.text = cardUpgradeNextData.mAdvanceLevelLimit.ToString();
        mTextNewHpGrowth.text = cardUpgradeNextData.mHp.ToString();
        mTextNewAttackGrowth.text = cardUpgradeNextData.mAttack.ToString();
        mTextNewPhysicDefenceGrowth.text = cardUpgradeNextData.mPhysicscDefence.ToString();
        mImageSkill.gameObject.SetActive(false);

        // Same new-skill rule as the breach panel: a longer list on the new prototype shows the
        // icon of its last skill, but only if the sprite loads.
        if (cardUpgradeNextData.mSkillList.Count > cardUpgradeData.mSkillList.Count)
        {
            SkillUpgradePrototype sp = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(cardUpgradeNextData.mSkillList[cardUpgradeNextData.mSkillList.Count - 1], true);
            Sprite icon = null;

            icon = ResourcesManager.LoadUISprite(sp.mIcon);

            if (icon != null)
            {
                mImageSkill.sprite = icon;
                mImageSkill.gameObject.SetActive(true);
            }
        }

        // Assigning onDown replaces any earlier handler, so activating the page again still leaves
        // a single close handler.
        EventTriggerListener.Get(mCloseImage.gameObject).onDown = Cell_Event_OnDown;
    }

    void Cell_Event_OnDown(GameObject obj)
    {
        Utilities.PlayUICloseEffect(mTransform, delegate()
        {
            UIManager.ClosePage(this);
        });
    }
}

/*
 * Pop-up page that shows one card's head cell, name, stats and up to three skill slots. OnAwake
 * caches the child widgets and hides the slots. OnActive plays the open effect and then, if data
 * is set, reads it as a LinkCardInfo and fills the page through Initial and SetSkill. Pressing a
 * skill slot fills and shows a tip panel, whose height OnUpdate adjusts one update later;
 * releasing the slot hides the panel, and OnHide hides the slots again for the next card.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

public class SimpleCardInfoUI : BaseUI
{
    Transform mInfoGroup;
    LinkCardInfo mCardInfo;

    CardUpgradePrototype mCardUpgradeProto;
    CardPrototype mCardProto;
    HeadCell mHeadCell;
    Text mNameText;
    Text mFightValueText;
    Text mHpText;
    Text mAtkText;
    Text mPhysicDefenceText;
    Text mAttackDistanceText;

    Transform mSkillTipPanel;
    Image mSkillTipImage;
    Text mSkillTipText;
    Text mSkillTipDesText;
    List<Button> mSkillButtonList = new List<Button>();
    List<Image> mSkillIconList = new List<Image>();
    List<Text> mSkillLevelList = new List<Text>();
    List<Image> mSkillLevelImageList = new List<Image>();
    int mDelayShowSkill = 0;

    /// <summary>
    /// Registers the page as a PopUp in ForeverPop mode with no collider, sets its prefab path and
    /// asks for a blurred background.
    /// </summary>
    public SimpleCardInfoUI() : base(UIType.PopUp,UIMode.ForeverPop,UICollider.None)
    {
        uiPath = "Prefab/UI/CardUI/SimpleCardInfoUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        Utilities.GetChild(mTransform, "InfoGroup", ref mInfoGroup);
        // The info group stays at zero scale until the open effect has finished and data is
        // present.
        mInfoGroup.localScale = Vector3.zero;

        Utilities.GetChild<Button>(mTransform, "Button_Close", CloseBtn);

        Utilities.GetChild(mTransform, "HeroCell", ref mHeadCell);
        Utilities.GetChild(mTransform, "Text_name", ref mNameText);
        Utilities.GetChild(mTransform, "Text_fightValue", ref mFightValueText);
        Utilities.GetChild(mTransform, "Text_hpmax", ref mHpText);
        Utilities.GetChild(mTransform, "Text_attack", ref mAtkText);
        Utilities.GetChild(mTransform, "Text_physicDefence", ref mPhysicDefenceText);
        Utilities.GetChild(mTransform, "Text_attackDistance", ref mAttackDistanceText);
        
        mSkillTipPanel = Utilities.GetChild<Transform>(mTransform, "Panel_skillTip");
        // The tip panel is hidden by zero scale; Cell_Event_OnDown shows it and Cell_Event_OnUp
        // hides it again.
        mSkillTipPanel.transform.localScale = Vector3.zero;
        mSkillTipImage = Utilities.GetChild<Image>(mTransform, "Image_skillTip");
        mSkillTipText = Utilities.GetChild<Text>(mTransform, "Text_skillTip");
        mSkillTipDesText = Utilities.GetChild<Text>(mTransform, "Text_skillTipDes");

        // Children are named with suffixes 0 to 2, and the four lists stay index-aligned, so entry
        // i of each list belongs to the same slot.
        for (int i = 0;i<3;i++)
        {
            mSkillButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_skill_" + i));
            mSkillIconList.Add(Utilities.GetChild<Image>(mTransform, "Image_skill_" + i));
            mSkillLevelList.Add(Utilities.GetChild<Text>(mTransform, "Text_skill_" + i));
            mSkillLevelImageList.Add(Utilities.GetChild<Image>(mTransform, "Image_skillLevel_" + i));

            mSkillButtonList[i].gameObject.SetActive(false);
            mSkillLevelList[i].gameObject.SetActive(false);
            mSkillLevelImageList[i].gameObject.SetActive(false);
        }

    }

    protected override void OnActive()
    {
        Utilities.PlayUIOpenEffect(mTransform, () => 
        {
            // If data is null, the info group stays at zero scale and nothing is filled.
            if (data != null)
            {
                mInfoGroup.localScale = Vector3.one;
                mCardInfo = (LinkCardInfo)data;
                Initial();
            }
        });
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);
        // mDelayShowSkill is 0 when idle. Cell_Event_OnDown sets it to 1; the next update raises
        // it to 2, and the update after that resizes the panel, sets -1 and increments back to 0.
        // The description's size is therefore read one update after its text was set.
        if (mDelayShowSkill != 0)
        {
            if (mDelayShowSkill >= 2)
            {
                // Width is kept and height becomes description height plus 140; for example, a
                // 60-high description gives a 200-high panel.
                mSkillTipPanel.transform.rectTransform().sizeDelta = new Vector2(mSkillTipPanel.transform.rectTransform().sizeDelta.x, mSkillTipDesText.rectTransform().sizeDelta.y + 140);
                mDelayShowSkill = -1;
            }
            mDelayShowSkill++;
        }
    }

    protected override void OnHide()
    {
        // These lists are filled only in OnAwake, so they are kept; the slots are hidden again for
        // the next card.
        for (int i = 0; i < mSkillButtonList.Count; i++)
        {
            mSkillButtonList[i].gameObject.SetActive(false);
            mSkillLevelList[i].gameObject.SetActive(false);
            mSkillLevelImageList[i].gameObject.SetActive(false);
        }
    }

    private void Initial()
    {
        // The upgrade prototype is found by the card id, and its mCardGroup selects the base
        // CardPrototype that supplies the name and the skill list.
        mCardUpgradeProto = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mCardInfo.Id, true);
        mCardProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mCardUpgradeProto.mCardGroup, true);

        // A throwaway PlayerCard with the prototype's stars and the linked card's level is built
        // only so the head cell can render it.
        CardInfo cardInfo = new CardInfo();
        cardInfo.Stars = mCardUpgradeProto.mStars;
        cardInfo.Level = mCardInfo.Lv;
        PlayerCard playerCard=new PlayerCard(mCardUpgradeProto);
        playerCard.SetCardInfo(cardInfo);
        mHeadCell.SetData(playerCard, false, true, ECareerTypeID.ALL);
        
        mNameText.text = Utilities.GetLanguage(mCardProto.mName);
        // The shown stats come straight from the LinkCardInfo; they are not computed from
        // prototypes.
        mFightValueText.text = mCardInfo.AtkValue.ToString();
        mHpText.text = mCardInfo.Hp.ToString();
        mAtkText.text = mCardInfo.Atk.ToString();
        mPhysicDefenceText.text = mCardInfo.Df.ToString();
        mAttackDistanceText.text = mCardInfo.AtkDis.ToString();

        SetSkill();
    }

    private void SetSkill()
    {
        /// 技能图标
        int index = 0;
        SkillUpgradePrototype skillProto = null;
        Sprite sprite = null;
        // Skills whose type is attack take no slot, and the rest fill slots in order. For example,
        // a list of [attack, active, passive] puts active in slot 0 and passive in slot 1.
        for (int i = 0; i < mCardProto.mSkillList.Count; i++)
        {
            skillProto = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(mCardProto.mSkillList[i], true);
            /// 主动技能类型不为0
            if (skillProto.mType != (int)EnumSkillType.attack)
            {
                sprite = ResourcesManager.LoadUISprite(skillProto.mIcon);
                if (sprite != null)
                {
                    mSkillButtonList[index].image.sprite = sprite;
                }
                // Active skills get the skill_frame border, and every other non-attack type gets
                // skill_frame_1.
                sprite = ResourcesManager.LoadUISprite(skillProto.mType == (int)EnumSkillType.active ? "SkillIcon/skill_frame" : "SkillIcon/skill_frame_1");
                if (sprite != null)
                {
                    mSkillIconList[index].sprite = sprite;
                    mSkillIconList[index].SetNativeSize();
                }

                mSkillButtonList[index].gameObject.SetActive(true);

                EventTriggerListener listener = EventTriggerListener.Get(mSkillButtonList[index].gameObject);
                // Plain assignment replaces any handler set by an earlier card, so handlers do not
                // pile up across openings.
                listener.onDown = Cell_Event_OnDown;
                listener.onUp = Cell_Event_OnUp;
                index++;
            }
        }

        /// 技能等级
        index = 0;
        // This pass uses the same list and the same filter as the first one, so index lands on the
        // same slots; it sets the level text and shows the level widgets.
        for (int i = 0; i < mCardProto.mSkillList.Count; i++)
        {
            skillProto = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(mCardProto.mSkillList[i], true);
            /// 主动技能类型不为0
            if (skillProto.mType != (int)EnumSkillType.attack)
            {
                mSkillButtonList[index].gameObject.SetActive(true);

                mSkillLevelList[index].text = skillProto.mLevel.ToString();
                mSkillLevelList[index].gameObject.SetActive(true);
                mSkillLevelImageList[index].gameObject.SetActive(true);
                index++;
            }
        }
    }

    /// <summary>
    /// Finds the pressed slot by GameObject name, then walks the skills in SetSkillSort order,
    /// counting non-attack ones until it reaches that slot's position, and fills the tip with that
    /// skill's icon, name and description.
    /// </summary>
    void Cell_Event_OnDown(GameObject obj)
    {
        int index = 0;
        for (int i = 0; i < mSkillButtonList.Count; i++)
        {
            if (mSkillButtonList[i].gameObject.name == obj.name)
            {
                List<int> skillList = new List<int>();
                skillList.AddRange(mCardProto.mSkillList);
                List<int> sortSkillList = new List<int>();
                sortSkillList.AddRange(SetSkillSort(skillList));
                SkillUpgradePrototype skillProto = null;
                for (int j = 0; j < sortSkillList.Count; j++)
                {
                    skillProto = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(sortSkillList[j], true);
                    if (skillProto.mType != (int)EnumSkillType.attack)
                    {
                        if (index == i)
                        {
                            Sprite sprite = null;
                            sprite = ResourcesManager.LoadUISprite(skillProto.mIcon);
                            if (sprite != null)
                            {
                                mSkillTipImage.sprite = sprite;
                            }

                            mSkillTipText.text = Utilities.GetLanguage(skillProto.mName);
                            mSkillTipDesText.text = Utilities.GetLanguage(skillProto.mDes);
                            break;
                        }
                        index++;
                    }
                }
                break;
            }
        }
        // The panel is shown even when no slot name matched; in that case it keeps its previous
        // contents.
        mSkillTipPanel.transform.localScale = Vector3.one;
        // Starts the delayed resize carried out in OnUpdate.
        mDelayShowSkill = 1;
    }

    void Cell_Event_OnUp(GameObject obj)
    {
        mSkillTipPanel.transform.localScale = Vector3.zero;
    }

    /// <summary>
    /// For each skill of the card, in card order, appends the first entry of skillList with the
    /// same mGroupID. When skillList is a copy of the card's own list with distinct groups, the
    /// result equals that list. If two card skills share a group, the first matching entry is
    /// appended twice.
    /// </summary>
    List<int> SetSkillSort(List<int> skillList)
    {
        List<int> tempList = new List<int>();
        SkillUpgradePrototype cardSkillProto = null;
        SkillUpgradePrototype candidateSkillProto = null;
        for (int i = 0; i < mCardProto.mSkillList.Count; i++)
        {
            for (int j = 0; j < skillList.Count; j++)
            {
                // Both prototypes are looked up again for every pair, so each call does a number
                // of lookups that grows with the square of the skill count.
                cardSkillProto = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(mCardProto.mSkillList[i], true);
                candidateSkillProto = PrototypeManager.GetInstance().GetPrototype<SkillUpgradePrototype>(skillList[j], true);
                if (cardSkillProto.mGroupID == candidateSkillProto.mGroupID)
                {
                    tempList.Add(skillList[j]);
                    break;
                }
            }
        }
        return tempList;
    }

    void CloseBtn()
    {
        // The close effect finishes before UIManager removes the page.
        Utilities.PlayUICloseEffect(mTransform, () => 
        {
            UIManager.ClosePage(this);
        });
    }
}

/*
[Prefab]: Assets/Product/UI/UI_Cell/Item_heroCell_innerSide.prefab
[Script]: HeroCell_herobag
*/

using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

//系统-背包-内侧栏头像框
public class HeroCell_herobag : MonoBehaviour
{
    /// <summary>
    /// Callback type. It is run with the cell's current card on a click made while an object is
    /// selected.
    /// </summary>
    public delegate void HeroCellAction(PlayerCard data);
    
    private HeadCell mHeadCell;
    
    private Text mLevel = null;
    
    private Image mIcon = null;

    /// <summary>
    /// Only handed to CardOperationUI. While it is null, a click never opens that page.
    /// </summary>
    private System.Collections.Generic.List<int> mCurBagItemIndexList;

    private int mIndex;

    private Image mFormationImage;

    private Text mFormationText;

    private PlayerCard mPlayerCard;
    
    private CardModule mCardModule;
    
    private HeroCellAction mAction = null;
    
    private CardPrototype mCardPrototype;
    
    private bool mHas = true;

    void Awake()
    {    

        mHeadCell = Utilities.GetComponent<HeadCell>(this.gameObject);
        mLevel = Utilities.GetChild<Text>(this.transform, "Text_level");
        mIcon = Utilities.GetChild<Image>(this.transform, "Image_icon");
        mFormationText = Utilities.GetChild<Text>(this.transform, "Text_formation");
        // The formation label and its backdrop start hidden. SetFormation shows them when the card
        // is in a formation.
        mFormationText.transform.localScale = Vector3.zero;
        mFormationImage = Utilities.GetChild<Image>(this.transform, "Image_formation");
        mFormationImage.transform.localScale = Vector3.zero;

        mCardModule = ModuleManager.Instance.GetModule<CardModule>();

        gameObject.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(OnClick);
        gameObject.GetComponent<UnityEngine.UI.Button>().enabled = true;
    }

    private void OnDisable()
    {
        // Re-enabled cells ignore clicks until SetData passes a new callback.
        mAction = null;
    }

    //为特殊Cell单独定制
    public void SetData(PlayerCard card, bool has, HeroCellAction cell = null, System.Collections.Generic.List<int> curBagItemIndexList = null, int index = 0, bool isHave = false, bool isHeadIcon = false, ECareerTypeID formationType = ECareerTypeID.ALL)
    {
        mPlayerCard = card;

        mHas = has;

        mHeadCell.SetData(mPlayerCard, false, isHeadIcon, formationType);

        // SetLevel, SetCardIsHave and SetFormation all read mPlayerCard, so the assignment above
        // must come before them.
        SetLevel(has);

        SetCardIsHave(isHave);

        SetFormation(formationType);

        // Null arguments keep whatever the previous SetData call set; the index is always taken.
        if (cell != null)
        {
            mAction = cell;
        }

        if (curBagItemIndexList != null)
        {
            mCurBagItemIndexList = curBagItemIndexList;
        }

        mIndex = index;
    }

    /// <summary>
    /// Example: with has false and a template level of 5 the label reads "Lv.5". With has true it
    /// reads "Lv." plus the card's own level. The prototype is refreshed only when the card has a
    /// template.
    /// </summary>
    private void SetLevel(bool has)
    {
        if (mLevel != null)
        {
            if (mPlayerCard.TempLate() != null)
            {
                mCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mPlayerCard.TemplateID());
            }
            
            if (!has)
            {
                mLevel.text = "Lv." + mCardPrototype.mLevel;    
            }
            else
            {
                mLevel.text = "Lv." + mPlayerCard.Level();
            }
        }
    }

    private void SetCardIsHave(bool isHave)
    {
        // The icon is grey only when the card is owned neither as a full card nor as a simple
        // card, and the caller did not pass isHave as true.
        if (!mPlayerCard.hasOwnedCard() && !mPlayerCard.hasOwnedSimpleCard() && !isHave)
        {
            Utilities.SetGray(mIcon, true);
        }
        else
        {
            Utilities.SetGray(mIcon, false);
        }
    }

    private void SetFormation(ECareerTypeID formationType)
    {
        if (mFormationText != null)
        {
            // Any type other than ALL, including the assist types, shows the same "already
            // deployed" label.
            if (formationType != ECareerTypeID.ALL)
            {
                mFormationText.text = Utilities.GetLanguage("yingxiongliebiao_050"); //已上阵
                mFormationText.transform.localScale = Vector3.one;
                mFormationImage.transform.localScale = Vector3.one;
            }
            else 
            {
                mFormationText.transform.localScale = Vector3.zero;
                mFormationImage.transform.localScale = Vector3.zero;
            }

        }
    }

    //显示指定的头像灰图，图集除了灰度值别的信息不变
    public void SetHeroIcon(bool isSetGray)
    {
        Utilities.SetGray(mIcon, isSetGray);
    }

    private void OnClick()
    {
        // When no object is selected, both the callback and the page are skipped.
        GameObject target = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;

        CardOperationData data = new CardOperationData();
        data.playerCard = mPlayerCard;
        data.IsIllustrated = mHas;

        if (target != null)
        {
            Summon();
        }

        if (mCurBagItemIndexList == null)
            return;

        // In selectInstance bag mode a click stops after the callback, so no operation page opens.
        if (mCardModule.mCardBagType == (int)CardBagType.selectInstance)
            return;

        if (mCurBagItemIndexList.Count != 0)
        {
            data.CurBagItemIndexList = mCurBagItemIndexList;
        }

        if (mIndex != 0)
        {
            // An index of 0 is treated as no index and is not copied into the page data.
            data.index = mIndex;
        }

        if (target != null)
        {
            UIManager.ShowPage<CardOperationUI>(data);
        }
    }

    private void Summon()
    {
        if (mAction != null)
        {
            mAction(mPlayerCard);
        }
    }

}

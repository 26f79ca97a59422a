/*
[Prefab]: Assets/Product/UI/UI_Cell/Item_HeroCell.prefab
[Script]: HeroCell
*/
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;


/// <summary>
/// A hero portrait cell. SetData caches the card and its click settings. A click runs the stored
/// callback and can open CardOperationUI with the card, the bag index list and the index.
/// </summary>
public class HeroCell : MonoBehaviour
{
    /// <summary>
    /// Callback type. It is run with the cell's current card when a click happens while the event
    /// system has a selected object.
    /// </summary>
    public delegate void HeroCellAction(PlayerCard data);
	
	public static HeroCell Instance = null;
	
	private HeadCell mHeadCell;
	
	/// <summary>
	/// Kept from a non-null SetData argument and only passed on to CardOperationUI. While it is
	/// null, a click never opens that page.
	/// </summary>
	private System.Collections.Generic.List<int> mCurBagItemIndexList;
	
	private int mIndex;
	
	private Text mLevel = null;
	
	private Image mIcon = null;
	
	private Image mLockMaskImage = null;
	
	private Image mLockImage = null;
	
	private PlayerCard mPlayerCard;
	
	private CardModule mCardModule;
	
	private HeroCellAction mAction = null;
	
	private CardPrototype mCardPrototype;
	
	/// <summary>
	/// Passed to CardOperationUI as IsIllustrated. False also makes SetData show the template's
	/// level instead of the card's level.
	/// </summary>
	private bool mHas = true;
	
	// Use this for initialization
    void Awake()
    {    
        // Both lock overlays start hidden by zero scale rather than by deactivation, and nothing
        // in this class scales them back up.
        mLockMaskImage = Utilities.GetChild<Image>(this.transform, "Image_lockMask");
        if (mLockMaskImage != null)
        {
            mLockMaskImage.transform.localScale = Vector3.zero;
        }

        mLockImage = Utilities.GetChild<Image>(this.transform, "Image_lock");
        if (mLockImage != null)
        {
            mLockImage.transform.localScale = Vector3.zero;
        }

        mHeadCell = Utilities.GetComponent<HeadCell>(this.gameObject);
		mLevel = Utilities.GetChild<Text>(this.transform, "Text_level");
		mIcon = Utilities.GetChild<Image>(this.transform, "Image_icon");
		
		// Fetched once here. OnClick then reads the module's card bag type as it is at click time.
		mCardModule = ModuleManager.Instance.GetModule<CardModule>();
		
		gameObject.GetComponent<UnityEngine.UI.Button>().onClick.AddListener(OnClick);
		gameObject.GetComponent<UnityEngine.UI.Button>().enabled = true;
	}
	
	private void OnDisable()
	{
		// Dropping the callback on disable means a re-enabled cell does nothing on click until
		// SetData passes a callback again.
		mAction = null;
	}
	
	//为特殊Cell单独定制
	public void SetData(PlayerCard card, bool has = true, HeroCellAction cell = null, System.Collections.Generic.List<int> curBagItemIndexList = null, int index = 0, bool isHave = false, bool isHeadIcon = false, ECareerTypeID formationType = ECareerTypeID.ALL, bool showHelpMask = false)
	{
        mPlayerCard = card;

        // Assist (helper) slots show the help mask over the portrait.
        Image helpMask = Utilities.GetChild<Image>(this.transform, "Image_mask");
        if (helpMask != null)
            helpMask.gameObject.SetActive(showHelpMask);
		
        mHas = has;
		
        // Portrait drawing goes to HeadCell, which also gets the formation type. This cell itself
        // only handles the level, the help mask and the click data.
        mHeadCell.SetData(mPlayerCard, false, isHeadIcon, formationType);
		
		if (mLevel != null)
		{
			mLevel.text = card.Level().ToString();
			mLevel.transform.localScale = Vector3.one;
		}

        if (card.TempLate() != null)
        {
            // The prototype is refreshed only when the card has a template. Otherwise the one
            // stored by an earlier SetData stays in mCardPrototype.
            mCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(card.TemplateID());
        }

        if (!has)//卡牌数据不存在设置模板等级用于显示等级
        {
            // Example: a card that is not owned shows the prototype's mLevel instead of
            // card.Level().
            mLevel.text = mCardPrototype.mLevel.ToString();
        }

        // A null callback or null list leaves the earlier value in place, so these settings carry
        // over between SetData calls; the index is always taken.
        if (cell != null)
		{
			mAction = cell;
		}
		
		if (curBagItemIndexList != null)
		{
			mCurBagItemIndexList = curBagItemIndexList;
		}
		
		// OnClick treats an index of 0 as no index and does not copy it into the page data.
		mIndex = index;
    }
	
	//显示指定的头像灰图，图集除了灰度值别的信息不变
	public void SetHeroIcon(bool isSetGray)
	{
		Utilities.SetGray(mIcon, isSetGray);
	}
	
	public void RefreshHeadCell(int cardID)
	{
		
	}

    private void OnClick()
    {
        // When no object is selected, both the callback and the page are skipped, though the list
        // and index checks still run.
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
			
		// In selectInstance bag mode a click only runs the callback, and no operation page opens.
		if (mCardModule.mCardBagType == (int)CardBagType.selectInstance)
			return;
		
		// An empty list is not copied, so the page data keeps its own default list.
		if (mCurBagItemIndexList.Count != 0)
		{
			data.CurBagItemIndexList = mCurBagItemIndexList;
		}

		if (mIndex != 0)
		{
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

/*
 * Shows a tooltip for one equipment item: its icon, name, description with one stat, set bonus
 * lines, and the action buttons allowed by the item's use types and by the screen that opened it.
 * The constructor parents the prefab and runs Awake, which finds the child widgets. OnActive
 * copies the fields of a Parma and calls UpdatePanel, which fills the texts, set lines and buttons
 * and then forces a layout rebuild. BtnCallBack dispatches on the name of the pressed object to
 * open another page or send a notification, then ClosePanel plays the close effect. mIsHide blocks
 * further presses until that effect ends, and OnHide turns the action buttons off before the next
 * showing.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine.EventSystems;
using DG.Tweening;
using PELROZO;

public class EquipTipsPanel : BasePanel
{
    ItemCell mItemCell;//物品图标
    Text mItemName;//物品名称
    Text mDes;//描述
    Text mDesFuc;//加成

    Text tipText;

    Text suitNameText;
    Text attribute1Text;
    Text attribute2Text;
    Text attribute3Text;
    List<Text> mAttributeTextList = new List<Text>();

    RectTransform btnGroupItem;//按钮组

    Button sellBtn;//售卖按钮
    Button replaceBtn;//替换按钮
    Button putOnBtn;//穿戴按钮
    Button unfixBtn;//卸下按钮
    Button backBtn;
    RectTransform myRectTransform;
    ContentSizeFitter contentSizeFitter;

    /// <summary>
    /// When true, the Replace button sends the replace notification directly instead of opening the
    /// equipment bag.
    /// </summary>
    bool mIsReplace = false;//是否替换操作
    /// <summary>
    /// True while presses are accepted; ClosePanel sets it false until the close effect has
    /// finished.
    /// </summary>
    bool mIsHide = true;
    ItemPrototype mItemPrototype;
    GoodsItem mGoodsItem;
    /// <summary>
    /// Maps a set id to the number of attribute lines to colour for that set.
    /// </summary>
    Dictionary<int, int> mSuit = new Dictionary<int, int>();
    List<long> mChooseEquipIdList;
    int mChoosePid;

    TipsOpenByUIType uiType;
    GoodsItem mGoodsItemRestore;
    bool isCompare;
    /// <summary>
    /// Attribute names by position, split on commas in OnAwake; entry j names the bonus at
    /// suitProto.mSuit[j].
    /// </summary>
    string[] suitAttributeName = new string[0];
    public EquipTipsPanel(Transform parentTransform)
        : base("BagUI/EquipTipsUI")
    {
        // If the prefab gives no gameObject, Awake is not run and no widgets are found.
        if (gameObject != null)
        {
            gameObject.transform.SetParent(parentTransform);
            Awake(gameObject);
        }
    }

    protected override void OnAwake(object data = null)
    {
        mItemCell = Utilities.GetChild<ItemCell>(mTransform, "ItemCell");

        mItemName = Utilities.GetChild<Text>(mTransform, "Text_name");
        mDes = Utilities.GetChild<Text>(mTransform, "Text_title");
        mDesFuc = Utilities.GetChild<Text>(mTransform, "Text_miaoshu");
        tipText = Utilities.GetChild<Text>(mTransform, "Text_sale");

        suitNameText = Utilities.GetChild<Text>(mTransform, "Text_suitname");
        
        attribute1Text = Utilities.GetChild<Text>(mTransform, "Text_attribute1");
        attribute2Text = Utilities.GetChild<Text>(mTransform, "Text_attribute2");
        attribute3Text = Utilities.GetChild<Text>(mTransform, "Text_attribute3");
        mAttributeTextList.Add(attribute1Text);
        mAttributeTextList.Add(attribute2Text);
        mAttributeTextList.Add(attribute3Text);

        btnGroupItem = Utilities.GetChild<RectTransform>(mTransform, "ButtonGoup_Item");
        sellBtn = Utilities.GetChild<Button>(mTransform, "ButtonGoup_Item/Button_Sell", BtnCallBack);
        replaceBtn = Utilities.GetChild<Button>(mTransform, "ButtonGoup_Item/Button_Repalce", BtnCallBack);
        putOnBtn = Utilities.GetChild<Button>(mTransform, "ButtonGoup_Item/Button_PutOn", BtnCallBack);
        unfixBtn = Utilities.GetChild<Button>(mTransform, "ButtonGoup_Item/Button_Unfix", BtnCallBack);

        backBtn = Utilities.GetChild<Button>(mTransform, "BackImage", BtnCallBack);

        myRectTransform = Utilities.GetComponent<RectTransform>(mTransform.gameObject);
        contentSizeFitter = Utilities.GetComponent<ContentSizeFitter>(mTransform.gameObject);
        suitAttributeName = PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(16, true).mParam.Split(',');
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(this.mTransform);

        // data must be a Parma; another type makes the cast throw, and null fails on the next
        // line.
        Parma parms = (Parma)data;
        mItemPrototype = parms.mData;
        mGoodsItem = parms.mGoodsItem;
        uiType = parms.openUIType;
        mGoodsItemRestore = parms.mGoodsItemRestore;
        isCompare = parms.isCompare;
        mSuit = parms.mSuit;
        mChooseEquipIdList = parms.mChooseEquipIdList;
        mChoosePid = parms.mChoosePid;
        UpdatePanel(mGoodsItem);
    }
    protected override void OnHide()
    {
        base.OnHide();
        hideAllButton();
    }

    private void UpdatePanel(GoodsItem goodsItem)
    {
        mItemCell.SetData(mItemPrototype,0,goodsItem.Id);

        mItemName.text = Item.GetNameWithColor(mItemPrototype.mPid); 
        mDes.text = Utilities.GetLanguage(mItemPrototype.mDesc);

        int num = 0;
        // Weapons and shoes show attack; every other part type shows HP. The value fills {0} of
        // the function text.
        if (mItemPrototype.mPartType == (int)EEquipmentType.WEAPON || mItemPrototype.mPartType == (int)EEquipmentType.SHOES)
        {
            num = mItemPrototype.mAtk;
        }
        else
        {
            num = mItemPrototype.mHp;
        }
        mDesFuc.text = string.Format(Utilities.GetLanguage(mItemPrototype.mFunctiondesc), num);
        setSuitUI();
        updateBtnGroup();
        // Rebuilds the layout now so the ContentSizeFitter sizes the panel to the text just set.
        LayoutRebuilder.ForceRebuildLayoutImmediate(myRectTransform);
    }

    private void setSuitUI()
    {
        bool state = false;

        SuitPrototype suitProto = PrototypeManager.GetInstance().GetPrototype<SuitPrototype>(mItemPrototype.mSuitId,true);
        if (suitProto != null)
        {
            // Both count placeholders of the set name are filled with empty text here; a matching
            // mSuit entry overwrites the name below.
            suitNameText.text = string.Format(Utilities.GetLanguage(suitProto.mName),string.Empty,string.Empty);

            // Positions of the set's non-zero attributes. A line past the last of them is left
            // empty.
            List<int> index = new List<int>();
            for (int i = suitProto.mSuit.Count, j = 0; j < i; j++)
            {
                if (suitProto.mSuit[j] > 0)
                {
                    index.Add(j);
                }
            }
            attribute1Text.text = index.Count > 0 ? string.Format("+{0}%{1}", suitProto.mSuit[index[0]], Utilities.GetLanguage(suitAttributeName[index[0]])) : string.Empty;
            attribute2Text.text = index.Count > 1 ? string.Format("+{0}%{1}", suitProto.mSuit[index[1]], Utilities.GetLanguage(suitAttributeName[index[1]])) : string.Empty;
            attribute3Text.text = index.Count > 2 ? string.Format("+{0}%{1}", suitProto.mSuit[index[2]], Utilities.GetLanguage(suitAttributeName[index[2]])) : string.Empty;
            state = true;
        }
        else
        {
            state = false;
        }

        // An item whose set prototype is not found hides the set name and all three lines.
        suitNameText.gameObject.SetActive(state);
        attribute1Text.gameObject.SetActive(state);
        attribute2Text.gameObject.SetActive(state);
        attribute3Text.gameObject.SetActive(state);

        if (mSuit != null)
        {
            List<PrototypeData> list = PrototypeManager.GetInstance().GetDataListByType<SuitPrototype>();
            // Only ids from 0 to the number of set prototypes are checked, and the branch runs
            // only for the item's own set id.
            for (int i = 0; i < list.Count + 1; i++)
            {
                if (mSuit.ContainsKey(i) && i == mItemPrototype.mSuitId)
                {
                    // Wraps the first mSuit[i] lines in a green colour tag.
                    for (int j = 0; j < mSuit[i]; j++)
                    {
                        string str = "<color=#00FF96FF>" + mAttributeTextList[j].text + "</color>";
                        mAttributeTextList[j].text = str;
                    }
                    // The name is shown with mSuit[i] + 1 and "/" in its two placeholders.
                    suitNameText.text = string.Format(Utilities.GetLanguage(suitProto.mName), mSuit[i] + 1, "/");
                }
            }
        }
    }


    private void updateBtnGroup()
    {
        // Each use type may turn on one button for the opening screen; types 1 to 4 show nothing
        // here, and unknown types are logged.
        List<int> btnTypes = mItemPrototype.mUseType;
        for (int i = btnTypes.Count, j = 0; j < i; j++)
        {
            int btnType = btnTypes[j];
            switch (btnType)
            {
                case 1:

                    break;
                case 2:

                    break;
                case 3:

                    break;
                case 4:

                    break;
                case 5:
                    if (uiType == TipsOpenByUIType.CardDetails)
                    {
                        unfixBtn.gameObject.SetActive(true);
                    }
                    break;
                case 6:
                    if (uiType == TipsOpenByUIType.CardReplace)
                    {
                        replaceBtn.gameObject.SetActive(true);
                        // From the replace screen, replace mode is set so a press sends the
                        // replace notification directly.
                        mIsReplace = true;
                    }else if(uiType == TipsOpenByUIType.CardDetails)
                    {
                        replaceBtn.gameObject.SetActive(true);
                    }
                    break;
                case 7:
                    if (uiType == TipsOpenByUIType.CardBag)
                    {
                        putOnBtn.gameObject.SetActive(true);
                    }
                    break;
                default:
                    GameDebug.LogError("配置功能类型出错 ，出错的类型为：" + btnType);
                    break;
            }
        }

        // The sell button and the sale tip only appear for CardDetails: the button when the price
        // is above 0, otherwise the tip.
        checkIsCanSell();
    }

    private void checkIsCanSell()
    {
        if (uiType == TipsOpenByUIType.CardDetails)
        {
            bool state = mItemPrototype.mPrice>0;
            sellBtn.gameObject.SetActive(state);
            tipText.gameObject.SetActive(!state);
        }
        else
        {
            sellBtn.gameObject.SetActive(false);
            tipText.gameObject.SetActive(false);
        }

    }

    private void hideAllButton()
    {
        sellBtn.gameObject.SetActive(false);
        replaceBtn.gameObject.SetActive(false);
        putOnBtn.gameObject.SetActive(false);
        unfixBtn.gameObject.SetActive(false);
    }

    void BtnCallBack()
    {

        // The pressed button is read from the EventSystem's selected object, and the cases below
        // must match its GameObject name in the prefab exactly.
        GameObject curBtn = EventSystem.current.currentSelectedGameObject;
        if (curBtn == null)
            return;
        if (!mIsHide)
            return;
        switch (curBtn.name)
        {
            case "Button_Sell":
                ItemFunctionParam sellItemData = new ItemFunctionParam(1, mGoodsItem);
                UIManager.ShowPage<ItemFunctionUI>(sellItemData);
                break;
            case "Button_Repalce":
                // Outside replace mode, opens the equipment bag for this part type with replace
                // set, hides this panel's object, and clears the flag again.
                if (!mIsReplace)
                {
                    mIsReplace = true;
                    UIManager.ShowPage<CardEquipmentBagUI>(new CardEquipmentBagUIData() { type = (EEquipmentType)(mItemPrototype.mPartType), isReplace = mIsReplace, itemRestore = mGoodsItemRestore,suit = mSuit, chooseEquipIdList = mChooseEquipIdList, choosePid = mChoosePid });
                    mTransform.gameObject.SetActive(false);
                    mIsReplace = false;
                }
                else
                {
                    MessageController.Instance.SendNotification("EQUIPMENT_REPLACE", this, mGoodsItem);
                    mIsReplace = false;
                }
                break;
            case "Button_PutOn":

                MessageController.Instance.SendNotification("EQUIPMENT_PUTON", this, mGoodsItem);
                break;
            case "Button_Unfix":

                MessageController.Instance.SendNotification("EQUIPMENT_UNFIX", this, mGoodsItem);
                break;
            case "BackImage":
                // A press on the backdrop in compare mode sends the restore notification with no
                // body.
                if(isCompare)
                {
                    MessageController.Instance.SendNotification("EQUIPMENT_REPLACERESTORE", this, null, false);
                }

                break;
            default:
                break;
        }
        // Every case, the default included, ends by closing the panel.
        ClosePanel();
    }
    public void ClosePanel()
    {
        mIsHide = false;
        // Hide runs only when the close effect ends, and presses are accepted again after that.
        Utilities.PlayUICloseEffect(this.mTransform, () =>{ Hide(); mIsHide = true;});
    }

    /// <summary>
    /// Carries everything OnActive reads; the optional fields default to null, false or 0.
    /// </summary>
    public class Parma
    {
        public ItemPrototype mData;
        public GoodsItem mGoodsItem; 
        public TipsOpenByUIType openUIType;
        public GoodsItem mGoodsItemRestore;
        public bool isCompare;
        public Dictionary<int, int> mSuit;
        public List<long> mChooseEquipIdList;
        public int mChoosePid;
        /// <summary>
        /// chooseEquipIdList and choosePid go on to the equipment bag opened for a replacement.
        /// </summary>
        public Parma(ItemPrototype data, GoodsItem goodsItem, TipsOpenByUIType type, GoodsItem goodsItemRestore = null,bool campare=false,Dictionary<int,int> suit=null, List<long> chooseEquipIdList = null, int choosePid = 0)
        {
            this.mChooseEquipIdList = chooseEquipIdList;
            this.mChoosePid = choosePid;
            this.mData = data;
            this.mGoodsItem = goodsItem;
            this.openUIType = type;
            this.mGoodsItemRestore = goodsItemRestore;
            this.isCompare = campare;
            this.mSuit = suit;
        }
    }
}

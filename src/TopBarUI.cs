/*
 * Drives a top bar of currency counters with a close button, a grayed video button and
 * per-currency add buttons. Awake finds the widgets by name, hides every currency group and maps
 * each EItemMoneyType to its group; SetData then shows the groups a TopBarPrototype lists and
 * places the bar. Counter texts are filled once in Awake and again on each "refresh_bag_UI"
 * notice, while "RES_REDPOINT" toggles the spot-gold red dot. Both subscriptions exist only while
 * the component is enabled, and the callback given to SetData runs when the close button is
 * pressed.
 */
using System;
using UnityEngine; 
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.Events;
using DG.Tweening;

public class TopBarUI : MonoBehaviour
{ 
    private Button mCloseBtn;
    private Button mVideoBtn;
    private Button mAddBtn;
 
    private Transform mTopBarGroup;
    private Text mCoinText;
    private Text mDiamondText;
    private Text mSoulText;
    private Text mEnergyText;
    private Text mSmallEnergyText;
    private Text mHonoTextr;
    private Text mLeafText;
    private Image spotGoldRedImage;

    private Transform coinGroup;
    private Transform diamondGroup;
    private Transform soulGroup;
    private Transform energyGroup;
    private Transform smallEnergyGroup;
    private Transform honorGroup;
    private Transform leafGroup;
    /// <summary>
    /// Maps each currency type to its group; filled in Awake and read by SetData to tell which
    /// prototype item ids have a group.
    /// </summary>
    private Dictionary<EItemMoneyType, Transform> mSelectTransDic = new Dictionary<EItemMoneyType, Transform>();
    /// <summary>
    /// Set by SetData, invoked through BtnCallBack by CloseBtn, and cleared in OnDisable.
    /// </summary>
    private Action mCallback;
    public BaseUI mTrans;

    private void Awake()
    {
        this.transform.rectTransform().offsetMin = new Vector2(0, 0);
        this.transform.rectTransform().offsetMax = new Vector2(0, 60);
        this.transform.rectTransform().anchoredPosition = new Vector2(0f, 0f);

        mCloseBtn = this.transform.GetChild<Button>("Button_close", CloseBtn);
        mVideoBtn = this.transform.GetChild<Button>("Button_video", CloseBtn);
        // The Button component is disabled and its image grayed, so the video button can be shown
        // but not clicked.
        mVideoBtn.enabled = false;
        this.transform.GetChild<Image>("Button_video").SetGray(true);

        mTopBarGroup = this.transform.GetChild<Transform>("topbarGroup"); 
        mCoinText = this.transform.GetChild<Text>("Text_coin");
        mDiamondText = this.transform.GetChild<Text>("Text_diamond");
        mSoulText = this.transform.GetChild<Text>("Text_soul");
        mEnergyText = this.transform.GetChild<Text>("Text_energy");
        mSmallEnergyText = this.transform.GetChild<Text>("Text_smallEnergy"); 
        mHonoTextr=this.transform.GetChild<Text>("Text_honor"); 
        mLeafText=this.transform.GetChild<Text>("Text_leaf"); 
        coinGroup = this.transform.GetChild<Transform>("coin");
        diamondGroup = this.transform.GetChild<Transform>("diamond");
        soulGroup = this.transform.GetChild<Transform>("soul");
        energyGroup = this.transform.GetChild<Transform>("energy");
        smallEnergyGroup = this.transform.GetChild<Transform>("smallEnergy");
        honorGroup = this.transform.GetChild<Transform>("honor");
        leafGroup = this.transform.GetChild<Transform>("leaf");
        
        spotGoldRedImage = this.transform.GetChild<Image>("SpotGoldRedPoint");

        // All seven add buttons share BtnOnClick, which tells them apart by name; only the coin
        // button is kept, for the activeSelf check in ShowRedPoint.
        mAddBtn = this.transform.GetChild<Button>("Button_add_coin", BtnOnClick);
        this.transform.GetChild<Button>("Button_add_diamond", BtnOnClick);
        this.transform.GetChild<Button>("Button_add_soul", BtnOnClick);
        this.transform.GetChild<Button>("Button_add_energy", BtnOnClick);
        this.transform.GetChild<Button>("Button_add_smallEnergy", BtnOnClick);
        this.transform.GetChild<Button>("Button_add_honor", BtnOnClick);
        this.transform.GetChild<Button>("Button_add_leaf", BtnOnClick);




        // Every group and its child 1 start hidden, so the bar shows no counters until SetData
        // runs; each group needs at least two children or GetChild(1) throws.
        coinGroup.gameObject.SetActive(false);
        coinGroup.GetChild(1).gameObject.SetActive(false);
        diamondGroup.gameObject.SetActive(false);
        diamondGroup.GetChild(1).gameObject.SetActive(false);
        soulGroup.gameObject.SetActive(false);
        soulGroup.GetChild(1).gameObject.SetActive(false);
        energyGroup.gameObject.SetActive(false);
        energyGroup.GetChild(1).gameObject.SetActive(false);
        smallEnergyGroup.gameObject.SetActive(false);
        smallEnergyGroup.GetChild(1).gameObject.SetActive(false);
        honorGroup.gameObject.SetActive(false);
        honorGroup.GetChild(1).gameObject.SetActive(false);
        leafGroup.gameObject.SetActive(false);
        leafGroup.GetChild(1).gameObject.SetActive(false);


        // Dictionary.Add throws on a duplicate key, so the map is cleared first.
        mSelectTransDic.Clear();
        mSelectTransDic.Add(EItemMoneyType.Gold, coinGroup);
        mSelectTransDic.Add(EItemMoneyType.Diamond, diamondGroup);
        mSelectTransDic.Add(EItemMoneyType.SoulCrystal, soulGroup);
        mSelectTransDic.Add(EItemMoneyType.Energy, energyGroup);
        mSelectTransDic.Add(EItemMoneyType.SmallEnergy, smallEnergyGroup);
        mSelectTransDic.Add(EItemMoneyType.Honor, honorGroup);
        mSelectTransDic.Add(EItemMoneyType.Leaf, leafGroup);
        

        InitialData();
    }

    void OnEnable()
    {
        // These pair with the removals in OnDisable, so a disabled bar gets no refresh or red-dot
        // notices.
        MessageController.Instance.AddNotification("refresh_bag_UI", RefreshData); 
        //红点
        MessageController.Instance.AddNotification("RES_REDPOINT", ShowRedPoint);
    }

    void OnDisable()
    {
        // A bar re-enabled without a new SetData call closes without running the old callback.
        mCallback = null;
        MessageController.Instance.RemoveNotification("refresh_bag_UI", RefreshData); 
        //红点
        MessageController.Instance.RemoveNotification("RES_REDPOINT", ShowRedPoint);
    }


    public void SetData(int pid, Action callback)
    {
        // A negative pid returns at once, keeping the previous callback and group state.
        if (pid < 0)
        {
            return;
        }
        mCallback = callback;
        TopBarPrototype prototype = PrototypeManager.GetInstance().GetPrototype<TopBarPrototype>(pid);

        // mItem and mShow are parallel lists: mShow[i] == 1 shows child 1 of the group for
        // mItem[i]. A missing mShow entry counts as 0, and item ids with no group are
        // skipped.
        List<int>mItem=new List<int>();
        if (prototype.mItem != null) mItem.AddRange(prototype.mItem);
        List<int>mshowItem=new List<int>();
        if (prototype.mShow != null) mshowItem.AddRange(prototype.mShow);
        // Example: Gold and Diamond ids in mItem with mShow [1] turn on both groups but only
        // Gold's child 1. Groups are only ever turned on here, so one shown by an earlier call
        // stays visible.
        for (int i = 0; i < mItem.Count; i++)
        {
            if (mSelectTransDic.ContainsKey((EItemMoneyType) mItem[i]))
            {
                mSelectTransDic[((EItemMoneyType) mItem[i])].gameObject.SetActive(true);
                mSelectTransDic[((EItemMoneyType) mItem[i])].GetChild(1).gameObject.SetActive(i < mshowItem.Count && mshowItem[i] == 1);
            } 
        }
        // Positions 0, 1 and 2 put the group at x = -250, 20 and 250, each 10 units down; any
        // other value leaves the current position.
        switch (prototype.mPosition)
        {
            case 0:
                mTopBarGroup.rectTransform().anchoredPosition = new Vector2(-250, -10);
                break;
            case 1:
                mTopBarGroup.rectTransform().anchoredPosition = new Vector2(20, -10);
                break;
            case 2:
                mTopBarGroup.rectTransform().anchoredPosition = new Vector2(250, -10);
                break;
        }
        
    }

	#region Functions
    /// <summary>
    /// 初始化数据
    /// </summary>
	private void InitialData()
	{ 
        // Awake calls this directly, since it has no notification to pass.
        SetTextData();
    }

    /// <summary>
    /// Handler for "refresh_bag_UI"; the notification content is ignored.
    /// </summary>
    private void RefreshData(Notification handler)
    {
        SetTextData();
    }

    //文字赋值
    private void SetTextData()
    {
        // All seven texts are rewritten on each call, hidden groups included, from
        // ItemModule.GetMoney passed through Utilities.GetValueContent.
        mCoinText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Gold));
        mDiamondText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Diamond));
        mSoulText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.SoulCrystal));
        mEnergyText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Energy));
        mSmallEnergyText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.SmallEnergy));
        mHonoTextr.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Honor));
        mLeafText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Leaf));
    }

   

    /// <summary>
    /// 0 shows only the close button, 1 only the video button, 2 hides both; other values change
    /// nothing.
    /// </summary>
    public void SetCloseBtnActive(int type)
    {
        if (type == 0)
        {
            mCloseBtn.gameObject.SetActive(true);
            mVideoBtn.gameObject.SetActive(false);
        }
        else if (type == 1)
        {
            mCloseBtn.gameObject.SetActive(false);
            mVideoBtn.gameObject.SetActive(true);
        }
        else if (type == 2)
        {
            mCloseBtn.gameObject.SetActive(false);
            mVideoBtn.gameObject.SetActive(false);
        }
    }
	#endregion

	#region BtnEvent

    public void CloseBtn()
    {
        // The callback runs before ClosePage; if closing disables the bar, OnDisable clears
        // mCallback, so this order keeps the callback from being lost.
        BtnCallBack();
        UIManager.ClosePage(mTrans);
        MessageController.Instance.SendNotification("TEACHING_START", false);
    }

    /// <summary>
    /// 增加按钮点击
    /// </summary>
    void BtnOnClick()
    {
        // All add buttons call this, so the clicked one is read from the EventSystem's current
        // selection, and with nothing selected nothing happens. Coin opens SpotGoldUI and diamond
        // opens RechargeUI; this handler takes no action for the other five names.
        GameObject current = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (null != current)
        {
            if (current.name == "Button_add_coin")
            {
              UIManager.ShowPage<SpotGoldUI>(null);
             
            }
            else  if (current.name == "Button_add_diamond")
            {
                GameDebug.Log("购买钻石");
                UIManager.ShowPage<RechargeUI>(null);
            }
        }
    }

    private void BtnCallBack()
    {
        if (null != mCallback)
        {
            mCallback();
        }
    }

    //红点
    private void ShowRedPoint(Notification handler)
    {
        // Content is cast straight to RedPointData, so every RES_REDPOINT sender must pass one.
        // Only SpotGold notices count: showing the dot also needs the coin add button active in
        // itself (activeSelf, not its parents), while hiding it needs no check.
        RedPointData data = (RedPointData) handler.Content;
        if (data.ui == EnumRedPointID.SpotGold)
        {
            if (data.isShowRedPoint)
            {
                if (mAddBtn.gameObject.activeSelf)
                {
                    spotGoldRedImage.gameObject.SetActive(true);
                }
            }
            else
            {
                spotGoldRedImage.gameObject.SetActive(false);
            }
        }
    }

    
    #endregion
}

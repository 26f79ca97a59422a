/*
 * A pop-up recharge screen that sells the first eight charge packs through Google in-app billing
 * and shows the player's VIP progress. OnAwake binds the widgets and installs the billing result
 * callback, and OnActive then fills the pack scroll and the VIP progress bar once the open
 * animation ends. Recharge starts a purchase and stores its pid in mCurrentBuyPid, which the
 * callback reads to mark that pack as no longer first-time and redraw its cell through
 * mChargeCellDic. ChangeBtn toggles between the pack view and a VIP description view, where the
 * arrow buttons step mCurrentVipLevel between 1 and 13.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;
/// <summary>
/// 充值UI
/// </summary>
public class RechargeUI : BaseUI
{
    /// <summary>
    /// Opens as a pop-up with no collider and a blurred background; the prefab at uiPath is the one
    /// loaded for this page.
    /// </summary>
    public RechargeUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/RechargeUI/RechargeUI";
        SetUseBlurBg();
    }

    #region View相关
    /// <summary>
    /// 左边vip背景
    /// </summary>
    private Image mLeftVipBg;

    /// <summary>
    /// 左边vip等级
    /// </summary>
    private Image mLeftVipLevel;

    /// <summary>
    /// 右边vip背景
    /// </summary>
    private Image mRightVipBg;

    /// <summary>
    /// 右边vip等级
    /// </summary>
    private Image mRightVipLevel;

    /// <summary>
    /// 中间vip背景
    /// </summary>
    private Image mMidVipBg;

    /// <summary>
    /// 中间vip等级
    /// </summary>
    private Image mMidVipLevel;

    /// <summary>
    /// Text_slider
    /// </summary>
    private Text mSliderText;

    /// <summary>
    /// Text_need_count
    /// </summary>
    private Text mNeedCountText;

    /// <summary>
    /// 进度条
    /// </summary>
    private Slider mSlider;

    /// <summary>
    /// 按钮
    /// </summary>
    private Transform mButtonGroup;

    /// <summary>
    /// vip信息组
    /// </summary>
    private Transform mVipGroup;

    /// <summary>
    /// 充值物品需求信息组
    /// </summary>
    private Transform mNeedGroup;

    /// <summary>
    /// vip信息组
    /// </summary>
    private Transform mVipRightGroup;

    /// <summary>
    /// mCloseBtn
    /// </summary>
    private Button mCloseBtn;

    /// <summary>
    /// mChangeBtn
    /// </summary>
    private Button mChangeBtn;

    /// <summary>
    ///  mLeftBtn
    /// </summary>
    private Button mLeftBtn;

    /// <summary>
    /// mRightBtn
    /// </summary>
    private Button mRightBtn;

    /// <summary>
    ///物品详情界面画布
    /// </summary>
    private Canvas mPanelCanvas;
    #endregion

    /// <summary>
    /// 滑动視圖
    /// </summary>
    private LoopHorizontalScrollRect mScroll;

    /// <summary>
    /// 滑动視圖
    /// </summary>
    private LoopVerticalScrollRect mVipScroll;

    /// <summary>
    /// 充值模块
    /// </summary>
    private PayModule mPayModule;

    /// <summary>
    /// 道具模块
    /// </summary>
    private ItemModule mItemModule;

    /// <summary>
    /// SetArtText
    /// </summary>
    private SetArtText mChangeArtText;

    /// <summary>
    /// 充值物品列表
    /// </summary>
    private List<ChargePrototype> mRechargeCellList = new List<ChargePrototype>();

    /// <summary>
    /// 充值物品列表
    /// </summary>
    private Dictionary<int, RechargeCell> mChargeCellDic = new Dictionary<int, RechargeCell>();

    /// <summary>
    /// 当前vip等级
    /// </summary>
    private int mCurrentVipLevel;

    /// <summary>
    /// 当前购买的项目
    /// </summary>
    private int mCurrentBuyPid;

    /// <summary>
    /// vip描述列表
    /// </summary>
    private List<int> mVipDesCellList = new List<int>();

    /// <summary>
    /// 装备tips界面
    /// </summary>
    private EquipTipsPanel mItemTipsPanel;

    /// <summary>
    /// Widget lookups must finish before OnActive, because its open-effect callback fills the
    /// scroll and VIP widgets found here.
    /// </summary>
    protected override void OnAwake()
    {
        base.OnAwake();
        MyGameEventSDKHelper.ViewedContent();
        Utilities.GetChild(mTransform, "Image_vip_bg_left", ref mLeftVipBg);
        Utilities.GetChild(mTransform, "Image_vip_level_left", ref mLeftVipLevel);
        Utilities.GetChild(mTransform, "Image_vip_bg_right", ref mRightVipBg);
        Utilities.GetChild(mTransform, "Image_vip_level_right", ref mRightVipLevel);
        Utilities.GetChild(mTransform, "Image_vip_level_mid", ref mMidVipLevel);
        Utilities.GetChild(mTransform, "Image_vip_bg_mid", ref mMidVipBg);
        Utilities.GetChild(mTransform, "Text_slider", ref mSliderText);
        Utilities.GetChild(mTransform, "Text_need_count", ref mNeedCountText);
        Utilities.GetChild(mTransform, "Slider_vip_exp", ref mSlider);
        Utilities.GetChild(mTransform, "BottomGroup", ref mButtonGroup);
        Utilities.GetChild(mTransform, "VipGroup", ref mVipGroup);
        Utilities.GetChild(mTransform, "Scroll", ref mScroll);
        Utilities.GetChild(mTransform, "VipScroll", ref mVipScroll);
        mLeftBtn = Utilities.GetChild<Button>(mTransform, "Button_left", BtnOnClick);
        mRightBtn = Utilities.GetChild<Button>(mTransform, "Button_right", BtnOnClick);
        mCloseBtn = Utilities.GetChild<Button>(mTransform, "CloseBtn", CloseBtn);
        mChangeBtn = Utilities.GetChild<Button>(mTransform, "Button_change", ChangeBtn);
        Utilities.GetChild(mTransform, "needGroup", ref mNeedGroup);
        Utilities.GetChild(mTransform, "vipGroup_right", ref mVipRightGroup);
        Utilities.GetChild(mTransform, "panelNode", ref mPanelCanvas);
        // The tips panel lives under the panel canvas and starts hidden; it is handed to every VIP
        // description cell so those cells can show item details on it.
        mItemTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        mItemTipsPanel.Hide();
        Utilities.GetChild(mTransform, "ArtTextImg_change", ref mChangeArtText);
        mPayModule = ModuleManager.Instance.GetModule<PayModule>();
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        // The callback is stored on the billing singleton, so it outlives this page until
        // OnRelease clears it.
        Google_InApp_billing.Instatce.PAY_RESULT_CALLBACK = (code) =>
        {
            // Only result code 0 updates the pack state; the loop finds the charge info whose Pid
            // matches the pack recorded by Recharge, marks it as no longer a first purchase, and
            // stops at the first match.
            if (code == 0)
            {
                for (int i = 0; i < mPayModule.mChargeInfoList.Count; i++)
                {
                    if (mPayModule.mChargeInfoList[i].Pid == mCurrentBuyPid)
                    {
                        mPayModule.mChargeInfoList[i].IsFirst = false;
                        ChargePrototype chargePro = PrototypeManager.GetInstance().GetPrototype<ChargePrototype>(mCurrentBuyPid);
                        // Cell keys are list indices while pack ids start at 1, so pid N maps to
                        // key N - 1 (pid 3 uses key 2). This assumes the first eight charge
                        // prototypes are ordered by pid from 1, and the redraw is skipped if that
                        // cell is not currently shown.
                        RechargeCell boughtCell;
                        if (mChargeCellDic.TryGetValue(mCurrentBuyPid - 1, out boughtCell))
                        {
                            boughtCell.SetData(chargePro, mCurrentBuyPid - 1, Recharge);
                        }
                        break;
                    }
                }
            }
            // The connecting overlay opened by Recharge is closed for every result code, success
            // or not.
            UIManager.CloseConnectingUI();
        };
    }

    protected override void OnActive()
    {
        base.OnActive();
        // The main UI is hidden and the data is filled only after the open animation finishes, not
        // when the page becomes active.
        Utilities.PlayUIOpenEffect(mTransform, () =>
        {
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
            ShowPayShop();
            SetVipData();
        });
        // Removing before adding keeps exactly one subscription when the page is shown again
        // without being hidden first.
        MessageController.Instance.RemoveNotification("refresh_bag_UI", RefreshVipExp);
        MessageController.Instance.AddNotification("refresh_bag_UI", RefreshVipExp);
    }

    /// <summary>
    /// Undoes OnActive: releases the scroll resources, drops the bag refresh subscription and shows
    /// the main UI again.
    /// </summary>
    protected override void OnHide()
    {
        base.OnHide();
        ScrollResourceManager.Instance.Release();
        MessageController.Instance.RemoveNotification("refresh_bag_UI", RefreshVipExp);
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    /// <summary>
    /// Clearing the callback stops the billing singleton from calling into this page after it is
    /// released.
    /// </summary>
    protected override void OnRelease()
    {
        base.OnRelease();
        Google_InApp_billing.Instatce.PAY_RESULT_CALLBACK = null;
    }

    /// <summary>
    /// 刷新vip经验
    /// </summary>
    private void RefreshVipExp(Notification handler)
    {
        // Runs on each "refresh_bag_UI" notification, so a change in the item read as VIP
        // experience redraws both the progress bar and every pack cell.
        SetVipData();
        ShowCell();
        Debug.Log("RefreshSuccessful=========================");
    }

    /// <summary>
    /// 设置月卡的时间
    /// </summary>
    private void SetMonthCardTime()
    {
        // Only packs 1 and 2 are redrawn here. The indexer requires the cell for key pid - 1 to be
        // registered in mChargeCellDic.
        if (mCurrentBuyPid == 1 || mCurrentBuyPid == 2)
        {
            ChargePrototype chargePro = PrototypeManager.GetInstance().GetPrototype<ChargePrototype>(mCurrentBuyPid);
            mChargeCellDic[mCurrentBuyPid - 1].SetData(chargePro, mCurrentBuyPid - 1, Recharge);
        }
    }

    /// <summary>
    /// 设置vip数据
    /// </summary>
    private void SetVipData()
    {
        // The VIP prototype list is walked in order, so it must be sorted by rising mNeedExp with
        // pid 1 first, since each later entry reads the one before it.
        List<PrototypeData> mVipDataList = PrototypeManager.GetInstance().GetDataListByType<VipPrototype>();
        // The pile count of item 5 is the value treated as current VIP experience.
        long currentVipExp = mItemModule.GetCanPileItemsCount(5);
        Sprite sprite = null;
        bool setSign = true;
        for (int i = 0; i < mVipDataList.Count; i++)
        {
            VipPrototype vipProto = mVipDataList[i] as VipPrototype;
            // The first prototype whose mNeedExp exceeds the experience is the next level, and the
            // one before it is the current level. Example: needs of 100 for pid 1 and 300 for pid
            // 2 with 150 experience skip pid 1, then show level 1 to 2 and 150/300.
            if (vipProto.mPid == 1)
            {
                // Below the pid 1 threshold the player is shown as level 0 moving toward level 1.
                if (currentVipExp < vipProto.mNeedExp)
                {
                    SetVipLevel(sprite, 0, 1, currentVipExp, vipProto.mNeedExp);
                    setSign = false;
                    break;
                }
            }
            else
            {
                if (currentVipExp < vipProto.mNeedExp)
                {
                    VipPrototype proto = mVipDataList[i - 1] as VipPrototype;
                    SetVipLevel(sprite, proto.mPid, vipProto.mPid, currentVipExp, vipProto.mNeedExp);
                    setSign = false;
                    break;
                }
            }
        }
        // When no threshold exceeds the experience, level 13 is shown on both sides and the
        // next-level and remaining-amount groups are hidden.
        if (setSign)
        {
            VipPrototype vipProto = PrototypeManager.GetInstance().GetPrototype<VipPrototype>(13);
            SetVipLevel(sprite, vipProto.mPid, vipProto.mPid, currentVipExp, vipProto.mNeedExp);
            mVipRightGroup.gameObject.SetActive(false);
            mNeedGroup.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// 设置vip等级
    /// </summary>
    private void SetVipLevel(Sprite sprite, int current, int next, long currentVipExp, int needExp)
    {
        SetVipLevelAndBg(sprite, mLeftVipLevel, mLeftVipBg, current);
        SetVipLevelAndBg(sprite, mRightVipLevel, mRightVipBg, next);
        // For example, 150 of 300 shows "150/300", sets the slider to 0.5 and shows 150 still
        // needed.
        mSliderText.text = string.Format("{0}/{1}", currentVipExp, needExp);
        mSlider.value = (float)currentVipExp / (float)needExp;
        // At or past the target the remaining-amount text is left unchanged rather than going to
        // zero or below.
        if (needExp > currentVipExp)
        {
            mNeedCountText.text = (needExp - currentVipExp).ToString();
        }
    }

    /// <summary>
    /// 设置vip等级与特效
    /// </summary>
    private void SetVipLevelAndBg(Sprite sprite, Image levelImage, Image bgImage, int level)
    {
        // The sprite argument is reassigned by each load, so the value passed in has no effect. A
        // missing sprite leaves the image as it was.
        sprite = ResourcesManager.LoadUISprite("Vip/vip_num_" + level);
        if (sprite != null)
        {
            levelImage.sprite = sprite;
            levelImage.SetNativeSize();
        }
        sprite = ResourcesManager.LoadUISprite("Vip/vip_bg_" + GetVipBgIndex(level));
        if (sprite != null)
        {
            bgImage.sprite = sprite;
            bgImage.SetNativeSize();
        }
    }

    /// <summary>
    /// 获得vip背景
    /// </summary>
    private int GetVipBgIndex(int pid)
    {
        // Levels are grouped in threes for the background: 0–3 use vip_bg_1, 4–6 vip_bg_2, 7–9
        // vip_bg_3, 10–12 vip_bg_4 and 13 vip_bg_5. Level 8 gives 3, and any value outside 0–13
        // gives 0.
        if (pid >= 0 && pid <= 3)
        {
            return 1;
        }
        else if (pid > 3 && pid <= 6)
        {
            return 2;
        }
        else if (pid > 6 && pid <= 9)
        {
            return 3;
        }
        else if (pid > 9 && pid <= 12)
        {
            return 4;
        }
        else if (pid > 12 && pid <= 13)
        {
            return 5;
        }
        return 0;
    }

    /// <summary>
    /// 显示
    /// </summary>
    private void ShowCell()
    {
        if (mScroll != null)
        {
            // The index map is cleared along with the cells, because the refill that follows
            // registers each shown cell again under its index.
            mChargeCellDic.Clear();
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/RechargeUI/RechargeCell";
            // Unsubscribing first keeps a single handler however many times the pack list is
            // rebuilt.
            mScroll.refreshItemDataFunc -= this.OnRefreshItemData;
            mScroll.refreshItemDataFunc += this.OnRefreshItemData;
            mScroll.totalCount = mRechargeCellList.Count;
            mScroll.RefillCells();
        }
    }

    /// <summary>
    /// 刷新数据
    /// </summary>
    private void OnRefreshItemData(Transform item, int index)
    {
        // Guards against the scroll asking for an index past the pack list.
        if (index >= mRechargeCellList.Count)
        {
            return;
        }
        if (item != null)
        {
            RechargeCell cell = Utilities.GetComponent<RechargeCell>(item.gameObject);
            // Each cell gets its pack, its list index and Recharge as the purchase action.
            cell.SetData(mRechargeCellList[index], index, Recharge);
            // A recycled cell is moved to its new index, and its entry for the old index is
            // dropped.
            foreach (KeyValuePair<int, RechargeCell> pair in mChargeCellDic)
            {
                // The loop stops right after removing, since continuing to enumerate a dictionary
                // after removing from it would throw.
                if (pair.Value == cell)
                {
                    mChargeCellDic.Remove(pair.Key);
                    break;
                }
            }
            // After this each index maps to one cell and each cell to one index, which the billing
            // callback relies on to find the bought pack.
            mChargeCellDic[index] = cell;
        }
    }

    /// <summary>
    /// 显示
    /// </summary>
    private void ShowVipCell()
    {
        if (mVipScroll != null)
        {
            mVipDesCellList.Clear();
            // The VIP view always has eight description rows, indices 0–7, each drawn for
            // mCurrentVipLevel.
            for (int i = 0; i < 8; i++)
            {
                mVipDesCellList.Add(i);
            }
            mVipScroll.ClearCells();
            mVipScroll.prefabName = "Prefab/UI/RechargeUI/VipDesCell";
            mVipScroll.refreshItemDataFunc -= this.OnRefreshVipDesData;
            mVipScroll.refreshItemDataFunc += this.OnRefreshVipDesData;
            mVipScroll.totalCount = mVipDesCellList.Count;
            mVipScroll.RefillCells();

            Sprite sprite = null;
            // The middle badge and background show the level being browsed, not the player's
            // actual level.
            SetVipLevelAndBg(sprite, mMidVipLevel, mMidVipBg, mCurrentVipLevel);
        }
    }

    /// <summary>
    /// 刷新数据
    /// </summary>
    private void OnRefreshVipDesData(Transform item, int index)
    {
        if (index >= mVipDesCellList.Count)
        {
            return;
        }
        if (item != null)
        {
            VipDesCell cell = Utilities.GetComponent<VipDesCell>(item.gameObject);
            // Each row receives the browsed level, the shared tips panel and its row index.
            cell.SetData(mCurrentVipLevel, mItemTipsPanel, index);
        }
    }

    /// <summary>
    /// 显示商店物品
    /// </summary>
    private void ShowPayShop()
    {
        // The shop shows only the first eight charge prototypes in list order and needs at least
        // eight to exist. Cell index i holds the i-th of them.
        List<PrototypeData> mCitiList = PrototypeManager.GetInstance().GetDataListByType<ChargePrototype>();
        mRechargeCellList.Clear();
        for (int i = 0; i < 8; i++)
        {
            ChargePrototype proto = mCitiList[i] as ChargePrototype;
            mRechargeCellList.Add(proto);
        }
        ShowCell();
    }

    private void Recharge(ChargePrototype proto)
    {
        // The pid is recorded so the billing callback knows which pack to update, and the
        // connecting overlay stays up until that callback runs.
        Google_InApp_billing.Instatce.Pay(proto.mPid, proto.mProductId);
        mCurrentBuyPid = proto.mPid;
        UIManager.OpenConnectingUI();
    }

    /// <summary>
    /// 切换
    /// </summary>
    private void ChangeBtn()
    {
        // A player at VIP 0 starts browsing at level 1, the lowest level the description view
        // shows.
        mCurrentVipLevel = PlayerSelf.Instance.VIPLevel;
        if (mCurrentVipLevel == 0)
        {
            mCurrentVipLevel = 1;
        }
        // The two groups are flipped together, so one is shown and the other hidden as long as
        // they start in opposite states.
        mButtonGroup.gameObject.SetActive(!mButtonGroup.gameObject.activeSelf);
        mVipGroup.gameObject.SetActive(!mVipGroup.gameObject.activeSelf);
        if (mButtonGroup.gameObject.activeSelf)
        {
            mChangeArtText.Keys = Utilities.GetLanguage("meishuzi_129");
            mChangeArtText.UpdateStar();
        }
        else
        {
            // Entering the VIP view rebuilds the rows for the player's level and hides an arrow
            // when already at bound 1 or 13.
            ShowVipCell();
            if (mCurrentVipLevel <= 1)
            {
                mLeftBtn.gameObject.SetActive(false);
            }
            if (mCurrentVipLevel >= 13)
            {
                mRightBtn.gameObject.SetActive(false);
            }
            mChangeArtText.Keys = Utilities.GetLanguage("meishuzi_134");
            mChangeArtText.UpdateStar();
        }
    }

    /// <summary>
    /// 按钮点击
    /// </summary>
    private void BtnOnClick()
    {
        // Both arrows share this handler, and the clicked one is told apart by the name of the
        // selected object.
        GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (go != null)
        {
            if (go.name == "Button_left")
            {
                // Stepping left stops at 1. Example: from 2 a press moves to 1, shows the right
                // arrow and hides the left one.
                if (mCurrentVipLevel > 1)
                {
                    mCurrentVipLevel--;
                    ShowVipCell();
                }
                mRightBtn.gameObject.SetActive(true);
                if (mCurrentVipLevel == 1)
                {
                    mLeftBtn.gameObject.SetActive(false);
                }
                else
                {
                    mLeftBtn.gameObject.SetActive(true);
                }
            }
            else if (go.name == "Button_right")
            {
                // Stepping right stops at 13, where the right arrow is hidden and the left one
                // shown.
                if (mCurrentVipLevel < 13)
                {
                    mCurrentVipLevel++;
                    ShowVipCell();
                }
                mLeftBtn.gameObject.SetActive(true);
                if (mCurrentVipLevel == 13)
                {
                    mRightBtn.gameObject.SetActive(false);
                }
                else
                {
                    mRightBtn.gameObject.SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// 关闭按钮
    /// </summary>
    private void CloseBtn()
    {
        // The page is closed only after the close animation ends, and that in turn runs OnHide.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}

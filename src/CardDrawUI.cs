using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using ProtoMessage;
using System;
using PELROZO;

/// <summary>
/// Main summon page: three draw types (general, advanced, friend) paid with scrolls, diamonds or
/// free timed draws, plus a piece-based draw whose progress shows on a slider. It sends draw
/// requests through ShopModule and redraws its counts when a CALL_HERO notification brings the
/// result back.
/// </summary>
public class CardDrawUI : BaseUI
{
    /// <summary>
    /// Notification name that ShowEffect listens for while the page is active; any sender of it
    /// makes the page rebuild the three book effects.
    /// </summary>
    public static string SHOW_EFFECT = "SHOW_EFFECT";
    private Text mDiamondText;
    private Text mScrollGeneralText;
    private Text mScrollAdvancedText;
    private Text mScrollFriendText;
    private Text mGeneralTimeText;
    private Text mAdvancedTimeText;
    private Text mSliderText;
    private Slider mSlider;
    private Button mCallOneGeneralFreeBtn;//中级1次免费
    private Button mCallOneAdvancedFreeBtn;//高级贤者一次免费

    private Button mGetCardBtn;//碎片召唤按钮

    private Transform mScrollOneAdvancedImage;
    private Transform mDiamondOneAdvancedImage;
    private Transform mScrollTenAdvancedImage;
    private Transform mDiamondTenAdvancedImage;

    private Transform mBookGeneral;
    private Transform mBookAdvanced;
    private Transform mBookFriend;

    /// <summary>
    /// mGeneralAmount, mAdvancedAmount and mFriendAmount hold the last counts read by ShowResCount;
    /// the click checks read the copies in mDrawAmountList instead.
    /// </summary>
    long mGeneralAmount;
    long mAdvancedAmount;
    long mFriendAmount;

    /// <summary>
    /// These flags are true while the matching free-draw cooldown is still running, not while a
    /// free draw is available. OnUpdate ticks only while one of them is true.
    /// </summary>
    bool mIsFreeGeneral = false;
    bool mIsFreeAdvanced = false;
    /// <summary>
    /// mTime counts down from mInterval. It starts at 0, so the first frame after a flag is set
    /// drops it below zero and refreshes the timers at once. After that they refresh every half
    /// second.
    /// </summary>
    const float mInterval = 0.5f;
    float mTime;

    /// <summary>
    /// Absolute server timestamps compared against Utilities.ServerTime. The SetXFreeTime methods
    /// divide the difference by 1000 to get seconds, so they are in milliseconds.
    /// </summary>
    long mGeneralCallFreeTime;//初级免费招募CD时间
    long mAdvancedCallFreeTime;//高级免费招募CD时间

    private ItemModule mItemModule;
    private ShopModule mShopModule;
    private CardModule mCardModule;

    /// <summary>
    /// Book effects created by AddEffect. DeleteEffect destroys them but leaves the list alone.
    /// AddEffect destroys and clears the list before filling it again.
    /// </summary>
    List<GameObject> mEffectGameObjectList = new List<GameObject>();
    /// <summary>
    /// Item counts written by ShowResCount in fixed order: index 0 general scrolls, 1 advanced
    /// scrolls, 2 friend items. It must be cleared before each ShowResCount call, or the list grows
    /// and indices 0 to 2 keep old values.
    /// </summary>
    List<long> mDrawAmountList = new List<long>();
    /// <summary>
    /// SummonCardPrototype ids 1 to 4 from OnAwake. Used as index 0 general, 1 advanced, 2 friend
    /// and 3 the piece draw behind Button_getCard and the slider.
    /// </summary>
    List<SummonCardPrototype> mSummonCardList = new List<SummonCardPrototype>();
    public CardDrawUI()
        : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        // Prefab path for this page.
        uiPath = "Prefab/UI/CardDrawUI/CardDrawUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        this.ShowTopBar();
        // Every button shares BtnOnClick, which tells them apart by GameObject name, so these
        // child names must match the names compared there.
        Utilities.GetChild<Button>(mTransform, "Button_callOneGeneral", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_callTenGeneral", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_callOneAdvanced", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_callTenAdvanced", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_callOneFriend", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_callTenFriend", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_replaceCard", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_help", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_add", BtnOnClick);
        mGetCardBtn = Utilities.GetChild<Button>(mTransform, "Button_getCard", BtnOnClick);
        // At VIP level 3 or above the piece button's Button component starts disabled. OnActive
        // and CardDrawRes enable it again once enough pieces are held. Below level 3 it stays
        // clickable and opens a help page instead of drawing.
        if (PlayerSelf.Instance.VIPLevel >= 3)
            mGetCardBtn.enabled = false;
        else
            mGetCardBtn.enabled = true;

        mCallOneGeneralFreeBtn = Utilities.GetChild<Button>(mTransform, "Button_callOneGeneralFree", BtnOnClick);
        mCallOneAdvancedFreeBtn = Utilities.GetChild<Button>(mTransform, "Button_callOneAdvancedFree", BtnOnClick);
        // Both free buttons start hidden. CheckIsFree shows one only when its timer text switches
        // from active to inactive.
        mCallOneGeneralFreeBtn.gameObject.SetActive(false);
        mCallOneAdvancedFreeBtn.gameObject.SetActive(false);

        mDiamondText = Utilities.GetChild<Text>(mTransform, "Text_diamond");
        mScrollGeneralText = Utilities.GetChild<Text>(mTransform, "Text_scrollGeneral");
        mScrollAdvancedText = Utilities.GetChild<Text>(mTransform, "Text_scrollAdvanced");
        mScrollFriendText = Utilities.GetChild<Text>(mTransform, "Text_scrollFriend");
        mGeneralTimeText = Utilities.GetChild<Text>(mTransform, "Text_freeTimeGeneral");
        mAdvancedTimeText = Utilities.GetChild<Text>(mTransform, "Text_freeTimeAdvanced");
        mSliderText = Utilities.GetChild<Text>(mTransform, "Text_slider");
        mScrollOneAdvancedImage = Utilities.GetChild<Transform>(mTransform, "Image_scrollOneAdvanced");
        mDiamondOneAdvancedImage = Utilities.GetChild<Transform>(mTransform, "Image_diamondOneAdvanced");
        mScrollTenAdvancedImage = Utilities.GetChild<Transform>(mTransform, "Image_scrollTenAdvanced");
        mDiamondTenAdvancedImage = Utilities.GetChild<Transform>(mTransform, "Image_diamondTenAdvanced");
        mBookGeneral = Utilities.GetChild<Transform>(mTransform, "Image_book_general");
        mBookAdvanced = Utilities.GetChild<Transform>(mTransform, "Image_book_advanced");
        mBookFriend = Utilities.GetChild<Transform>(mTransform, "Image_book_friend");
        mSlider = Utilities.GetChild<Slider>(mTransform, "Slider");

        // Cooldown ends are copied from PlayerSelf once here. After that CardDrawRes updates both
        // PlayerSelf and these copies.
        mGeneralCallFreeTime = PlayerSelf.Instance.mNextJuniorCallFreeTime;
        mAdvancedCallFreeTime = PlayerSelf.Instance.mNextSeniorCallFreeTime;
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        mShopModule = ModuleManager.Instance.GetModule<ShopModule>();
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();
        // Loads prototypes 1 to 4. The list order gives the 0 to 3 indices used everywhere else.
        for (int i = 1; i < 5; i++)
            mSummonCardList.Add(PrototypeManager.GetInstance().GetPrototype<SummonCardPrototype>(i));
        // Sets the cooldown flags before the first OnUpdate, so a running countdown starts
        // refreshing right away.
        CheckIsFree();
        MessageController.Instance.SendNotification("TEACHING_START", false);
        
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Subscribed on every show, as OnHide removes them (first removed, for a page shown again while open).
        MessageController.Instance.RemoveNotification("CALL_HERO", CardDrawRes);
        MessageController.Instance.AddNotification("CALL_HERO", CardDrawRes);
        MessageController.Instance.RemoveNotification(SHOW_EFFECT, ShowEffect);
        MessageController.Instance.AddNotification(SHOW_EFFECT, ShowEffect);
        // Rebuilt on each show because CardDrawRes destroys the book effects after a draw.
        AddEffect();
        mDrawAmountList.Clear();
        mDiamondText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Diamond));
        // Shows pieces held against the one-time piece cost. For example, 30 held with a cost of
        // 50 gives "30/50" and a slider value of 0.6. The cast to float keeps the division from
        // truncating to 0.
        mSliderText.text = string.Format("{0}/{1}", mItemModule.GetCanPileItemsCount(mSummonCardList[3].mOneTimeCostID[0]), mSummonCardList[3].mOneTimeCostNum[0]);
        mSlider.value = mItemModule.GetCanPileItemsCount(mSummonCardList[3].mOneTimeCostID[0]) / (float)mSummonCardList[3].mOneTimeCostNum[0];
        // This only ever enables the button. It stays disabled when pieces fall short only if it
        // was already disabled, as set in OnAwake for VIP 3+ or after a Piece draw.
        if (mItemModule.GetCanPileItemsCount(mSummonCardList[3].mOneTimeCostID[0]) >= mSummonCardList[3].mOneTimeCostNum[0])
            mGetCardBtn.enabled = true;
        // ShowResCount must run after the Clear above and before IsShowDiamondDraw, which reads
        // index 1 of the refilled list.
        ShowResCount();
        IsShowDiamondDraw();
        // 隐藏主UI
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        // Once both cooldowns end the flags go false and ticking stops. Only CheckIsFree or the
        // SetXFreeTime calls in CardDrawRes restart it.
        if (mIsFreeGeneral || mIsFreeAdvanced)
        {
            mTime -= Time.deltaTime;
            if (mTime < 0.0f)
            {
                mTime = mInterval;
                SetGeneralFreeTime();
                SetAdvancedFreeTime();
            }
        }
    }

    /// <summary>
    /// Drops both notification handlers so a hidden page ignores draw results and effect requests.
    /// </summary>
    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("CALL_HERO", CardDrawRes);
        MessageController.Instance.RemoveNotification(SHOW_EFFECT, ShowEffect);
        // 显示主UI
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    /// <summary>
    /// DeleteEffect destroys the old objects but keeps their references, so the list is cleared
    /// here before the three new effects are added. Each effect is parented to its book transform
    /// and scaled by this page's local x scale.
    /// </summary>
    void AddEffect()
    {
        DeleteEffect();
        mEffectGameObjectList.Clear();
        mEffectGameObjectList.Add(Utilities.PlayUIEffect((int)EffectID.UI_BOOKZHONG, mBookGeneral, Vector3.zero, mTransform.localScale.x, Quaternion.identity, true, RenderType.FRONT, 5));
        mEffectGameObjectList.Add(Utilities.PlayUIEffect((int)EffectID.UI_BOOKGAO, mBookAdvanced, Vector3.zero, mTransform.localScale.x, Quaternion.identity, true, RenderType.FRONT, 5));
        mEffectGameObjectList.Add(Utilities.PlayUIEffect((int)EffectID.UI_BOOKZHAOHUAN, mBookFriend, Vector3.zero, mTransform.localScale.x, Quaternion.identity, true, RenderType.FRONT, 5));
    }

    void DeleteEffect()
    {
        for (int i = 0; i < mEffectGameObjectList.Count; i++)
            GameObject.Destroy(mEffectGameObjectList[i]);
    }

    /// <summary>
    /// Sets both cooldown flags and swaps the timer text with the free button. For example, a free
    /// time of 1,000,000 against a server time of 999,000 leaves 1000 &gt; 0, so the timer shows
    /// and the free button hides. The swap happens only when the text's active state actually
    /// changes, so repeat calls in the same state touch nothing.
    /// </summary>
    private void CheckIsFree()
    {
        long generalTime = mGeneralCallFreeTime - Utilities.ServerTime;
        if (generalTime > 0)
        {
            mIsFreeGeneral = true;
            if (mGeneralTimeText.gameObject.activeSelf == false)
            {
                mGeneralTimeText.gameObject.SetActive(true);
                mCallOneGeneralFreeBtn.gameObject.SetActive(false);
            }
        }
        else
        {
            mIsFreeGeneral = false;
            if (mGeneralTimeText.gameObject.activeSelf == true)
            {
                mGeneralTimeText.gameObject.SetActive(false);
                mCallOneGeneralFreeBtn.gameObject.SetActive(true);
            }
        }
        long advancedTime = mAdvancedCallFreeTime - Utilities.ServerTime;
        if (advancedTime > 0)
        {
            mIsFreeAdvanced = true;
            if (mAdvancedTimeText.gameObject.activeSelf == false)
            {
                mAdvancedTimeText.gameObject.SetActive(true);
                mCallOneAdvancedFreeBtn.gameObject.SetActive(false);
            }
        }
        else
        {
            mIsFreeAdvanced = false;
            if (mAdvancedTimeText.gameObject.activeSelf == true)
            {
                mAdvancedTimeText.gameObject.SetActive(false);
                mCallOneAdvancedFreeBtn.gameObject.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Called every half second from OnUpdate, and right after CheckIsFree in CardDrawRes so the
    /// text fills at once. For example, 90,500 ms left becomes 90 seconds, since integer division
    /// drops the rest. It never hides the free button; CheckIsFree does that when a cooldown
    /// starts. When time runs out it hides the text, shows the free button and clears the flag that
    /// stops OnUpdate.
    /// </summary>
    void SetGeneralFreeTime()
    {
        // 初级剩余时间
        long generalTime = mGeneralCallFreeTime - Utilities.ServerTime;
        if (generalTime > 0)
        {
            mIsFreeGeneral = true;
            long seconds = generalTime / 1000;
            mGeneralTimeText.text = string.Format(Utilities.GetLanguage("zhaohuan_007") + "{0}", Utilities.getTimeClockText(seconds));
            if (mGeneralTimeText.gameObject.activeSelf == false)
            {
                mGeneralTimeText.gameObject.SetActive(true);
            }
        }
        else
        {
            if (mGeneralTimeText.gameObject.activeSelf == true)
            {
                mGeneralTimeText.gameObject.SetActive(false);

                mCallOneGeneralFreeBtn.gameObject.SetActive(true);
            }
            mIsFreeGeneral = false;
        }
    }

    /// <summary>
    /// Same as SetGeneralFreeTime, but for the advanced cooldown, its text and its free button.
    /// </summary>
    void SetAdvancedFreeTime()
    {
        // 高级剩余时间
        long advancedTime = mAdvancedCallFreeTime - Utilities.ServerTime;
        if (advancedTime > 0)
        {
            mIsFreeAdvanced = true;
            long seconds = advancedTime / 1000;
            mAdvancedTimeText.text = string.Format(Utilities.GetLanguage("zhaohuan_007") + "{0}", Utilities.getTimeClockText(seconds));
            if (mAdvancedTimeText.gameObject.activeSelf == false)
            {
                mAdvancedTimeText.gameObject.SetActive(true);
            }
        }
        else
        {
            if (mAdvancedTimeText.gameObject.activeSelf == true)
            {
                mAdvancedTimeText.gameObject.SetActive(false);
                mCallOneAdvancedFreeBtn.gameObject.SetActive(true);
            }
            mIsFreeAdvanced = false;
        }
    }

    /// <summary>
    /// Reads each count from the item quick-select dictionary and uses 0 when the key is missing.
    /// It appends them in the fixed order general, advanced, friend to give mDrawAmountList indices
    /// 0, 1 and 2.
    /// </summary>
    void ShowResCount()
    {
        if (mItemModule.mQuickSelectItemDic.ContainsKey((int)EItemResourceType.CardRecallJunior))
        {
            mGeneralAmount = mItemModule.mQuickSelectItemDic[(int)EItemResourceType.CardRecallJunior].Amount;
        }
        else
        {
            mGeneralAmount = 0;
        }
        mDrawAmountList.Add(mGeneralAmount);
        mScrollGeneralText.text = Utilities.GetValueContent(mGeneralAmount);
        if (mItemModule.mQuickSelectItemDic.ContainsKey((int)EItemResourceType.CardRecallSenior))
        {
            mAdvancedAmount = mItemModule.mQuickSelectItemDic[(int)EItemResourceType.CardRecallSenior].Amount;
        }
        else
        {
            mAdvancedAmount = 0;
        }
        mDrawAmountList.Add(mAdvancedAmount);
        mScrollAdvancedText.text = Utilities.GetValueContent(mAdvancedAmount);
        if (mItemModule.mQuickSelectItemDic.ContainsKey((int)Card.CardGather))
        {
            mFriendAmount = mItemModule.mQuickSelectItemDic[(int)Card.CardGather].Amount;
        }
        else
        {
            mFriendAmount = 0;
        }
        mDrawAmountList.Add(mFriendAmount);
        mScrollFriendText.text = Utilities.GetValueContent(mFriendAmount);
    }

    /// <summary>
    /// Picks scroll or diamond cost icons for the advanced draws from the advanced scroll count at
    /// index 1. With 10 or more, both draws show scrolls. With 1 to 9, for example 3, the single
    /// draw shows scrolls and the ten-draw shows diamonds. With 0, both show diamonds. The
    /// thresholds 10 and 1 are fixed here, not read from the prototype costs.
    /// </summary>
    void IsShowDiamondDraw()
    {
        if (mDrawAmountList[1] >= 10)
        {
            mScrollOneAdvancedImage.gameObject.SetActive(true);
            mScrollTenAdvancedImage.gameObject.SetActive(true);

            mDiamondOneAdvancedImage.gameObject.SetActive(false);
            mDiamondTenAdvancedImage.gameObject.SetActive(false);
        }
        else if (mDrawAmountList[1] >= 1)
        {
            mScrollOneAdvancedImage.gameObject.SetActive(true);
            mScrollTenAdvancedImage.gameObject.SetActive(false);

            mDiamondOneAdvancedImage.gameObject.SetActive(false);
            mDiamondTenAdvancedImage.gameObject.SetActive(true);
        }
        else
        {
            mScrollOneAdvancedImage.gameObject.SetActive(false);
            mScrollTenAdvancedImage.gameObject.SetActive(false);

            mDiamondOneAdvancedImage.gameObject.SetActive(true);
            mDiamondTenAdvancedImage.gameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Handler for SHOW_EFFECT. It ignores the notification content.
    /// </summary>
    void ShowEffect(Notification handler)
    {
        AddEffect();
    }

    /// <summary>
    /// Handles the CALL_HERO result. It updates the matching cooldown, adds the new cards,
    /// refreshes every count and then opens the success page with the same message.
    /// </summary>
    void CardDrawRes(Notification handler)
    {
        //获取英雄
        Res_SC_CallHeroMessage mes = (Res_SC_CallHeroMessage)handler.Content;
        var mCard = mes.CardInfo;
        // Both one and ten general draws arrive with their own call types here. The ten-general
        // and ten-advanced requests in BtnOnClick send the One type with a count of 10.
        if (mes.CallType == (int)Call.OneGeneral || mes.CallType == (int)Call.TenGeneral)
        {
            AudioManager.Instance.PlayUIAudio((int)EAudioType.EffectButton, true);
            // PlayerSelf is updated as well as the local copy, so the next OnAwake reads the new
            // cooldown.
            PlayerSelf.Instance.mNextJuniorCallFreeTime = mes.NextJuniorCallFreeTime;
            mGeneralCallFreeTime = mes.NextJuniorCallFreeTime;
            // The ShopModule flags are set only when the new cooldown lies in the future. Nothing
            // here clears them.
            if (mGeneralCallFreeTime - Utilities.ServerTime > 0)
            {
                mShopModule.mIsJuniorCallHero = true;
                mShopModule.mIsDeleteJunior = true;
            }
            // CheckIsFree runs first to swap the free button for the timer text.
            // SetGeneralFreeTime then writes the countdown text right away instead of on the next
            // half-second tick.
            CheckIsFree();
            SetGeneralFreeTime();
        }
        else if (mes.CallType == (int)Call.OneAdvanced || mes.CallType == (int)Call.TenAdvanced)
        {
            AudioManager.Instance.PlayUIAudio((int)EAudioType.EffectButton, true);
            PlayerSelf.Instance.mNextSeniorCallFreeTime = mes.NextSeniorCallFreeTime;
            mAdvancedCallFreeTime = mes.NextSeniorCallFreeTime;
            if (mAdvancedCallFreeTime - Utilities.ServerTime > 0)
            {
                mShopModule.mIsSeniorCallHero = true;
                mShopModule.mIsDeleteSenior = true;
            }
            CheckIsFree();
            SetAdvancedFreeTime();
        }
        else if (mes.CallType == (int)Call.Piece)
        {
            // A piece draw disables the button first. The check below enables it again if enough
            // pieces are still left for another draw.
            mGetCardBtn.enabled = false;
        }
        if (mItemModule.GetCanPileItemsCount(mSummonCardList[3].mOneTimeCostID[0]) >= mSummonCardList[3].mOneTimeCostNum[0])
            mGetCardBtn.enabled = true;
        // Each card in the result goes into the card module before the counts below are read
        // again.
        for (int i = 0; i < mCard.Count; i++)
            mCardModule.AddCardFromDic(mCard[i]);

        // Cleared before ShowResCount, for the same reason as in OnActive.
        mDrawAmountList.Clear();
        mDiamondText.text = Utilities.GetValueContent(ItemModule.GetMoney(EItemMoneyType.Diamond));
        mSliderText.text = string.Format("{0}/{1}", mItemModule.GetCanPileItemsCount(mSummonCardList[3].mOneTimeCostID[0]), mSummonCardList[3].mOneTimeCostNum[0]);
        mSlider.value = mItemModule.GetCanPileItemsCount(mSummonCardList[3].mOneTimeCostID[0]) / (float)mSummonCardList[3].mOneTimeCostNum[0];
        if (mItemModule.GetCanPileItemsCount(mSummonCardList[3].mOneTimeCostID[0]) >= mSummonCardList[3].mOneTimeCostNum[0])
            mGetCardBtn.enabled = true;
        ShowResCount();
        IsShowDiamondDraw();
        UIManager.ShowPage<CardDrawSuccessUI>(mes);
        // Removes the book effects while the success page is open. A SHOW_EFFECT notification
        // brings them back through AddEffect.
        DeleteEffect();
    }

    /// <summary>
    /// One handler for every button. It dispatches on the name of the GameObject the EventSystem
    /// currently has selected, and does nothing if nothing is selected.
    /// </summary>
    private void BtnOnClick()
    {
        GameObject button = EventSystem.current.currentSelectedGameObject;
        if (button != null)
        {
            // Free draws send no cost item id and skip the scroll count check. They check only
            // that the card bag has room.
            if (button.name == "Button_callOneGeneralFree")
            {
                // Bag check: current cards plus the number drawn must not exceed mMaxCardBag. For
                // example, with 95 cards and a limit of 100, one draw passes (96) but a ten-draw
                // fails (105). A failed check shows a two-button prompt, and confirming opens the
                // hero bag and closes this page.
                if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                {
                    mShopModule.ReqCallHeroMessage((int)Call.OneGeneral, 1);
                }
                else
                {
                    TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                    {
                        ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                        UIManager.ClosePage(this);
                    });
                }
            }
            else if (button.name == "Button_callOneGeneral")
            {
                // The scroll count from mDrawAmountList[0] is compared with the general
                // prototype's first one-time cost entry. That entry's id is sent as the cost.
                if (mDrawAmountList[0] >= mSummonCardList[0].mOneTimeCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage((int)Call.OneGeneral, 1, mSummonCardList[0].mOneTimeCostID[0]);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                            UIManager.ClosePage(this);
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(String.Format(Utilities.GetLanguage("general_032"),Utilities.GetLanguage("item_12_name")));
                }
            }
            else if (button.name == "Button_callTenGeneral")
            {
                // Ten general draws use the ten-times cost at index 0, check room for 10 cards,
                // and send the OneGeneral type with a count of 10.
                if (mDrawAmountList[0] >= mSummonCardList[0].mTenTimesCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage((int)Call.OneGeneral, 10, mSummonCardList[0].mTenTimesCostID[0]);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                            UIManager.ClosePage(this);
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(String.Format(Utilities.GetLanguage("general_032"),Utilities.GetLanguage("item_12_name")));
                }
            }
            else if (button.name == "Button_callOneAdvancedFree")
            {
                if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                {
                    mShopModule.ReqCallHeroMessage((int)Call.OneAdvanced, 1);
                }
                else
                {
                    TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                    {
                        ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                        UIManager.ClosePage(this);
                    });
                }
            }
            else if (button.name == "Button_callOneAdvanced")
            {
                // Advanced scrolls at index 0 of the cost arrays are tried first. If they fall
                // short, the draw falls back to diamonds, whose cost and id sit at index 1.
                if (mDrawAmountList[1] >= mSummonCardList[1].mOneTimeCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage((int)Call.OneAdvanced, 1, mSummonCardList[1].mOneTimeCostID[0]);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                            UIManager.ClosePage(this);
                        });
                    }
                }
                else
                {
                    // Diamond fallback, for example a cost of 200 with 250 diamonds held. The
                    // check passes and the request carries the diamond cost id at index 1.
                    if (ItemModule.GetMoney(EItemMoneyType.Diamond) >= mSummonCardList[1].mOneTimeCostNum[1])
                    {
                        if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                        {
                            mShopModule.ReqCallHeroMessage((int)Call.OneAdvanced, 1, mSummonCardList[1].mOneTimeCostID[1]);
                        }
                        else
                        {
                            TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                            {
                                ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                                UIManager.ClosePage(this);
                            });
                        }
                    }
                    else
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(String.Format(Utilities.GetLanguage("general_032"),Utilities.GetLanguage("item_2_name")));
                    }
                }
            }
            else if (button.name == "Button_callTenAdvanced")
            {
                // Same as the single advanced draw: scrolls first, then diamonds at cost index 1,
                // for a ten-draw that needs room for 10 cards.
                if (mDrawAmountList[1] >= mSummonCardList[1].mTenTimesCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage((int)Call.OneAdvanced, 10, mSummonCardList[1].mTenTimesCostID[0]);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                            UIManager.ClosePage(this);
                        });
                    }
                }
                else
                {
                    if (ItemModule.GetMoney(EItemMoneyType.Diamond) >= mSummonCardList[1].mTenTimesCostNum[1])
                    {
                        if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                        {
                            mShopModule.ReqCallHeroMessage((int)Call.OneAdvanced, 10, mSummonCardList[1].mTenTimesCostID[1]);
                        }
                        else
                        {
                            TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                            {
                                ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                                UIManager.ClosePage(this);
                            });
                        }
                    }
                    else
                    {
                        Singleton<UIManager>.Instance.ShowTextTip(String.Format(Utilities.GetLanguage("general_032"),Utilities.GetLanguage("item_2_name")));
                    }
                }
            }
            else if (button.name == "Button_callOneFriend")
            {
                // Friend draws use the count at index 2 and prototype 2 and have no diamond
                // fallback.
                if (mDrawAmountList[2] >= mSummonCardList[2].mOneTimeCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage((int)Call.OneFriend, 1, mSummonCardList[2].mOneTimeCostID[0]);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                            UIManager.ClosePage(this);
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(String.Format(Utilities.GetLanguage("general_032"),Utilities.GetLanguage("item_8_name")));
                }
            }
            else if (button.name == "Button_callTenFriend")
            {
                if (mDrawAmountList[2] >= mSummonCardList[2].mTenTimesCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage((int)Call.OneFriend, 10, mSummonCardList[2].mTenTimesCostID[0]);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                            UIManager.ClosePage(this);
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(String.Format(Utilities.GetLanguage("general_032"),Utilities.GetLanguage("item_8_name")));
                }
            }
            else if (button.name == "Button_getCard")
            {
                // The VIP level is checked again at click time because the button component is
                // enabled for players below level 3. Those players get help entry 7 instead of a
                // draw.
                if (PlayerSelf.Instance.VIPLevel >= 3)
                {
                    // Needs room for 10 cards, though the request sends a count of 1 with the
                    // Piece call type and the piece cost id.
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage((int)Call.Piece, 1, mSummonCardList[3].mOneTimeCostID[0]);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"), () =>
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);
                            UIManager.ClosePage(this);
                        });
                    }
                }
                else
                {
                    UIManager.ShowPage<HelpUI>(HelpUI.HelpString[7]);
                }
            }
            else if (button.name == "Button_replaceCard")
            {
            }
            else if (button.name == "Button_help")
            {
                UIManager.ShowPage<HelpUI>(HelpUI.HelpString[4]);
            }
            else if (button.name == "Button_add")
            {
                // Opens the recharge page. Diamond text refreshes only on OnActive or after a draw
                // result.
                UIManager.ShowPage<RechargeUI>();
            }
        }
    }
}

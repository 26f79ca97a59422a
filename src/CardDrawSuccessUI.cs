/*
 * Shows the cards returned by a hero summon response as face-down buttons that the player flips
 * one at a time or all together, then offers buttons to summon again. OnAwake fills up to ten card
 * cells from the response. OnActive plays an effect and starts a two-second delay, after which
 * OnUpdate fades in the card background and, while mIsRotation is set, drives the flip animation
 * in ShowCardRotation. BtnOnClick either starts a single flip or, for the follow-up buttons,
 * checks stock and bag space before sending a new summon request and closing the page. ChoseAllBtn
 * and ShowCardRotation call each other, so a flip-all pressed during a single flip resumes once
 * that card has turned.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using Google.Protobuf.Collections;
using UnityEngine.EventSystems;
using PELROZO;

/// <summary>
/// Page driven by a summon response passed in base.data; OnHide destroys the page object and clears
/// per-open state so OnAwake can rebuild everything for the next response.
/// </summary>
public class CardDrawSuccessUI : BaseUI
{
    /// <summary>
    /// Response whose CardInfo list and CallType drive the page; it is read from base.data only
    /// while null and is set back to null in OnHide.
    /// </summary>
    private Res_SC_CallHeroMessage mMsg;
    /// <summary>
    /// Card buttons Button_0 to Button_9 by index; index i shows mCardInfoList[i] for i below the
    /// card count, and the remaining buttons stay inactive.
    /// </summary>
    private List<Button> mCardButtonList = new List<Button>();
    /// <summary>
    /// Follow-up buttons Button_next_0 to Button_next_8; index 0 closes the page and 1 to 8 request
    /// another summon, shown in pairs chosen by CallType once every card is flipped.
    /// </summary>
    private List<Button> mButtonList = new List<Button>();
    /// <summary>
    /// Cover images Image_0 to Image_9, each hidden while its card grows back during its flip.
    /// </summary>
    private List<Transform> mImageList = new List<Transform>();
    private RepeatedField<CardInfo> mCardInfoList;
    private Transform mCardGroup;
    /// <summary>
    /// Scale that fits a card into the grid cell; the flip animates x between cellX and zero while
    /// y stays at cellY.
    /// </summary>
    private float cellX;
    private float cellY;
    /// <summary>
    /// Current horizontal scale of the flipping card or cards; reset to cellX before each flip
    /// starts.
    /// </summary>
    private float mScaleX = 1.0f;
    /// <summary>
    /// True while a flip is running; OnUpdate calls ShowCardRotation only then, and card clicks are
    /// ignored while it is set.
    /// </summary>
    private bool mIsRotation;
    /// <summary>
    /// Set when flip-all is requested and kept through the batch, so that ShowCardRotation calls
    /// ChoseAllBtn again when a flip ends.
    /// </summary>
    private bool mIsChoseAll;
    /// <summary>
    /// Selects batch mode in ShowCardRotation, which animates every index in mNoChoseList instead
    /// of mChoseIndex alone.
    /// </summary>
    private bool mIsRotationAll;
    /// <summary>
    /// Phase of the flip: false while shrinking to zero width, true while growing back.
    /// </summary>
    private bool mIsStartShowCard;
    /// <summary>
    /// Set by the delayed coroutine; OnUpdate then raises mAddColorA by 0.05 per frame.
    /// </summary>
    private bool mIsShowCardBg;
    /// <summary>
    /// Makes the 900944 effect of a batch flip play once, on its first shrink step.
    /// </summary>
    private bool mIsShowEffect;
    private float mAddColorA;
    private Button mChoseAllBtn;
    private Image mCardBgImageLeft;
    private Image mCardBgImageRight;
    /// <summary>
    /// Card index to flipped state; keys 0 to Count-1 are added in OnAwake, and a card counts as
    /// flipped only when its flip animation finishes.
    /// </summary>
    private Dictionary<int, bool> mIsClickDic = new Dictionary<int, bool>();
    private int mChoseIndex;
    /// <summary>
    /// Indices still unflipped when flip-all ran; rebuilt by every ChoseAllBtn call.
    /// </summary>
    private List<int> mNoChoseList = new List<int>();
    /// <summary>
    /// Summon prototypes with ids 1, 2 and 3 in that order; entry k supplies the costs for summon
    /// type k+1 on the follow-up buttons.
    /// </summary>
    private List<SummonCardPrototype> mSummonCardList = new List<SummonCardPrototype>();
    /// <summary>
    /// Stock of items 12, 13 and 8 in that order, read once in OnAwake; the follow-up buttons
    /// compare these snapshot values with the one-time and ten-time costs.
    /// </summary>
    private List<long> mDrawAmountList = new List<long>();
    private ItemModule mItemModule;
    private ShopModule mShopModule;
    private CardModule mCardModule;

    public CardDrawSuccessUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/CardDrawUI/CardDrawSuccessUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        // OnHide clears mMsg, so each opening takes the response currently in base.data.
        if (mMsg == null)
        {
            mMsg = (Res_SC_CallHeroMessage)base.data;
            mCardInfoList = mMsg.CardInfo;
        }

        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        mShopModule = ModuleManager.Instance.GetModule<ShopModule>();
        mCardModule = ModuleManager.Instance.GetModule<CardModule>();

        mCardGroup = Utilities.GetChild<Transform>(mTransform, "CardGroup");
        mCardGroup.gameObject.SetActive(false);

        mCardBgImageLeft = Utilities.GetChild<Image>(mTransform, "Image_cardbg_left");
        mCardBgImageRight = Utilities.GetChild<Image>(mTransform, "Image_cardbg_right");

        // Reads mMsg and mCardInfoList, so it must run after they are set.
        SetMyGameEventSDKHelper();

        // Ten slots are bound whatever the card count; later loops index mCardButtonList by card
        // position, so the response is expected to hold at most ten cards.
        for (int i = 0; i < 10; i++)
        {
            mCardButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_" + i, BtnOnClick));
            mImageList.Add(Utilities.GetChild<Transform>(mTransform, "Image_" + i));

            if (i < mCardInfoList.Count)
            {
                // The card's Pid gives an upgrade prototype whose mCardGroup names the card
                // prototype; the PlayerCard built from it carries the server's CardInfo for
                // HeroCell to display.
                CardUpgradePrototype mUpgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mCardInfoList[i].Pid, true);
                CardPrototype mCardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(mUpgradePrototype.mCardGroup, true);
                PlayerCard mPlayerCard = new PlayerCard(mCardPrototype);
                CardInfo mCardInfo = new CardInfo();
                mCardInfo = mCardInfoList[i];
                mPlayerCard.SetCardInfo(mCardInfo);

                HeroCell mHero = Utilities.GetComponent<HeroCell>(mCardButtonList[i].gameObject);
                // Ratio of grid cell to the cell's first child, e.g. a 150-wide cell over a
                // 200-wide child gives cellX 0.75. Each card overwrites cellX and cellY, so the
                // last card's ratio is what the flip uses for every card.
                cellX = mCardGroup.transform.GetComponent<GridLayoutGroup>().cellSize.x / mHero.transform.GetChild(0).rectTransform().sizeDelta.x;
                cellY = mCardGroup.transform.GetComponent<GridLayoutGroup>().cellSize.y / mHero.transform.GetChild(0).rectTransform().sizeDelta.y;

                mHero.transform.localScale = new Vector3(cellX, cellY, 1);

                if (mHero != null)
                {
                    mHero.SetData(mPlayerCard, true, null);
                }
            }

            // All ten are hidden here, and only the first Count are shown again below.
            mCardButtonList[i].gameObject.SetActive(false);
        }

        // A single card gets a 200 by 243 layout cell; cellX and cellY were already taken from the
        // earlier cell size and are not recalculated.
        if (mCardInfoList.Count == 1)
        {
            mCardGroup.GetComponent<GridLayoutGroup>().cellSize = new Vector2(200, 243);
        }
        for (int i = 0; i < mCardInfoList.Count; i++)
        {
            mCardButtonList[i].gameObject.SetActive(true);
            // Each shown card starts unflipped; Add throws on a key already present, which is why
            // OnHide clears this dictionary.
            mIsClickDic.Add(i, false);
        }

        // Follow-up buttons stay hidden until ShowCardRotation finds every card flipped.
        for (int i = 0; i < 9; i++)
        {
            mButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_next_" + i, BtnOnClick));
            mButtonList[i].gameObject.SetActive(false);
        }

        for (int i = 1; i < 4; i++)
        {
            mSummonCardList.Add(PrototypeManager.GetInstance().GetPrototype<SummonCardPrototype>(i, true));
        }

        // An item missing from the quick-select dictionary counts as zero stock.
        mDrawAmountList.Clear();
        long amount = 0;
        if (mItemModule.mQuickSelectItemDic.ContainsKey(12))
        {
            amount = mItemModule.mQuickSelectItemDic[12].Amount;
        }
        else
        {
            amount = 0;
        }
        mDrawAmountList.Add(amount);
        if (mItemModule.mQuickSelectItemDic.ContainsKey(13))
        {
            amount = mItemModule.mQuickSelectItemDic[13].Amount;
        }
        else
        {
            amount = 0;
        }
        mDrawAmountList.Add(amount);
        if (mItemModule.mQuickSelectItemDic.ContainsKey(8))
        {
            amount = mItemModule.mQuickSelectItemDic[8].Amount;
        }
        else
        {
            amount = 0;
        }
        mDrawAmountList.Add(amount);

        // Hidden until the background fade in OnUpdate completes.
        mChoseAllBtn = Utilities.GetChild<Button>(mTransform, "Button_all", ChoseAllBtn);
        mChoseAllBtn.gameObject.SetActive(false);
    }

    protected override void OnActive()
    {
        base.OnActive();

        // Effect placed 110 units below the page centre, sized by the page's x scale.
        Utilities.PlayUIEffect(900940, mTransform, new Vector3(0, -110, 0), mTransform.localScale.x, Quaternion.identity);

        // The delay runs on Game.Instance rather than on this page and only sets mIsShowCardBg;
        // the fade itself happens in OnUpdate.
        Game.Instance.StartCoroutine(DelayShowCardBg());
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();

        // Alpha rises by 0.05 per frame from zero, so both background images reach full opacity
        // after about twenty frames; only then are the card group and the flip-all button shown,
        // so no card can be clicked during the fade.
        if (mIsShowCardBg)
        {
            if (mAddColorA >= 1.0f)
            {
                mIsShowCardBg = false;
                mAddColorA = 0.0f;

                mCardGroup.gameObject.SetActive(true);
                mChoseAllBtn.gameObject.SetActive(true);
            }
            else
            {
                mAddColorA += 0.05f;
                mCardBgImageLeft.color = new Color(1, 1, 1, mAddColorA);
                mCardBgImageRight.color = new Color(1, 1, 1, mAddColorA);
            }
        }
        
        // One flip step per frame, so the animation speed follows the frame rate.
        if (mIsRotation)
        {
            ShowCardRotation();
        }
    }

    /// <summary>
    /// Flags and the per-open lists are reset and the page object is destroyed, so the next opening
    /// instantiates it again and rebuilds them in OnAwake; the draw amount and summon lists are not
    /// cleared here.
    /// </summary>
    protected override void OnHide()
    {
        base.OnHide();
        GameObject.Destroy(mGameObject);

        mMsg = null;
        mIsChoseAll = false;
        mIsRotationAll = false;
        mIsRotation = false;
        mIsStartShowCard = false;
        mIsShowEffect = false;
        mChoseIndex = 0;
        mAddColorA = 0f;

        // OnAwake appends to these lists and adds dictionary keys afresh; without clearing, a
        // reopened page would index buttons of the destroyed object and Add would throw on
        // existing keys.
        mCardButtonList.Clear();
        mButtonList.Clear();
        mImageList.Clear();
        mIsClickDic.Clear();
    }

    /// <summary>
    /// Runs one frame of the flip: x scale shrinks from cellX by 0.1 per frame until it is no
    /// longer positive, then grows back by 0.1 per frame until it reaches cellX, so with cellX 1.0
    /// the card takes about ten frames each way. Single mode animates mChoseIndex; batch mode
    /// animates every index in mNoChoseList together.
    /// </summary>
    private void ShowCardRotation()
    {
        if (!mIsStartShowCard)
        {
            if (mScaleX > 0)
            {
                mScaleX -= 0.1f;

                if (!mIsRotationAll)
                {
                    mCardButtonList[mChoseIndex].transform.localScale = new Vector3(mScaleX, cellY, 1);
                }
                else
                {
                    // In batch mode the 900944 effect plays at each remaining card's position on
                    // the first shrink step only.
                    if (!mIsShowEffect)
                    {
                        for (int i = 0; i < mNoChoseList.Count; i++)
                        {
                            Utilities.PlayUIEffect(900944, mTransform, mCardButtonList[mNoChoseList[i]].transform.localPosition, mTransform.localScale.x, Quaternion.identity);
                            mCardButtonList[mNoChoseList[i]].transform.localScale = new Vector3(mScaleX, cellY, 1);
                        }

                        mIsShowEffect = true;
                    }
                    else
                    {
                        for (int i = 0; i < mNoChoseList.Count; i++)
                        {
                            mCardButtonList[mNoChoseList[i]].transform.localScale = new Vector3(mScaleX, cellY, 1);
                        }
                    }
                }
            }
            else
            {
                mIsStartShowCard = true;
            }
        }
        else
        {
            if (mScaleX < cellX)
            {
                mScaleX += 0.1f;

                // The cover image is hidden on each grow step, so the card face shows once the
                // card is past edge-on.
                if (!mIsRotationAll)
                {
                    mCardButtonList[mChoseIndex].transform.localScale = new Vector3(mScaleX, cellY, 1);
                    mImageList[mChoseIndex].gameObject.SetActive(false);
                }
                else
                {
                    for (int i = 0; i < mNoChoseList.Count; i++)
                    {
                        mCardButtonList[mNoChoseList[i]].transform.localScale = new Vector3(mScaleX, cellY, 1);
                        mImageList[mNoChoseList[i]].gameObject.SetActive(false);
                    }
                }
            }
            else
            {
                // Flip finished; the phase resets so the next flip starts by shrinking.
                mIsStartShowCard = false;

                int id = 0;
                if (!mIsRotationAll)
                {
                    // Fewer than 5 stars picks effect 900945, otherwise 900946, placed 5 units
                    // above the card at 0.9 of the page scale.
                    id = mCardInfoList[mChoseIndex].Stars < 5 ? 900945 : 900946;
                    Utilities.PlayUIEffect(id, mTransform, new Vector3(mCardButtonList[mChoseIndex].transform.localPosition.x, mCardButtonList[mChoseIndex].transform.localPosition.y + 5, mCardButtonList[mChoseIndex].transform.localPosition.z), mTransform.localScale.x * 0.9f, Quaternion.identity, true);
                    // Disabling the Button component stops a flipped card from starting another
                    // flip; the mIsClickDic entry is what counts it as flipped.
                    mCardButtonList[mChoseIndex].enabled = false;
                    mIsClickDic[mChoseIndex] = true;
                }
                else
                {
                    for (int i = 0; i < mNoChoseList.Count; i++)
                    {
                        id = mCardInfoList[mNoChoseList[i]].Stars < 5 ? 900945 : 900946;
                        Utilities.PlayUIEffect(id, mTransform, new Vector3(mCardButtonList[mNoChoseList[i]].transform.localPosition.x, mCardButtonList[mNoChoseList[i]].transform.localPosition.y + 5, mCardButtonList[mNoChoseList[i]].transform.localPosition.z), mTransform.localScale.x * 0.9f, Quaternion.identity, true);
                        mCardButtonList[mNoChoseList[i]].enabled = false;
                        mIsClickDic[mNoChoseList[i]] = true;
                    }
                }

                mIsRotation = false;

                // When every card is flipped, flip-all is hidden and the close button is shown
                // with the repeat pair for CallType: type 1 gives next_1 and next_2, type 2 gives
                // next_3 and next_4 for one card or next_5 and next_6 otherwise, type 3 gives
                // next_7 and next_8, any other type only the close button.
                int flag = 0;
                for (int i = 0; i < mCardInfoList.Count; i++)
                {
                    if (mIsClickDic[i])
                    {
                        flag++;
                    }
                }

                if (flag == mCardInfoList.Count)
                {
                    mChoseAllBtn.gameObject.SetActive(false);
                    mButtonList[0].gameObject.SetActive(true);

                    switch (mMsg.CallType)
                    {
                        case 1:
                            mButtonList[1].gameObject.SetActive(true);
                            mButtonList[2].gameObject.SetActive(true);
                            break;
                        case 2:
                            if (mMsg.CardInfo.Count == 1)
                            {
                                mButtonList[3].gameObject.SetActive(true);
                                mButtonList[4].gameObject.SetActive(true);
                            }
                            else
                            {
                                mButtonList[5].gameObject.SetActive(true);
                                mButtonList[6].gameObject.SetActive(true);
                            }
                            break;
                        case 3:
                            mButtonList[7].gameObject.SetActive(true);
                            mButtonList[8].gameObject.SetActive(true);
                            break;
                        default:
                            break;
                    }
                }

                // If flip-all was pressed while a single card was turning, ChoseAllBtn returned
                // early; this call starts the batch for the rest. After a batch, the call finds
                // every card flipped and clears mIsChoseAll.
                if (mIsChoseAll)
                {
                    ChoseAllBtn();
                }
            }
        }
    }

    /// <summary>
    /// Flips every card not yet flipped at once. For example, ten cards with 0, 4 and 7 flipped
    /// give mNoChoseList 1, 2, 3, 5, 6, 8, 9. The flip-all button and every card button are
    /// disabled first, so no further click can start a flip.
    /// </summary>
    private void ChoseAllBtn()
    {
        mChoseAllBtn.enabled = false;
        mIsChoseAll = true;

        int flag = 0;
        mNoChoseList.Clear();
        for (int i = 0; i < mCardInfoList.Count; i++)
        {
            if (mIsClickDic[i])
            {
                flag++;
            }
            else
            {
                mNoChoseList.Add(i);
            }
        }

        // Nothing left to flip; clearing mIsChoseAll stops ShowCardRotation from calling back,
        // while the flip-all button stays disabled.
        if (flag == mCardInfoList.Count)
        {
            mIsChoseAll = false;
            return;
        }

        for (int i = 0; i < mCardButtonList.Count; i++)
        {
            mCardButtonList[i].enabled = false;
        }

        // A single flip is running; mIsChoseAll stays set so ShowCardRotation calls back when that
        // flip ends, and mNoChoseList is rebuilt then without the card it turned.
        if (mIsRotation)
        {
            return;
        }

        if (mNoChoseList.Count > 0)
        {
            AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);

            mChoseIndex = mNoChoseList[0];
            // Starting from cellX makes the shrink phase begin at full width; mIsStartShowCard is
            // already false after any completed flip.
            mScaleX = cellX;
            mIsRotation = true;
            mIsRotationAll = true;
        }
    }

    /// <summary>
    /// Only sets the flag after two seconds; OnUpdate performs the fade.
    /// </summary>
    private IEnumerator DelayShowCardBg()
    {
        yield return new WaitForSeconds(2f);
        mIsShowCardBg = true;
    }

    /// <summary>
    /// Used by Button_next_0 after it has sent SHOW_EFFECT.
    /// </summary>
    private void CloseBtn()
    {
        UIManager.ClosePage(this);
        MessageController.Instance.SendNotification("TEACHING_START", false, null);
    }

    /// <summary>
    /// Shared click handler for card and follow-up buttons; the button is found by the name of the
    /// EventSystem's currently selected object, so a renamed prefab button loses its action and a
    /// null selection does nothing. Card buttons 0 to 9 follow the same steps with their own index.
    /// </summary>
    private void BtnOnClick()
    {
        GameObject obj = EventSystem.current.currentSelectedGameObject;

        if (obj != null)
        {
            if (obj.name == "Button_0")
            {
                // Clicks are ignored while any flip runs, because mChoseIndex and mScaleX belong
                // to the single running animation.
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 0;
                mScaleX = cellX;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);

                mIsRotation = true;
            }
            else if (obj.name == "Button_1")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 1;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_2")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 2;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_3")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 3;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_4")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 4;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_5")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 5;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_6")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 6;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_7")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 7;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_8")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 8;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_9")
            {
                if (mIsRotation)
                {
                    return;
                }

                mChoseIndex = 9;
                mScaleX = cellX;
                mIsRotation = true;

                Utilities.PlayUIEffect(900944, mTransform, obj.transform.localPosition, mTransform.localScale.x, Quaternion.identity);

                AudioManager.Instance.PlayUIAudio(mMsg.CallType == 1 || mMsg.CallType == 5 ? 76 : 77, true, EUIAudioType.Source1);
            }
            else if (obj.name == "Button_next_0")
            {
                // Closes the page without summoning again.
                MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT,false,null);

                CloseBtn();
            }
            else if (obj.name == "Button_next_1")
            {
                //判断道具是否足够
                if (mDrawAmountList[0] >= mSummonCardList[0].mOneTimeCostNum[0])
                {
                    // The summoned cards must fit the bag: owned count plus 1 (plus 10 on ten-card
                    // buttons) may not exceed mMaxCardBag, so 48 owned with a limit of 50 allows
                    // one card but not ten.
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        // Arguments are summon type, card count and the cost id at the same index
                        // as the cost just checked; the page closes at once without waiting for
                        // the response.
                        mShopModule.ReqCallHeroMessage(1, 1, mSummonCardList[0].mOneTimeCostID[0]);

                        MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT, false, null);
                        UIManager.ClosePage(this);
                    }
                    else
                    {
                        // With a full bag, a two-button prompt offers the hero bag; its callback
                        // opens that page and closes both this page and CardDrawUI.
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"),
                        delegate ()
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);

                            UIManager.ClosePage(this);
                            UIManager.ClosePage<CardDrawUI>();
                        });
                    }
                }
                else
                {
                    // Too little stock shows general_032 filled with the name of the required
                    // item.
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_12_name")));
                }
            }
            else if (obj.name == "Button_next_2")
            {
                // Ten-card version of the type 1 summon, checked against the ten-time cost at
                // index 0.
                if (mDrawAmountList[0] >= mSummonCardList[0].mTenTimesCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage(1, 10, mSummonCardList[0].mTenTimesCostID[0]);

                        MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT, false, null);
                        UIManager.ClosePage(this);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"),
                        delegate ()
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);

                            UIManager.ClosePage(this);
                            UIManager.ClosePage<CardDrawUI>();
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_12_name")));
                }
            }
            else if (obj.name == "Button_next_3")
            {
                // Summon type 2 paid with the item 13 snapshot at cost index 0.
                if (mDrawAmountList[1] >= mSummonCardList[1].mOneTimeCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage(2, 1, mSummonCardList[1].mOneTimeCostID[0]);

                        MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT, false, null);
                        UIManager.ClosePage(this);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"),
                        delegate ()
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);

                            UIManager.ClosePage(this);
                            UIManager.ClosePage<CardDrawUI>();
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_13_name")));
                }
            }
            else if (obj.name == "Button_next_4")
            {
                //判断钻石是否足够
                if (ItemModule.GetMoney(EItemMoneyType.Diamond) >= mSummonCardList[1].mOneTimeCostNum[1])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        // Diamond payment uses cost index 1 for both the amount checked and the
                        // cost id sent.
                        mShopModule.ReqCallHeroMessage(2, 1, mSummonCardList[1].mOneTimeCostID[1]);

                        MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT, false, null);
                        UIManager.ClosePage(this);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"),
                        delegate ()
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);

                            UIManager.ClosePage(this);
                            UIManager.ClosePage<CardDrawUI>();
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_2_name")));
                }
            }
            else if (obj.name == "Button_next_5")
            {
                // Ten-card type 2 summon paid with item 13, at ten-time cost index 0.
                if (mDrawAmountList[1] >= mSummonCardList[1].mTenTimesCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage(2, 10, mSummonCardList[1].mTenTimesCostID[0]);

                        MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT, false, null);
                        UIManager.ClosePage(this);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"),
                        delegate ()
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);

                            UIManager.ClosePage(this);
                            UIManager.ClosePage<CardDrawUI>();
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_13_name")));
                }
            }
            else if (obj.name == "Button_next_6")
            {
                // Diamonds are read live from ItemModule.GetMoney, unlike the item stock snapshot
                // taken in OnAwake.
                if (ItemModule.GetMoney(EItemMoneyType.Diamond) >= mSummonCardList[1].mTenTimesCostNum[1])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage(2, 10, mSummonCardList[1].mTenTimesCostID[1]);

                        MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT, false, null);
                        UIManager.ClosePage(this);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"),
                        delegate ()
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);

                            UIManager.ClosePage(this);
                            UIManager.ClosePage<CardDrawUI>();
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_2_name")));
                }
            }
            else if (obj.name == "Button_next_7")
            {
                // Summon type 3 uses the item 8 snapshot and the costs of the third prototype.
                if (mDrawAmountList[2] >= mSummonCardList[2].mOneTimeCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 1 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage(3, 1, mSummonCardList[2].mOneTimeCostID[0]);

                        MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT, false, null);
                        UIManager.ClosePage(this);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"),
                        delegate ()
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);

                            UIManager.ClosePage(this);
                            UIManager.ClosePage<CardDrawUI>();
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_8_name")));
                }
            }
            else if (obj.name == "Button_next_8")
            {
                // Ten-card type 3 summon, checked against the ten-time cost at index 0.
                if (mDrawAmountList[2] >= mSummonCardList[2].mTenTimesCostNum[0])
                {
                    if (PlayerSelf.Instance.mHaveCardInfoDic.Count + 10 <= PlayerSelf.Instance.mMaxCardBag)
                    {
                        mShopModule.ReqCallHeroMessage(3, 10, mSummonCardList[2].mTenTimesCostID[0]);

                        MessageController.Instance.SendNotification(CardDrawUI.SHOW_EFFECT, false, null);
                        UIManager.ClosePage(this);
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhaohuan_013"),
                        delegate ()
                        {
                            ShowPageManager.Instance.ShowPage(EFunctionType.HeroBag);

                            UIManager.ClosePage(this);
                            UIManager.ClosePage<CardDrawUI>();
                        });
                    }
                }
                else
                {
                    Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_8_name")));
                }
            }
        }
    }

    /// <summary>
    /// Reports an event through MyGameEventSDKHelper.ChouKa and picks one of two events per call
    /// type by whether more than one card came back; types 1 and 5 share a pair, types 2 and 6
    /// share another, type 3 has its own, and other types report nothing.
    /// </summary>
    private void SetMyGameEventSDKHelper()
    {
        switch (mMsg.CallType)
        {
            case 1:
            case 5:
                MyGameEventSDKHelper.ChouKa(mCardInfoList.Count > 1 ? MyGameEventSDKHelper.ESDK_Event.bang_choukadoubian : MyGameEventSDKHelper.ESDK_Event.bang_choukajinbi);
                break;
            case 2:
            case 6:
                MyGameEventSDKHelper.ChouKa(mCardInfoList.Count > 1 ? MyGameEventSDKHelper.ESDK_Event.bang_zuanshichoukadoubian : MyGameEventSDKHelper.ESDK_Event.bang_zushichoukajinbi);
                break;
            case 3:
                MyGameEventSDKHelper.ChouKa(mCardInfoList.Count > 1 ? MyGameEventSDKHelper.ESDK_Event.bang_mianfeifoubian : MyGameEventSDKHelper.ESDK_Event.bang_mianfeichouka);
                break;
            default:
                break;
        }
    }
}

/*
 * Runs a popup formation editor with six slots: front slots 0-2 show Spine models and assist slots
 * 3-5 show an icon. On activation it caches each slot's widgets, then one frame later loads the
 * saved formation for the edited type from PlayerSelf and fills a looping scroll of owned cards
 * filtered by career and race. Pressing a slot (OnDown) selects it, and tapping a card cell runs
 * Battle or IsRevokeBattle, which keep mFormationDic (slot name to card id), the models, the race
 * and level labels and the fight value in step. Closing sends the formation, and the
 * FORMATION_CHANGE reply rewrites PlayerSelf's formation data and closes the page.
 */
using System.Collections;
using System.Collections.Generic;

using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using Spine.Unity;
using GameFramework;

public class FormationUI : BaseUI
{
    #region Fields
    /// <summary>
    /// The formation being edited, read from the page's data in OnAwake; it keys
    /// PlayerSelf.Instance.mFormationInfo and is cast to BattleTypeEnum when the formation is sent.
    /// </summary>
    private ProtoMessage.FormationTypeEnum mCurEditFormationType;

    /// <summary>
    /// Slot names; an entry's array index is the slot position 0-5. Entries 0-2 are front slots
    /// with Spine models and 3-5 are assist slots with icons. The names are also the keys of
    /// mFormationDic and mHeadCellDic.
    /// </summary>
    private string[] pointName = new string[] {
        "model_0",
        "model_1",
        "model_2",
        "model_3",
        "model_4",
        "model_5"
    };

    // 缓存站位显示UI位置
    private string[] spinepointName = new string[] { "spineroot_0", "spineroot_1", "spineroot_2", "spineroot_3", "spineroot_4" };
    /// <summary>
    /// Maps each slot's RectTransform to its five spineroot children, filled in OnActive;
    /// CreateSpine parents one model under each root, and DeleteModel destroys child 0 of each
    /// root.
    /// </summary>
    private Dictionary<RectTransform, RectTransform[]> mSpineRootsDic = new Dictionary<RectTransform, RectTransform[]>();

    // 阵型显示UI位置
    private string[] oldPointName = new string[] {
        "modelframe_0",
        "modelframe_1",
        "modelframe_2",
        "modelframe_3",
        "modelframe_4",
        "modelframe_5"
    };

    // 上阵位置提示选择框显示位置
    private string[] needPointName = new string[] {
        "newmodelframe_0",
        "newmodelframe_1",
        "newmodelframe_2",
        "newmodelframe_3",
        "newmodelframe_4",
        "newmodelframe_5"
    };

    /// <summary>
    /// model的起始缩放
    /// </summary>
    private float[] mScale_Q = new float[] {
        0.6f,
        0.69f,
        0.78f,
        0.87f,
        1f
    };

    /// <summary>
    /// Looping horizontal scroll of HeroCell prefabs; its cell count is
    /// mCurBagItemIndexCopyList.Count and each cell is filled by OnRefreshItemData.
    /// </summary>
    private LoopHorizontalScrollRect mScroll;

    /// <summary>
    /// Career filter for the scroll; ALL means no career filtering. Each ShowCells overload sets
    /// one filter and applies the other one as stored here.
    /// </summary>
    private ECareerTypeID mCurShowCardType = ECareerTypeID.ALL;

    /// <summary>
    /// Race filter for the scroll, paired with mCurShowCardType; ChoseRace sets it through
    /// ShowCells(ECardRaceId) and OnHide resets it to ALL.
    /// </summary>
    private ECardRaceId mCurShowCardRace = ECardRaceId.ALL;

    // 增加长按时间判断，解决快速点击line认为长按的bug
    private float Long_Press_Min_Time = 0.0001f;

    private Button mCloseBtn;

    private CardModule mCardModule;

    private RectTransform mParentRect;

    /// <summary>
    /// Slot GameObject last pressed, set by OnDown; EventUpdate only counts press time while this
    /// is non-null and isPress is true.
    /// </summary>
    private GameObject eventTarget;

    private bool isPress;

    private Vector3 oLocalScale = Vector3.one;

    /// <summary>
    /// Whether assist slots 3-5 are unlocked, computed once at the end of Init; while false,
    /// pressing an assist slot only shows mCantOpenDesc.
    /// </summary>
    private bool isAssistFighting = false;

    /// <summary>
    /// Tip text filled by AssistFightingFunctionIsUnlock when the assist feature is locked; it
    /// stays null if no unlock entry is found.
    /// </summary>
    private string mCantOpenDesc;

    /// <summary>
    /// Seconds accumulated by EventUpdate while a press is active; ResetPressCheck sets it back to
    /// 0.
    /// </summary>
    private float timer = 0f;

    private Text mFightValueText;

    /// <summary>
    /// Race button whose child 0 highlight was last toggled; ChoseRace turns that highlight off
    /// when a different race button is picked.
    /// </summary>
    private GameObject mChoseRaceObj;

    /// <summary>
    /// Currently selected slot, 0-5. It starts at 0 to match the highlight Init shows on slot 0,
    /// and Battle, IsRevokeBattle and OnDown read or set it.
    /// </summary>
    private int mPointNow = 0;

    /// <summary>
    /// Running total of the FightValue of placed cards: added when a card is placed, subtracted
    /// when one is removed, and shown by RefreshFightValue.
    /// </summary>
    private long mFightValue = 0;

    private FormationModules mFormationModules;

    /// <summary>
    /// Holds the bag's own list as returned by TryGetValue, so filtering and sorting are done on
    /// mCurBagItemIndexCopyList instead.
    /// </summary>
    private List<int> mCurBagItemIndexList; /// 当前存储的背包列表 [ItemType, List<_itemIndex>]

    /// <summary>
    /// Assist-slot icons, indexed by slot minus 3 (slot 5 is entry 2).
    /// </summary>
    List<Image> mHelpIconList = new List<Image>();

    /// <summary>
    /// Assist-slot masks, indexed by slot minus 3; a mask is shown while a card occupies that slot.
    /// </summary>
    List<Image> mHelpMaskList = new List<Image>();

    /// <summary>
    /// Slot RectTransforms indexed by slot position, in pointName order.
    /// </summary>
    List<RectTransform> mPointList = new List<RectTransform>();

    List<RectTransform> mOldPointList = new List<RectTransform>();

    /// <summary>
    /// Highlight frames, one per slot; only the frame of the selected slot is active.
    /// </summary>
    List<RectTransform> mNeedPointList = new List<RectTransform>();

    /// <summary>
    /// Per-slot level texts, hidden until SetRaceLevel shows them and hidden again when the slot is
    /// emptied.
    /// </summary>
    List<Text> mLevelList = new List<Text>();

    /// <summary>
    /// Per-slot race images, shown and hidden together with the level texts.
    /// </summary>
    List<Image> mRaceList = new List<Image>();

    /// <summary>
    /// Lock overlays of assist slots 3-5 (child 3 of each slot), indexed by slot minus 3.
    /// </summary>
    List<Transform> mLockTransList = new List<Transform>();

    /// <summary>
    /// Slot index to occupied flag; Battle sets it true and DeleteModel sets it false.
    /// </summary>
    Dictionary<int, bool> mPointTypeDic = new Dictionary<int, bool>();

    /// <summary>
    /// Slot name to the HeadCell placed there; Battle only replaces entries that already exist, and
    /// RevokeBattle removes them.
    /// </summary>
    Dictionary<string, HeadCell> mHeadCellDic = new Dictionary<string, HeadCell>();

    /// <summary>
    /// The formation being edited, as slot name to card id. It drives the models, IsBattle, and the
    /// id list SendChangeFormationMsg sends.
    /// </summary>
    Dictionary<string, long> mFormationDic = new Dictionary<string, long>();

    /// <summary>
    /// Cells filled by OnRefreshItemData since the last ShowCells; Battle and IsRevokeBattle search
    /// it for the cell that shows a placed card.
    /// </summary>
    List<HeadCell> mHeadCellScrollList = new List<HeadCell>();

    /// <summary>
    /// Filtered and sorted copy of the bag indices; scroll cell n shows the card keyed by entry n.
    /// </summary>
    List<int> mCurBagItemIndexCopyList = new List<int>(); /// 当前存储的背包列表 [ItemType, List<_itemIndex>]

    /// <summary>
    /// Effects over assist slots 3-5, indexed by slot minus 3, created only when the assist feature
    /// is unlocked; an effect is active while its slot is empty.
    /// </summary>
    private List<GameObject> mEffectList = new List<GameObject>();

    /// <summary>
    /// Snapshot of each effect's active state taken before the confirmation tooltip, so
    /// CancelToShowEffect can restore it.
    /// </summary>
    private List<bool> mEffectIsShowList = new List<bool>();
    #endregion

    /// init.
    public FormationUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/FormationUI/FormationUI";
        base.SetUseBlurBg();
    }

    #region Protected function
    /// <summary>
    /// Resolves the card and formation modules, reads the edited formation type, and wires the
    /// buttons. The close button is bound to SendChangeFormationMsg, so closing submits the
    /// formation instead of closing directly. The three race buttons share BtnOnClick.
    /// </summary>
    protected override void OnAwake()
    {
        base.OnAwake();

        mCardModule = ModuleManager.Instance.GetModule<CardModule>();

        // The unboxing cast only succeeds if data boxes a FormationTypeEnum or its underlying
        // integer type; anything else throws here.
        mCurEditFormationType = (ProtoMessage.FormationTypeEnum)data;

        mFormationModules =  ModuleManager.Instance.GetModule<FormationModules>();

        mScroll = Utilities.GetChild<LoopHorizontalScrollRect>(this.mTransform, "Scroll");
        mCloseBtn = Utilities.GetChild<Button>(this.mTransform, "Button_close", SendChangeFormationMsg);

        mFightValueText = Utilities.GetChild<Text>(mTransform, "Text_fightValue");

        Utilities.GetChild<Button>(mTransform, "Button_jin", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_mu", BtnOnClick);
        Utilities.GetChild<Button>(mTransform, "Button_shui", BtnOnClick);
    }

    /// <summary>
    /// Subscribes to the server reply, then caches the widgets for all six slots. Init is queued
    /// before the loop, but it runs a frame later, so the lists are already filled when Init reads
    /// them.
    /// </summary>
    protected override void OnActive()
    {
        base.OnActive();

        MessageController.Instance.AddNotification("FORMATION_CHANGE", this.FormationChangeHandler, false);

        // The coroutine runs on UIRoot and yields one frame before calling Init.
        UIRoot.Instance.StartCoroutine(UpdateInfo(Init));
        for (int i = 0; i < pointName.Length; i++)
        {
            // 六个站位
            RectTransform mPoint = Utilities.GetChild<RectTransform>(mTransform, pointName[i]);
            mPointList.Add(mPoint);

            // 阵型显示UI
            RectTransform mOldPoint = Utilities.GetChild<RectTransform>(mTransform, oldPointName[i]);
            mOldPointList.Add(mOldPoint);

            // 上阵位置提示选择框
            RectTransform mNeedPoint = Utilities.GetChild<RectTransform>(mTransform, needPointName[i]);
            mNeedPoint.gameObject.SetActive(false);
            mNeedPointList.Add(mNeedPoint);

            // 站位等级显示
            Text mLevelText = Utilities.GetChild<Text>(mPoint, "Text_level");
            mLevelText.gameObject.SetActive(false);
            mLevelList.Add(mLevelText);

            // 站位种族显示
            Image mRaceImage = Utilities.GetChild<Image>(mPoint, "Image_race");
            mRaceImage.gameObject.SetActive(false);
            mRaceList.Add(mRaceImage);

            // Only assist slots 3-5 have icon and mask children; they are stored at i - 3, so slot
            // 4 becomes entry 1, and the mask stays hidden until a card is placed.
            if (i > 2)
            {
                mHelpIconList.Add(Utilities.GetChild<Image>(mPoint, "Image_icon"));
                mHelpMaskList.Add(Utilities.GetChild<Image>(mPoint, "Image_mask"));
                mHelpMaskList[i - 3].gameObject.SetActive(false);
            }

            // 缓存 model重新格式化之后的root节点
            RectTransform[] _arrayRootList = new RectTransform[spinepointName.Length];
            for (int j = 0; j < spinepointName.Length; j++)
            {
                _arrayRootList[j] = Utilities.GetChild<RectTransform>(mPoint, spinepointName[j]);
            }

            // Dictionary.Add throws on a duplicate key, so OnHide must clear this and
            // mPointTypeDic before the page is activated again.
            mSpineRootsDic.Add(mPoint, _arrayRootList);

            mPointTypeDic.Add(i, false);

            // 长按角色头像收回上阵角色 方法
            EventTriggerListener listener = EventTriggerListener.Get(mPoint.gameObject);
            listener.onDown = OnDown;
        }
    }

    /// <summary>
    /// Removes models, effects and per-slot caches and resets the filters and fight value, so the
    /// next OnActive and Init can rebuild everything with Add calls that won't collide.
    /// </summary>
    protected override void OnHide()
    {
        base.OnHide();

        // DeleteModel only acts on slots still present in mFormationDic, so models must be deleted
        // before mFormationDic is cleared below; in the other order the models would stay in the
        // scene.
        for (int i = 0, Length = pointName.Length; i < Length; ++i)
        {
            DeleteModel(i);
        }

        mHelpIconList.Clear();

        mHelpMaskList.Clear();

        mPointList.Clear();

        mOldPointList.Clear();

        mNeedPointList.Clear();

        mPointTypeDic.Clear();

        mHeadCellDic.Clear();

        mLockTransList.Clear();

        mFormationDic.Clear();

        mLevelList.Clear();

        mRaceList.Clear();

        mSpineRootsDic.Clear();

        // Effects created by the unlock check are destroyed so the next Init can create a fresh
        // set at indices slot - 3.
        for (int i = 0; i < mEffectList.Count; i++)
        {
            if (mEffectList[i] != null)
            {
                UnityEngine.Object.Destroy(mEffectList[i]);
            }
        }
        mEffectList.Clear();
        mEffectIsShowList.Clear();

        mPointNow = 0;

        mFightValue = 0;

        mFightValueText.text = "0";

        mCurShowCardRace = ECardRaceId.ALL;

        mCurShowCardType = ECareerTypeID.ALL;

        // Matches the AddNotification in OnActive, so a hidden page no longer handles
        // FORMATION_CHANGE.
        MessageController.Instance.RemoveNotification("FORMATION_CHANGE", this.FormationChangeHandler);

        ScrollResourceManager.Instance.Release();
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        EventUpdate();
    }

    /// <summary>
    /// Adds frame time while a press is active; once Long_Press_Min_Time is reached it clears the
    /// timer and the press flag but keeps eventTarget.
    /// </summary>
    private void EventUpdate()
    {
        if (isPress && eventTarget != null)
        {
            timer = timer + Time.deltaTime;
            if (Long_Press_Min_Time <= timer)
            {
                int _posIndex = GetPosIndexByName(eventTarget.name);
                ResetPressCheck();
            }
        }
    }

    /// <summary>
    /// Resets the press check.
    /// </summary>
    /// <param name="isAll">是否将eventTarget置为空  默认为false.</param>
    private void ResetPressCheck(bool isAll = false)
    {
        // Clearing isPress stops EventUpdate from counting; eventTarget is only cleared when isAll
        // is true.
        timer = 0;
        isPress = false;
        if (isAll)
        {
            eventTarget = null;
        }
    }

    private int GetPosIndexByName(string name)
    {
        for (int i = 0, Length = pointName.Length - 1; i < Length; ++i)
        {
            if (pointName[i].Equals(eventTarget.name))
            {
                return i;
            }
        }
        return -1;
    }
    /// <summary>
    /// 暂时没有UI界面  顾需要让UI先出来 再加载数据
    /// </summary>
    /// <returns></returns>
    private IEnumerator UpdateInfo(System.Action callback)
    {
        yield return null;
        // A null callback ends the coroutine without doing anything.
        if (callback != null)
        {
            callback();
        }
    }

    /// <summary>
    /// Init this instance.
    /// </summary>
    private void Init()
    {
        // Order matters: InitFormation fills mFormationDic and mFightValue, so ShowCells can mark
        // already placed cards as selected through IsBattle. The unlock check runs last because it
        // reads mFormationDic to decide which assist effects to show.
        InitFormation();

        ShowCells(ECareerTypeID.Front);

        // Highlights slot 0 to match the initial mPointNow of 0.
        mNeedPointList[0].gameObject.SetActive(true);

        RefreshFightValue();

        isAssistFighting = AssistFightingFunctionIsUnlock();
    }

    /// <summary>
    /// Inits the formation.
    /// </summary>
    private void InitFormation()
    {
        // With no saved formation for this type, the page starts empty with a fight value of 0.
        if (!PlayerSelf.Instance.mFormationInfo.ContainsKey(mCurEditFormationType))
        {
            return;
        }
        int num = PlayerSelf.Instance.mFormationInfo[mCurEditFormationType].Count;
        List<FormationInfo> formationInfo = new List<FormationInfo>();
        for (int i = 0; i < num; i++)
        {
            formationInfo.Add(PlayerSelf.Instance.mFormationInfo[mCurEditFormationType][i]);
            // A saved Position indexes pointName, so it must be 0-5; two entries with the same
            // Position make Add throw.
            mFormationDic.Add(pointName[formationInfo[i].Position], formationInfo[i].CardID);
        }

        // For each slot, scans the owned card ids for the one placed there. The card's upgrade
        // prototype gives mCardGroup, which selects the CardPrototype used for the model, icon and
        // race. A saved card missing from mCardInfoIdList gets no model and adds no fight value.
        for (int j = 0; j < 6; j++)
        {
            for (int m = 0; m < PlayerSelf.Instance.mCardInfoIdList.Count; m++)
            {
                if (mFormationDic.ContainsKey(pointName[j]) && mFormationDic[pointName[j]] == PlayerSelf.Instance.mCardInfoIdList[m])
                {
                    // 创建model的时候顺便显示上等级
                    CardInfo mInfo = PlayerSelf.Instance.mHaveCardInfoDic[PlayerSelf.Instance.mCardInfoIdList[m]];
                    CardPrototype mProto = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mInfo.Pid).mCardGroup);

                    // 创建model
                    if (j <= 2)
                    {
                        RectTransform mPoint = mPointList[j];

                        for (int k = 0; k < 5; k++)
                        {
                            CreateSpine(k, mProto, mSpineRootsDic[mPoint]);
                        }
                    }
                    else
                    {
                        mHelpIconList[j - 3].sprite = ResourcesManager.LoadUISprite(mProto.mIcon);
                        mHelpMaskList[j - 3].gameObject.SetActive(true);
                    }

                    SetRaceLevel((ECardRaceId)mProto.mCardRace, mInfo.Level, j);

                    mFightValue += mInfo.FightValue;
                }
            }
        }
    }

    /// <summary>
    /// Shows the cells.
    /// </summary>
    /// <param name="itemType">Item type.</param>
    private void ShowCells(ECareerTypeID itemType)
    {
        // Rebuilds the scroll for one career: it copies the bag list for that career, drops
        // unowned cards and, unless the race filter is ALL, cards of other races, then sorts and
        // refills. If the career has no bag entry, the scroll is left cleared.
        mCurShowCardType = itemType;

        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell";
            mHeadCellScrollList.Clear();
            // Removing before adding keeps exactly one subscription however often ShowCells runs.
            mScroll.refreshItemDataFunc -= this.OnRefreshItemData;
            mScroll.refreshItemDataFunc += this.OnRefreshItemData;

            if (mCardModule.mPlayerCardBag.TryGetValue(mCurShowCardType, out mCurBagItemIndexList))
            {
                int _totalCloseTagNum = mCurBagItemIndexList.Count;
                // i walks the original positions and _offsetIdx counts removals, so i - _offsetIdx
                // is where original entry i now sits. Example: in [a,b,c], removing b at i=1 makes
                // the offset 1, so at i=2 c is read at index 1.
                int _offsetIdx = 0;
                // 解决所有的问题 将要用到的 currenbagItem copy 在copylist 中
                mCurBagItemIndexCopyList.Clear();
                for (int i = 0; i < mCurBagItemIndexList.Count; ++i)
                {
                    mCurBagItemIndexCopyList.Add(mCurBagItemIndexList[i]);
                }
                for (int i = 0; i < _totalCloseTagNum; i++)
                {
                    PlayerCard _card;
                    mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexCopyList[(i - _offsetIdx)], out _card);
                    if (_card.hasOwnedCard() == false)
                    {
                        mCurBagItemIndexCopyList.RemoveAt(i - _offsetIdx);
                        _offsetIdx++;
                    }
                    else
                    {
                        // With the race filter at ALL, every owned card is kept.
                        if(mCurShowCardRace == ECardRaceId.ALL)
                        {
                            continue;
                        }
                        else if (_card.TempLate().mCardRace != (int)mCurShowCardRace)
                        {
                            mCurBagItemIndexCopyList.RemoveAt(i - _offsetIdx);
                            _offsetIdx++;
                        }
                    }
                }
                SortList();
                mScroll.totalCount = mCurBagItemIndexCopyList.Count;
                mScroll.RefillCells();
            }
        }
    }

    /// <summary>
    /// Shows the cells.
    /// </summary>
    /// <param name="itemType">Race.</param>
    private void ShowCells(ECardRaceId itemType)
    {
        // Mirror of the career overload: it starts from the race bag and filters by career unless
        // mCurShowCardType is ALL.
        mCurShowCardRace = itemType;

        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/CardUI/HeroCell";
            mHeadCellScrollList.Clear();
            mScroll.refreshItemDataFunc -= this.OnRefreshItemData;
            mScroll.refreshItemDataFunc += this.OnRefreshItemData;

            if (mCardModule.mPlayerCardRaceBag.TryGetValue(mCurShowCardRace, out mCurBagItemIndexList))
            {
                int _totalCloseTagNum = mCurBagItemIndexList.Count;
                int _offsetIdx = 0;
                // 解决所有的问题 将要用到的 currenbagItem copy 在copylist 中
                mCurBagItemIndexCopyList.Clear();
                for (int i = 0; i < mCurBagItemIndexList.Count; ++i)
                {
                    mCurBagItemIndexCopyList.Add(mCurBagItemIndexList[i]);
                }
                for (int i = 0; i < _totalCloseTagNum; i++)
                {
                    PlayerCard _card;
                    mCardModule.mQuickSelectCardInfoDic.TryGetValue(mCurBagItemIndexCopyList[(i - _offsetIdx)], out _card);
                    if (_card.hasOwnedCard() == false)
                    {
                        mCurBagItemIndexCopyList.RemoveAt(i - _offsetIdx);
                        _offsetIdx++;
                    }
                    else
                    {
                        if(mCurShowCardType == ECareerTypeID.ALL)
                        {
                            continue;
                        }
                        else if (_card.TempLate().mCardType != (int)mCurShowCardType)
                        {
                            mCurBagItemIndexCopyList.RemoveAt(i - _offsetIdx);
                            _offsetIdx++;
                        }
                    }
                }
                SortList();
                mScroll.totalCount = mCurBagItemIndexCopyList.Count;
                mScroll.RefillCells();
            }
        }
    }

    private void SortList()
    {
        // Fewer than two entries need no sorting. The comparison chain is: owned first, then
        // higher level, more stars, higher advance, and finally lower template id.
        if (mCurBagItemIndexCopyList != null && mCurBagItemIndexCopyList.Count >= 2)
        {
            mCurBagItemIndexCopyList.Sort(PlayerCardSort_level);
        }
    }

    /// <summary>
    /// Sort 等级
    /// </summary>
    /// <returns>int</returns>
    private int PlayerCardSort_level(int first, int Second)
    {
        // A negative result puts first earlier, so owned cards and higher levels lead. Example:
        // levels 30 and 25 return -1, so the level-30 card comes first.
        PlayerCard firstItem = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard SecondItem = mCardModule.mQuickSelectCardInfoDic[Second];
        //都不发生sort
        if (false == firstItem.hasOwnedCard() && false == SecondItem.hasOwnedCard())
        {
            return 0;
        }
        if (true == firstItem.hasOwnedCard() && false == SecondItem.hasOwnedCard())
        {
            return -1;
        }
        if (false == firstItem.hasOwnedCard() && true == SecondItem.hasOwnedCard())
        {
            return 1;
        }
        // Equal levels fall through to the star comparison, then to advance and template id.
        if (firstItem.Level() == SecondItem.Level())
        {
            return PlayerCardSort_star(first, Second);
        }
        else if (firstItem.Level() > SecondItem.Level())
        {
            return -1;
        }
        return 1;
    }

    /// <summary>
    /// Sort 星级
    /// </summary>
    /// <returns>int</returns>
    private int PlayerCardSort_star(int first, int Second)
    {
        // More stars sort first; equal stars defer to the advance comparison.
        PlayerCard firstItem = mCardModule.mQuickSelectCardInfoDic[first];
        PlayerCard SecondItem = mCardModule.mQuickSelectCardInfoDic[Second];
        if (firstItem.Stars() == SecondItem.Stars())
        {
            return PlayerCardSort_advance(first, Second);
        }
        else if (firstItem.Stars() > SecondItem.Stars())
        {
            return -1;
        }
        return 1;
    }

    /// <summary>
    /// Sort 进阶
    /// </summary>
    /// <returns>int</returns>
    private int PlayerCardSort_advance(int first, int Second)
    {
        // Looks the cards up again by Info().Id in mCardInfoDic and compares mAdvanceNow from the
        // upgrade template; the higher value sorts first.
        PlayerCard firstCard = mCardModule.mCardInfoDic[mCardModule.mQuickSelectCardInfoDic[first].Info().Id];
        PlayerCard SecondItem = mCardModule.mCardInfoDic[mCardModule.mQuickSelectCardInfoDic[Second].Info().Id];
        if (firstCard.TemplateUpgrade().mAdvanceNow == SecondItem.TemplateUpgrade().mAdvanceNow)
        {
            return PlayerCardSort_pid(first, Second);
        }
        else if (firstCard.TemplateUpgrade().mAdvanceNow > SecondItem.TemplateUpgrade().mAdvanceNow)
        {
            return -1;
        }
        return 1;
    }
    /// <summary>
    /// Sort PID
    /// </summary>
    /// <returns>int</returns>
    private int PlayerCardSort_pid(int first, int Second)
    {
        // Final tie-break by ascending template id; equal ids return 0, and List.Sort is not
        // stable, so such cards have no fixed order.
        int firstPid = mCardModule.mQuickSelectCardInfoDic[first].TemplateID();
        int secondPid = mCardModule.mQuickSelectCardInfoDic[Second].TemplateID();
        if (firstPid > secondPid)
        {
            return 1;
        }
        else if (firstPid < secondPid)
        {
            return -1;
        }
        return 0;
    }

    /// <summary>
    /// Fills a scroll cell with its card.
    /// </summary>
    /// <param name="item">Item.</param>
    /// <param name="index">Index.</param>
    private void OnRefreshItemData(Transform item, int index)
    {
        // Fills scroll cell index from the copy list. A card already in the formation gets the
        // Selected state with IsRevokeBattle as its tap callback and its slot index cast to
        // ECareerTypeID; any other card gets None with Battle.
        PlayerCard playerCard = null;
        if (index >= mCurBagItemIndexList.Count)
        {
            return;
        }
        if (item != null)
        {
           
            if (mCardModule.mQuickSelectCardInfoDic.ContainsKey(mCurBagItemIndexCopyList[index]))
            {
                playerCard = (mCardModule.mQuickSelectCardInfoDic[mCurBagItemIndexCopyList[index]] as PlayerCard);
            }
            HeadCell _headCell = Utilities.GetComponent<HeadCell>(item.gameObject);

            _headCell.SetData(playerCard);

            int isbattle = -1;
            // IsBattle returns the slot 0-5 holding this card id, or -1.
            isbattle = IsBattle(playerCard.Info().Id);

            if (isbattle != -1)
            {
                _headCell.SetStateAndCallBack(EHeadCellState.Seleted, IsRevokeBattle, (ECareerTypeID)isbattle);
            }
            else
            {
                _headCell.SetStateAndCallBack(EHeadCellState.None, Battle);
            }


            // Recorded so Battle and IsRevokeBattle can find the cell that shows a placed card.
            mHeadCellScrollList.Add(_headCell);
        }
    }

    /// <summary>
    /// Selects the pressed slot, refilters the scroll for it, and moves the highlight.
    /// </summary>
    public void OnDown(GameObject go)
    {
        Debug.Log("OnDown");
        eventTarget = go;
        mParentRect = go.transform.parent as RectTransform;
        int posIndex = GetPosIndexByName(eventTarget.name);
        // Looks the slot up by name in mPointList; a match overrides the index from
        // GetPosIndexByName.
        for (int i = 0; i < mPointList.Count; i++)
        {
            if (mPointList[i].name == eventTarget.name)
            {
                posIndex = i;
                break;
            }
        }
        // For a locked assist slot, only the tip is shown and the selection stays unchanged; an
        // unlocked one shows cards of every career.
        if (posIndex > 2)
        {
            if (!isAssistFighting)
            {
                Singleton<UIManager>.Instance.ShowTextTip(mCantOpenDesc);
                return;
            }

            ShowCells(ECareerTypeID.ALL);
        }
        else
        {
            // A front slot index is cast directly to ECareerTypeID, so each front slot lists cards
            // whose career has that numeric value.
            ShowCells((ECareerTypeID)posIndex);
        }

        // 调出提示框 只有当前选中的为true
        for (int i = 0; i < mNeedPointList.Count; i++)
        {
            mNeedPointList[i].gameObject.SetActive(false);
        }

        mNeedPointList[posIndex].gameObject.SetActive(true);

        this.mPointNow = posIndex;
    }

    /// <summary>
    /// Looks for the UnlockUIPrototype whose ui is "AssistFighting" and asks UnlockModule whether
    /// it is open. When it is open, it creates slot effects and hides the locks and returns true.
    /// When it is closed, it shows the locks, stores the tip and returns false. With no such entry
    /// it returns false and creates neither.
    /// </summary>
    private bool AssistFightingFunctionIsUnlock()
    {
        UnlockModule _unlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
        string _tipStr = string.Empty;
        List<PrototypeData> _tempDataList = PrototypeManager.GetInstance().GetDataListByType<UnlockUIPrototype>();
        UnlockUIPrototype _tempPrototype = null;
        for (int i = 0; i < _tempDataList.Count; i++)
        {
            _tempPrototype = PrototypeManager.GetInstance().GetPrototype<UnlockUIPrototype>(_tempDataList[i].mPid);
            if (_tempPrototype.ui != null && _tempPrototype.ui == "AssistFighting")
            {
                if (_unlockModule.IsUIOrToggleOpenAndNotForbid(_tempPrototype.ui, ref _tipStr))
                {
                    // 解锁
                    for (int j = 3; j < 6; j++)
                    {
                        // Effect for assist slot j, offset 48 units up and scaled by the page
                        // scale, stored at j - 3; it starts hidden.
                        mEffectList.Add(Utilities.PlayUIEffect(900947, mPointList[j], new Vector3(0, 48, 0),
                                                               mTransform.localScale.x, Quaternion.identity, true));
                        mEffectList[j - 3].SetActive(false);

                        // Child 3 of each assist slot is its lock overlay.
                        mLockTransList.Add(Utilities.GetChild<Transform>(this.mTransform, pointName[j]).GetChild(3));
                        mLockTransList[j - 3].gameObject.SetActive(false);

                        // 如果站位没被占则特效启用
                        if (!mFormationDic.ContainsKey(pointName[j]))
                        {
                            mEffectList[j - 3].SetActive(true);
                        }
                    }

                    return true;
                }
                else
                {
                    for (int j = 3; j < 6; j++)
                    {
                        mLockTransList.Add(Utilities.GetChild<Transform>(this.mTransform, pointName[j]).GetChild(3));
                        mLockTransList[j - 3].gameObject.SetActive(true);
                    }

                    mCantOpenDesc = _tipStr;
                    return false;
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Creates the spine.
    /// </summary>
    /// <param name="index">Index.</param>
    /// <param name="cardProto">Card prototype.</param>
    /// <param name="rets">Rets.</param>
    private void CreateSpine(int index, CardPrototype cardProto, RectTransform[] rets)
    {
        // Instantiates the card's table_res prefab under rets[index] at scale mScale_Q[index] *
        // 0.5; index 2 gives 0.78 * 0.5 = 0.39. index must be 0-4, because mScale_Q and the root
        // arrays have five entries.
        string url = "Prefab/UI/" + cardProto.mTable_res;
        //创建model
        GameObject result = GameObjectManager.Instance.InstantiatePrefabSync(url);
        result.name = url;
        result.transform.rectTransform().SetParent(rets[index], false);
        result.transform.localScale = Vector3.one * mScale_Q[index] * 0.5f;
        result.transform.localPosition = Vector3.zero;
        if (result != null)
        {
            SkeletonGraphic _graphic = Utilities.GetComponent<SkeletonGraphic>(result);
            if (_graphic != null)
            {
                // The skin is chosen by the same index, so each of the five copies can differ.
                Utilities.ChangeSpineUISkin(_graphic, index, false);
            }
        }
    }

    /// <summary>
    /// Battle the specified cell.
    /// </summary>
    /// <param name="cell">Cell.</param>
    private void Battle(HeadCell cell)
    {
        // Places the card's cell. The target slot is the card's career type, or mPointNow when an
        // assist slot is selected. An occupied target slot is emptied first.
        CardPrototype cardProto = cell.mData.TempLate();
        //判断点击的卡牌的种族是哪一种
        int index = cardProto.mCardType;
        //如果大于2选择的是种族,直接用当前点击的阵型
        if (mPointNow > 2)
        {
            index = mPointNow;
        }
        //判断当前有无卡牌上阵
        if (mFormationDic.ContainsKey(pointName[index]))
        {
            // If the occupant's cell is among the filled scroll cells, RevokeBattle removes it. If
            // not, its fight value, model and labels are removed here for the slot at mPointNow.
            bool isFind = false;
            for (int i = 0; i < mHeadCellScrollList.Count; i++)
            {
                //如果同卡不更换更新
                if (mHeadCellScrollList[i].mCardInfo.Id == mFormationDic[pointName[index]])
                {
                    RevokeBattle(mHeadCellScrollList[i]);
                    isFind = true;
                    break;
                }
            }
            if (!isFind)
            {
                if (mCardModule.mCardInfoDic.ContainsKey(mFormationDic[pointName[mPointNow]]))
                {
                    mFightValue -= mCardModule.mCardInfoDic[mFormationDic[pointName[mPointNow]]].FightValue();
                }

                DeleteModel(mPointNow);
                mRaceList[mPointNow].gameObject.SetActive(false);
                mLevelList[mPointNow].gameObject.SetActive(false);
            }

            if (mHeadCellDic.ContainsKey(pointName[index]))
            {
                RevokeBattle(mHeadCellDic[pointName[index]]);
            }

            //清楚数据中所有相关的联系
            mFormationDic.Remove(pointName[index]);
        }
        RectTransform mPoint = mPointList[index];
        //创建model
        if (index <= 2)
        {
            for (int i = 0; i < 5; i++)
            {
                CreateSpine(i, cardProto, mSpineRootsDic[mPoint]);
            }
        }
        else
        {
            mHelpIconList[index - 3].sprite = ResourcesManager.LoadUISprite(cardProto.mIcon);
            mHelpMaskList[index - 3].gameObject.SetActive(true);

            mEffectList[index - 3].SetActive(false);
        }

        SetRaceLevel((ECardRaceId)cardProto.mCardRace, cell.mCardInfo.Level, index);

        mFormationDic.Add(pointName[index], cell.mCardInfo.Id);

        // From now on a tap on this cell goes to IsRevokeBattle instead of Battle.
        cell.SetStateAndCallBack(EHeadCellState.Seleted, IsRevokeBattle, (ECareerTypeID)mPointNow);

        mPointTypeDic[index] = true;

        if (mHeadCellDic.ContainsKey(pointName[index]))
        {
            mHeadCellDic.Remove(pointName[index]);
            mHeadCellDic.Add(pointName[index], cell);
        }

        mFightValue += cell.mCardInfo.FightValue;

        RefreshFightValue();

        // A non-zero teaching id sends TEACHING_START after each placement.
        if (PlayerSelf.Instance.mTeachingID != 0)
        {
            MessageController.Instance.SendNotification("TEACHING_START", false, null);
        }
    }

    /// <summary>
    /// Revokes the battle.
    /// </summary>
    /// <param name="cell">Cell.</param>
    private void IsRevokeBattle(HeadCell cell)
    {
        // _isbattle is 0 when the selected slot is empty, 1 when another card is there, and -1
        // when this card is there. The tapped card is always removed first; 0 then places it, 1
        // revokes the occupant and places it, and -1 leaves it removed, which toggles it off.
        int _isbattle = -1;
        //判断当前是否已经上阵了
        if (!mFormationDic.ContainsKey(pointName[mPointNow]))
        {
            _isbattle = 0;
        }
        else if (mFormationDic[pointName[mPointNow]] != cell.mCardInfo.Id)//判断点击的卡和当前阵型上的卡是否相同
        {
            _isbattle = 1;
        }
        RevokeBattle(cell);//把当前卡下阵
        if (_isbattle == 0)//这个位置没人
        {
            Battle(cell);//把当前卡上阵
        }
        else if (_isbattle == 1)//不是同一张卡
        {
            //遍历当前所有的上阵卡，找到当前阵型位置上的卡把他下阵
            for (int i = 0; i < mHeadCellScrollList.Count; i++)
            {
                // Example: slot 1 holds card 7 and card 9 is tapped. Card 9 is revoked, the cell
                // of card 7 is found and revoked with its entry removed, then Battle places card
                // 9.
                if (mHeadCellScrollList[i].mCardInfo.Id == mFormationDic[pointName[mPointNow]])
                {
                    RevokeBattle(mHeadCellScrollList[i]);
                    //清除相关的数据
                    mFormationDic.Remove(pointName[mPointNow]);
                    break;
                }
            }
            //然后把阵型上的卡上阵
            Battle(cell);
        }
    }

    /// <summary>
    /// Revokes the battle.
    /// </summary>
    /// <param name="cell">Cell.</param>
    private void RevokeBattle(HeadCell cell)
    {
        // 查找
        for (int i = 0, Length = pointName.Length; i < Length; i++)
        {
            long formatId = 0;
            if (mFormationDic.TryGetValue(pointName[i], out formatId))
            {
                if (formatId == cell.mCardInfo.Id)
                {
                    DeleteModel(i);
                    mHeadCellDic.Remove(pointName[i]);

                    mRaceList[i].gameObject.SetActive(false);
                    mLevelList[i].gameObject.SetActive(false);
                    break;
                }
            }
        }

        //把当前头像设置成没上阵状态
        cell.SetStateAndCallBack(EHeadCellState.None, Battle);

        // Subtracts this card's fight value from the running total.
        mFightValue -= cell.mCardInfo.FightValue;

        RefreshFightValue();
    }


    /// <summary>
    /// Sets the race level.
    /// </summary>
    /// <param name="race">Race.</param>
    /// <param name="level">Level.</param>
    /// <param name="index">Index.</param>
    private void SetRaceLevel(ECardRaceId race, int level, int index)
    {
        // Shows and fills the slot's level text and race icon.
        mLevelList[index].gameObject.SetActive(true);
        mRaceList[index].gameObject.SetActive(true);

        mLevelList[index].text = "Lv." + level;

        Sprite _sprite = null;
        // The sprite path is built from the numeric race value, e.g. race 2 gives
        // "Card/card_race_2".
        _sprite = ResourcesManager.LoadUISprite("Card/card_race_" + (int)race);
        mRaceList[index].sprite = _sprite;
    }

    /// <summary>
    /// Refreshs the fight value.
    /// </summary>
    private void RefreshFightValue()
    {
        mFightValueText.text = mFightValue.ToString();
    }

    /// <summary>
    /// Ises the battle.
    /// </summary>
    /// <returns>The battle.</returns>
    /// <param name="id">Identifier.</param>
    public int IsBattle(long id)
    {
        // Scans the six slots in order and returns the first slot whose card id equals id, or -1.
        for (int i = 0, Length = pointName.Length; i < Length; i++)
        {
            long formatId = 0;
            if (mFormationDic.TryGetValue(pointName[i], out formatId))
            {
                if (formatId == id)
                {
                    return i;
                }
            }
        }
        return -1;
    }

    /// <summary>
    /// Deletes the model.
    /// </summary>
    /// <param name="posIndex">Position index.</param>
    private void DeleteModel(int posIndex)
    {
        // Acts only if the slot is in mFormationDic: it removes the entry and clears the occupied
        // flag, then either destroys the models or hides the assist mask. Callers that still need
        // the card id must read it before calling this.
        string _pointName = pointName[posIndex];
        if (mFormationDic.ContainsKey(_pointName))
        {
            mFormationDic.Remove(_pointName);
            mPointTypeDic[posIndex] = false;

            if (posIndex <= 2)
            {
                RectTransform mPoint = mPointList[posIndex];
                for (int i = 0; i < mSpineRootsDic[mPoint].Length; i++)
                {
                    if (mSpineRootsDic[mPoint][i].transform.childCount > 0)
                    {
                        // Destroys child 0 of each root, the model CreateSpine parented there.
                        UnityEngine.Object.Destroy(mSpineRootsDic[mPoint][i].transform.GetChild(0).gameObject);
                    }
                }
            }
            else
            {
                mHelpMaskList[posIndex - 3].gameObject.SetActive(false);
                // Effects exist only when assist is unlocked, so the count check skips this step
                // otherwise.
                if (posIndex - 3 < mEffectList.Count)
                {
                    mEffectList[posIndex - 3].SetActive(true);
                }
            }
        }
    }
    #endregion

    #region MessageHandler
    private void FormationChangeHandler(Notification msg)
    {
        // Handles the server reply for each formation type: it copies the Formation entries,
        // stores them in PlayerSelf (registering new types in mFormationType), and appends the
        // assist entries. Then it sends FORMATION_SAVE and closes the page.
        Res_ChangeFormation response = msg.Content as Res_ChangeFormation;
        if (response.FormationType != null)
        {
            int formationNum = response.FormationType.Count;
            for (int i = 0; i < formationNum; i++)
            {
                int type = response.FormationType[i].Type;
                List<FormationInfo> fmtList = new List<FormationInfo>();
                int posNum = response.FormationType[i].Formation.Count;
                for (int j = 0; j < posNum; j++)
                {
                    fmtList.Add(response.FormationType[i].Formation[j]);
                }
                if (PlayerSelf.Instance.mFormationInfo.ContainsKey((FormationTypeEnum)type))
                {
                    PlayerSelf.Instance.mFormationInfo[(FormationTypeEnum)type].Clear();
                    PlayerSelf.Instance.mFormationInfo[(FormationTypeEnum)type] = fmtList;
                }
                else
                {
                    PlayerSelf.Instance.mFormationInfo.Add((FormationTypeEnum)type, fmtList);
                    PlayerSelf.Instance.mFormationType.Add((FormationTypeEnum)type);
                }

                int assNum = response.FormationType[i].Assist.Count;
                for (int a = 0; a < assNum; a++)
                {
                    // Assist positions are shifted by 3, so assist position 0 becomes slot 3 to
                    // match the assist entries of pointName.
                    response.FormationType[i].Assist[a].Position = response.FormationType[i].Assist[a].Position + 3;
                    fmtList.Add(response.FormationType[i].Assist[a]);
                }

                PlayerSelf.Instance.mFormationInfo[(FormationTypeEnum)type] = fmtList;
            }
        }
        MessageController.Instance.SendNotification("FORMATION_SAVE", this, null);
        UIManager.ClosePage(this);
    }

    private void SendChangeFormationMsg()
    {
        // Builds a six-entry list of card ids in slot order, with 0 for empty slots, and counts
        // how many front slots 0-2 are filled.
        int frontCardCount = 0;
        List<long> list = new List<long>();
        for (int i = 0, Length = pointName.Length; i < Length; i++)
        {
            long formatId = 0;
            if (mFormationDic.TryGetValue(pointName[i], out formatId))
            {
                if (i < 3)
                {
                    frontCardCount++;
                }
            }
            list.Add(formatId);
        }
        // With any front slot empty, it does not send: it saves and hides the effects and shows a
        // two-button tooltip. One button's callback closes the page without sending;
        // CancelToShowEffect restores the effects.
        if (frontCardCount < 3)
        {
            mEffectIsShowList.Clear();
            for (int i = 0; i < mEffectList.Count; i++)
            {
                mEffectIsShowList.Add(mEffectList[i].activeSelf);
                mEffectList[i].SetActive(false);
            }

            TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("buzhen_003"), CloseBtn, CancelToShowEffect, null, null, null, false, "Close");
            return;
        }
        // With all three front slots filled, the list is handed to FormationModules; the page
        // closes when FORMATION_CHANGE arrives.
        mFormationModules.ChangeFormation((BattleTypeEnum)mCurEditFormationType, list);
    }
    #endregion

    #region Button Handler
    private void BtnOnClick()
    {
        // All three race buttons share this handler, so the EventSystem's currently selected
        // object tells them apart by name; any other name does nothing.
        GameObject _obj = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (_obj != null)
        {
            if (_obj.name == "Button_jin")
            {
                ChoseRace(_obj, ECardRaceId.Jin);
            }
            else if (_obj.name == "Button_mu")
            {
                ChoseRace(_obj, ECardRaceId.Mu);
            }
            else if (_obj.name == "Button_shui")
            {
                ChoseRace(_obj, ECardRaceId.Shui);
            }
        }
    }

    /// <summary>
    /// Child 0 of a race button is its highlight. Toggling it on filters the scroll by that race,
    /// and toggling it off resets the filter to ALL. Example: with Jin on, tapping Mu shows the Mu
    /// cards, turns Jin's highlight off, and makes Mu the stored button.
    /// </summary>
    private void ChoseRace(GameObject obj, ECardRaceId cardRace)
    {
        if (mChoseRaceObj == null)
        {
            mChoseRaceObj = obj;
        }

        obj.transform.GetChild(0).gameObject.SetActive(!obj.transform.GetChild(0).gameObject.activeSelf);

        if (obj.transform.GetChild(0).gameObject.activeSelf)
        {
            ShowCells(cardRace);
        }
        else
        {
            ShowCells(ECardRaceId.ALL);
        }

        if (mChoseRaceObj.name != obj.name)
        {
            mChoseRaceObj.transform.GetChild(0).gameObject.SetActive(false);
            mChoseRaceObj = obj;
        }
    }

    /// <summary>
    /// 当玩家提示阵容没满的时候,点“取消”放回之前特效状态
    /// </summary>
    private void CancelToShowEffect()
    {
        // Restores each effect's state from the snapshot SendChangeFormationMsg took, index for
        // index.
        for (int i = 0; i < mEffectList.Count; i++)
        {
            mEffectList[i].SetActive(mEffectIsShowList[i]);
        }
    }

    private void CloseBtn()
    {
        // Closes the page without sending the formation.
        UIManager.ClosePage(this);
    }
    #endregion

}

/*
 * Shows the main-transcript chapter map one page at a time. OnActive subscribes to
 * GET_CHAPTER_INFO and asks the module for chapter progress. The reply records whether the unlock
 * animation should play and calls initUI. initUI picks the starting page from the hook chapter and
 * the furthest page the player may turn to from the chapter pace. refreshData then draws that
 * page's background and fills one MTChapterCell per listed chapter, adding unlock and fighting
 * Spine effects. The arrow buttons move curMapPage and call refreshData again.
 */
using System.Collections.Generic;
using ProtoMessage;
using Spine;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public class MTChapterUI : BaseUI
{
    public static string ISDRAG = "ISDRAG";

    private const string chapterCellPrefabPath = "MainTranscript/MTChapterCell";

    private const string chapterUnlockPrefabPath = "SpineUI/maintranscript/unlockchatper";

    private const string chapterFightPrefabPath = "SpineUI/maintranscript/chapterfight";

    private Button backBtn;

    private Button leftBtn;

    private Button rightBtn;

    private RectTransform chapterGroup;

    private Image bgImage;

    /// <summary>
    /// Keyed 1..childCount to match the child object names under ChapterGroup. refreshData looks up
    /// key i+1 for the i-th chapter of a map, so a map must list no more chapters than there are
    /// children, or the lookup throws.
    /// </summary>
    private Dictionary<int, MTChapterCell> chapterCellDic = new Dictionary<int, MTChapterCell>();

    private FubenChapterPrototype chapterPrototype;

    private FubenChapterMapPrototype mapPortotype;

    /// <summary>
    /// Copied from the reply's IsFirst. When true, the cell of the chapter equal to mChapterPace
    /// plays the unlock animation.
    /// </summary>
    private bool isShowUnlockChapterSpine = false;

    /// <summary>
    /// 1-based page number, also used directly as the FubenChapterMapPrototype id.
    /// </summary>
    private int curMapPage = 1;

    private int maxMapPage = 1;

    /// <summary>
    /// One past the page of the furthest reached chapter, capped at maxMapPage. It limits how far
    /// the right arrow is shown.
    /// </summary>
    private int curCanTurnMaxPage = 1;

    public MTChapterUI()
        : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/MainTranscript/MTChapterUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        chapterCellDic.Clear();
        backBtn = Utilities.GetChild<Button>(mTransform, "MTChapterUI/BackBtn", onClickBackBtn);
        leftBtn = Utilities.GetChild<Button>(mTransform, "MTChapterUI/LeftButton", onClickLeftBtn);
        rightBtn = Utilities.GetChild<Button>(mTransform, "MTChapterUI/RightButton", onClickRightBtn);
        bgImage = Utilities.GetChild<Image>(mTransform, "MTChapterUI/Image");
        chapterGroup = Utilities.GetChild<RectTransform>(mTransform, "MTChapterUI/ChapterGroup");
        int childCount = chapterGroup.childCount;
        // Starts at 1 because the cells are named "1", "2", ... under ChapterGroup.
        for (int i = 1; i <= childCount; i++)
        {
            MTChapterCell value = Utilities.GetChild<MTChapterCell>(chapterGroup, i.ToString());
            chapterCellDic.Add(i, value);
        }

        // The page count is the number of map prototypes. Pages are later fetched by id
        // curMapPage, so map ids are treated as 1..count.
        maxMapPage = PrototypeManager.GetInstance().GetDataListByType<FubenChapterMapPrototype>().Count;
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Registered before getUI sends the request and removed in OnHide, so only an active page
        // reacts to the reply.
        MessageController.Instance.AddNotification("GET_CHAPTER_INFO", onGetChapterInfo);
        getUI();
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("GET_CHAPTER_INFO", onGetChapterInfo);
    }

    private void onGetChapterInfo(Notification info)
    {
        // Cast with as: content of another type gives null, and the next line throws.
        Res_CS_ChapterSpeed res_CS_ChapterSpeed = info.Content as Res_CS_ChapterSpeed;
        isShowUnlockChapterSpine = res_CS_ChapterSpeed.IsFirst;
        initUI();
    }

    private void getUI()
    {
        ModuleManager.Instance.GetModule<MainTranscriptModule>().ReqChapterSpeed();
    }

    private void initUI()
    {
        // Sends TEACHING_START with false before the map is drawn.
        MessageController.Instance.SendNotification("TEACHING_START", false);
        chapterPrototype = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(PlayerSelf.Instance.mhookChapter);
        curMapPage = chapterPrototype.mChapterPage;
        // Example: if the pace chapter is on page 2, this gives 3. With maxMapPage 3 it stays 3;
        // with maxMapPage 2 the next line caps it to 2.
        curCanTurnMaxPage = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(PlayerSelf.Instance.mChapterPace).mChapterPage + 1;
        curCanTurnMaxPage = ((curCanTurnMaxPage <= maxMapPage) ? curCanTurnMaxPage : maxMapPage);
        refreshData();
    }

    private void refreshData()
    {
        // Depends only on curMapPage, so it is computed before the map prototype is loaded. Every
        // cell on the page receives the same flag.
        bool isCanShowNextContent = checkIsCanShowNextContent();
        mapPortotype = PrototypeManager.GetInstance().GetPrototype<FubenChapterMapPrototype>(curMapPage);
        bgImage.sprite = ResourcesManager.LoadUISprite(mapPortotype.mBgName);
        bgImage.SetNativeSize();
        int count = mapPortotype.mChapterList.Count;
        for (int i = 0; i < count; i++)
        {
            int num = mapPortotype.mChapterList[i];
            FubenChapterPrototype prototype = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(num);
            chapterCellDic[i + 1].InitData(prototype, isCanShowNextContent);
            if (num == PlayerSelf.Instance.mChapterPace && isShowUnlockChapterSpine)
            {
                showUnlockChapterSpine(chapterCellDic[i + 1]);
            }

            // The same cells are reused on every page, so the fight effect is hidden first and
            // shown again only on the cell holding the hook chapter. This makes it follow the hook
            // chapter across page turns.
            hideFightSpine(chapterCellDic[i + 1]);
            if (num == PlayerSelf.Instance.mhookChapter)
            {
                showFightingSpine(chapterCellDic[i + 1]);
            }
        }

        checkTurnPageBtnState();
    }

    private bool checkIsCanShowNextContent()
    {
        bool result = false;
        // Takes the first chapter id of the page, counting 16 chapters per page: page 1 gives 1,
        // page 3 gives 33.
        int chapterId = (curMapPage - 1) * 16 + 1;
        bool flag = ModuleManager.Instance.GetModule<MainTranscriptModule>().CheckIsUnlockChapter(chapterId);
        // True only when the page is within the turnable range and its first chapter is unlocked.
        result = (curMapPage <= curCanTurnMaxPage && flag);
        return result;
    }

    private void checkTurnPageBtnState()
    {
        leftBtn.gameObject.SetActive((curMapPage > 1));
        // Example: current page 2, maxMapPage 3, curCanTurnMaxPage 2 hides the arrow, because the
        // turn limit is reached.
        bool active = curMapPage < maxMapPage && curMapPage < curCanTurnMaxPage;
        rightBtn.gameObject.SetActive(active);
    }

    private void showUnlockChapterSpine(MTChapterCell chapterCell)
    {
        Transform transform = chapterCell.transform.Find("NameText");
        // A NameText with exactly one child counts as "no unlock effect yet". Once the effect is
        // attached there are two children, so later calls skip it.
        if (transform.childCount == 1)
        {
            string path = "Prefab/UI/SpineUI/maintranscript/unlockchatper";
            GameObject uiSpine = GameObjectManager.Instance.InstantiatePrefabSync(path);
            uiSpine.transform.SetParent(transform);
            uiSpine.transform.localScale = Vector3.one;
            uiSpine.transform.localPosition = Vector3.zero;
            SkeletonGraphic component = uiSpine.transform.GetComponent<SkeletonGraphic>();
            // When the animation completes, the effect is hidden but left attached, so it is not
            // created again.
            component.AnimationState.Complete += delegate
            {
                uiSpine.gameObject.SetActive(false);
            };
        }
    }

    private void showFightingSpine(MTChapterCell chapterCell)
    {
        Transform transform = chapterCell.transform.Find("FightEffect");
        transform.gameObject.SetActive(true);
        // The fight effect is created once per cell; later calls only reactivate its holder.
        if (transform.childCount == 0)
        {
            string path = "Prefab/UI/SpineUI/maintranscript/chapterfight";
            GameObject gameObject = GameObjectManager.Instance.InstantiatePrefabSync(path);
            gameObject.transform.SetParent(transform);
            gameObject.transform.localScale = Vector3.one;
            gameObject.transform.localPosition = Vector3.zero;
        }
    }

    private void hideFightSpine(MTChapterCell chapterCell)
    {
        Transform transform = chapterCell.transform.Find("FightEffect");
        // Only a holder that already has an effect is deactivated. An empty FightEffect is left
        // unchanged.
        if (transform.childCount > 0)
        {
            transform.gameObject.SetActive(false);
        }
    }

    private void onClickLeftBtn()
    {
        if (curMapPage > 1)
        {
            curMapPage--;
            refreshData();
        }
    }

    private void onClickRightBtn()
    {
        // Checks only the map limit. The curCanTurnMaxPage limit is applied through the arrow's
        // visibility in checkTurnPageBtnState.
        if (curMapPage <= maxMapPage - 1)
        {
            curMapPage++;
            refreshData();
        }
    }

    private void onClickBackBtn()
    {
        // Opens MTCheckpointUI first, then closes this page.
        UIManager.ShowPage<MTCheckpointUI>();
        UIManager.ClosePage(this);
    }
}

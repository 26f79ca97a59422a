/*
 * One chapter tile on the chapter map. InitData takes a chapter prototype and asks
 * MainTranscriptModule whether it is the hooked chapter and whether it is unlocked, which fixes
 * the state as Open or Lock and redraws the tile. Clicking an open tile goes to the checkpoint
 * page, directly or after a confirm dialog, and clicking a locked one shows a tip. Awake must run
 * before InitData, since it fetches the module and components used there.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class MTChapterCell : MonoBehaviour, IPointerClickHandler
{
    private Button btn;
    private Text nameText;
    private Image image;
    private RawImage lockImage;

    private RectTransform rectTransform;
    private PolygonCollider2D polygonCollider2D;

    private FubenChapterPrototype prototype;

    private EChapterState state;
    /// <summary>
    /// Set from CheckIsHookChapter. An open, hooked chapter skips the switch logic in onClick.
    /// </summary>
    private bool isHook;
    private bool isUnlock;

    private MainTranscriptModule mainTranscriptMoudle;

    private void Awake()
    {
        btn = Utilities.GetComponent<Button>(gameObject);
        // Removing first keeps onClick attached at most once.
        btn.onClick.RemoveListener(onClick);
        btn.onClick.AddListener(onClick);

        nameText = Utilities.GetChild<Text>(transform, "NameText");
        image = Utilities.GetComponent<Image>(gameObject);
        lockImage = Utilities.GetChild<RawImage>(transform, "NameText/RawImage");
        rectTransform = Utilities.GetComponent<RectTransform>(gameObject);
        polygonCollider2D = Utilities.GetComponent<PolygonCollider2D>(gameObject);
        mainTranscriptMoudle = ModuleManager.Instance.GetModule<MainTranscriptModule>();
    }

    public void InitData(FubenChapterPrototype data, bool isShowConten)
    {
        this.prototype = data;

        this.isHook = mainTranscriptMoudle.CheckIsHookChapter(prototype.mPid);
        this.isUnlock = mainTranscriptMoudle.CheckIsUnlockChapter(prototype.mPid);
        // Only Open or Lock is ever set here, so the default branch in onClick is not reached
        // through InitData.
        this.state = isUnlock ? EChapterState.Open : EChapterState.Lock;

        refreshUI(isShowConten);
    }

    private void refreshUI(bool isShowContent)
    {
        // The sprite and native size are set even when the content is hidden.
        image.sprite = ResourcesManager.LoadUISprite(prototype.mSceneRes);
        image.SetNativeSize();

        nameText.gameObject.SetActive(isShowContent);
        if (isShowContent)
        {
            lockImage.gameObject.SetActive(state == EChapterState.Lock);

            // A locked chapter more than one step past mChapterPace shows no name. For example,
            // with pace 3, pid 5 gives 2 > 1 and a blank name, while pid 4 gives 1 and shows its
            // name with the lock icon.
            bool flag = !isUnlock && (prototype.mPid - PlayerSelf.Instance.mChapterPace) > 1;
            if (flag)
            {
                nameText.text = string.Empty;
            }
            else
            {
                nameText.text = string.Format(Utilities.GetLanguage("zhuxianfuben_040"), prototype.mName);
            }
        }

        // With content hidden the button is disabled, so onClick cannot fire.
        btn.enabled = isShowContent;

        Utilities.SetGray(image, !isUnlock);
    }

    private void onClick()
    {
        switch (state)
        {
            case EChapterState.Open:
                if (isHook)
                {
                    UIManager.ClosePage<MTChapterUI>();
                    UIManager.ShowPage<MTCheckpointUI>();
                }
                else
                {
                    // With mTeachingID above 0 the hook moves at once. Otherwise a two-button
                    // dialog asks first: confirm closes the map, sets the hook, opens the
                    // checkpoint page and sends FUNCTIONUNLOCK_CHANGE with false, while cancel
                    // only closes DoubleBtnUI.
                    if (PlayerSelf.Instance.mTeachingID > 0)
                    {
                        UIManager.ClosePage<MTChapterUI>();
                        // The hook is set between closing the map and opening the checkpoint page.
                        PlayerSelf.Instance.mhookChapter = prototype.mPid;
                        UIManager.ShowPage<MTCheckpointUI>();
                    }
                    else
                    {
                        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("zhuxianfuben_042"),
                                () =>
                                {
                                    UIManager.ClosePage<MTChapterUI>();
                                    PlayerSelf.Instance.mhookChapter = prototype.mPid;
                                    UIManager.ShowPage<MTCheckpointUI>();
                                    MessageController.Instance.SendNotification(NewMainSceneUI.FUNCTIONUNLOCK_CHANGE, false);
                                }, () =>
                                {
                                    UIManager.ClosePage<DoubleBtnUI>();
                                }, null, null, null, false, "Close");
                    }
                }
                break;

            case EChapterState.Lock:

                //前置未开启
                if (!mainTranscriptMoudle.CheckPreviousChapterIsUnlock(prototype.mPid))
                {
                    // The previous chapter is checked first. If that passes but the level is too
                    // low, the tip shows mEnterLevel, and if both pass no tip shows.
                    UIManager.Instance.ShowTextTip(Utilities.GetLanguage("zhuxianfuben_009"));
                }
                else if (!mainTranscriptMoudle.CheckChapterLvIsEnough(prototype.mPid))
                {
                    string des = string.Format(Utilities.GetLanguage("general_012"), prototype.mEnterLevel);
                    UIManager.Instance.ShowTextTip(des);
                }
                break;

            default:
                GameDebug.LogError("章节类型错误");
                break;
        }
    }

    public void OnPointerClick(PointerEventData eventData)
    {
    }

    //点是否在多边形内
    private bool ContainsPoint(Vector2[] polyPoints, Vector2 p)
    {
        // Even-odd ray test: j counts the edges between consecutive points that straddle p.y (one
        // end ≤ p.y and the other > p.y) and cross to the right of p. For example, edge
        // (0,0)-(10,10) with p = (2,5) gives vt = 0.5, a crossing at x = 5 and 2 < 5, so it
        // counts.
        int j = 0;
        //以p为水平线，从任意一点开始，记录和多边形有奇数个交点则点在多边形内，反之亦然。
        for (int i = 0; i < polyPoints.Length - 1; i++)
        {
            // Point i is shifted by the tile's anchored position inside the caller's array, so the
            // array is changed on return.
            polyPoints[i].x += rectTransform.anchoredPosition.x;
            polyPoints[i].y += rectTransform.anchoredPosition.y;

            if (((polyPoints[i].y <= p.y && polyPoints[i + 1].y > p.y)
                || (polyPoints[i].y > p.y && polyPoints[i + 1].y <= p.y)))
            {
                float vt = (float)(p.y - polyPoints[i].y) / (polyPoints[i + 1].y - polyPoints[i].y);
                if (p.x < polyPoints[i].x + vt * (polyPoints[i + 1].x - polyPoints[i].x))
                    ++j;
            }
        }
        // No crossings returns false; otherwise an odd count means inside, so 1 or 3 gives true
        // and 2 gives false.
        if (j == 0)
        {
            return false;
        }
        return j % 2 == 1;
    }
}

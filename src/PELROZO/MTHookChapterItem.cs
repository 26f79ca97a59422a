/*
 * Shows one chapter entry in the idle-chapter list. SetData binds a prototype, name, icon and
 * toggle, grays the icon when the chapter is beyond the player's progress, and mirrors the layout
 * on odd indices so entries zig-zag. ResetChooseState adds or releases a selection spine and
 * recolors the name. ResetHookState marks the idle chapter with a hook image and a swinging head
 * icon. Both reset methods read state set by SetData, so SetData must run first.
 */
using UnityEngine;
using UnityEngine.UI;
using GameFramework;
using DG.Tweening;

namespace PELROZO
{
    /// <summary>
    /// 功能描述：挂机的章节item。
    /// </summary>
    public class MTHookChapterItem : MonoBehaviour
    {
        #region 属性和字段

        private Image iconImage;
        private Image hookImage;
        private Image headImage;
        private RectTransform lineRect;
        private RectTransform posRect;
        private RectTransform headRect;
        private RectTransform chooseRect;
        private Text nameText;
        private Toggle toggle;

        public FubenChapterPrototype Prototype;

        private int index;
        private string chapterName;

        /// <summary>
        /// Looping head tween, kept so that the next ResetHookState can pause it.
        /// </summary>
        private Tweener tweener;

        private Vector2 oddScale = new Vector2(-1,1);
        private Vector2 evenScale = Vector2.one;

        private Vector2 headOddPos = new Vector2(110, 30);
        private Vector2 headEvenPos = new Vector2(-110, 30);

        private Vector2 headOddScale = new Vector2(-1, 1);
        private Vector2 headEvenScale = new Vector2(1,1);

        /// <summary>
        /// Set by RefreshUI to 140 on odd indices and -140 on even; it is the target local X of the
        /// head tween.
        /// </summary>
        private float movePosX;

        private const string chooseSpinePath = "Prefab/UI/SpineUI/maintranscript/hook";

        #endregion

        #region 方法
        private void Awake()
        {
            iconImage = Utilities.GetChild<Image>(transform, "IconImage");
            lineRect = Utilities.GetChild<RectTransform>(transform, "Line");
            nameText = Utilities.GetChild<Text>(transform, "Name");
            posRect = Utilities.GetChild<RectTransform>(transform, "Pos");
            toggle = Utilities.GetComponent<Toggle>(gameObject);
            chooseRect = Utilities.GetChild<RectTransform>(transform, "ChooseImage");
            hookImage = Utilities.GetChild<Image>(transform, "HookImage");
            headImage = Utilities.GetChild<Image>(transform, "HeadImage/Head");
            headRect = Utilities.GetChild<RectTransform>(transform, "HeadImage");
        }

        public void SetData(int i, FubenChapterPrototype data, ToggleGroup toggleGroup, UnityEngine.Events.UnityAction<bool> onToggleChange)
        {
            index = i;
            Prototype = data;
            chapterName = string.Format(Utilities.GetLanguage("zhuxianfuben_040"), Prototype.mName);
            nameText.text = chapterName;

            Sprite currentSprite = ResourcesManager.LoadUISprite(Prototype.mHookChapterIcon);
            if (currentSprite != null)
            {
                iconImage.sprite = currentSprite;
            }

            if (toggle != null)
            {
                toggle.group = toggleGroup;
                // Clearing first stops a reused item from firing an earlier handler alongside the
                // new one.
                toggle.onValueChanged.RemoveAllListeners();
                toggle.onValueChanged.AddListener(onToggleChange);
            }

            CheckIsUnlock();

            RefreshUI();
        }

        private void CheckIsUnlock()
        {
            // E.g. with mChapterPace 4, chapters with pid 1 to 4 show in color and pid 5 is
            // grayed.
            bool isUnlock = Prototype.mPid <= PlayerSelf.Instance.mChapterPace;

            Utilities.SetGray(iconImage, !isUnlock);
        }

        private void RefreshUI()
        {
            // Odd rows flip the line (scale -1,1), put Pos at x -135 and the flipped head at
            // (110,30) moving toward 140; even rows mirror every value.
            if (Utilities.IsOdd(index))
            {
                lineRect.localScale = oddScale;
                posRect.anchoredPosition = new Vector2(-135, posRect.anchoredPosition.y);
                headRect.localScale = headOddScale;
                headRect.anchoredPosition = headOddPos;
                movePosX = 140;
            }
            else
            {
                lineRect.localScale = evenScale;
                posRect.anchoredPosition = new Vector2(135, posRect.anchoredPosition.y);
                headRect.localScale = headEvenScale;
                headRect.anchoredPosition = headEvenPos;
                movePosX = -140;
            }
        }


        /// <summary>
        /// 功能描述：重置选中状态及相关物体
        /// 参数说明：无
        /// 返回值：  无
        /// </summary>
        public void ResetChooseState(bool isChoose)
        {
            if (isChoose)
            {
                // The child-count guard keeps a single spine, so repeated calls don't stack.
                if (chooseRect.childCount > 0)
                    return;

                GameObject chooseSpine = GameObjectManager.Instance.InstantiatePrefab(chooseSpinePath);
                chooseSpine.transform.SetParent(chooseRect);
                chooseSpine.transform.localScale = Vector3.one;
                chooseSpine.transform.localPosition = Vector3.zero;
            }
            else
            {
                if (chooseRect.childCount == 0)
                    return;

                // Only the first child of the holder is released.
                GameObjectManager.Instance.ReleaseGameObject(chooseRect.GetChild(0).gameObject);
            }

            // The name is wrapped in a rich-text color tag, while chapterName stays plain so it
            // can be wrapped again on each call.
            nameText.text = isChoose ? string.Format("<color={0}>{1}</color>", "#ffeb11", chapterName) : string.Format("<color={0}>{1}</color>", "#ffffff", chapterName);
        }

        public void ResetHookState()
        {
            if (tweener != null)
            {
                tweener.Pause();
            }

            // Only the chapter whose pid equals mhookChapter shows the hook image and the head.
            bool isHook = Prototype.mPid == PlayerSelf.Instance.mhookChapter;

            // The hook image is hidden by zero scale and the head by deactivation.
            hookImage.transform.localScale = isHook ? Vector2.one : Vector2.zero;
            headRect.gameObject.SetActive(isHook);

            if (isHook)
            {
                //加载头像
                Sprite currentSprite = ResourcesManager.LoadUISprite(Utilities.GetHeroIcon());
                if (currentSprite != null)
                {
                    headImage.sprite = currentSprite;
                }

                // With -1 loops and Yoyo, the head moves from its current local X to movePosX over
                // 2 seconds and back, without end.
                tweener = headRect.DOLocalMoveX(movePosX, 2f).SetLoops(-1, LoopType.Yoyo);
                tweener.Play();
            }
            else
            {
                if (tweener != null)
                {
                    // Drops the reference to the tween paused above.
                    tweener = null;
                }
            }
        }

        #endregion
    }

}

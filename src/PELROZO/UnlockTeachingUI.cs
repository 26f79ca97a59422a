/*
 * Runs one step of an unlock tutorial as a pop-up, loading the step record named by the page data
 * or else by the head of UnlockModule's queue. Initial hides the guide, waits, optionally pans the
 * main-scene camera, then calls SetData. SetData finds the target under a named object, lifts it
 * above the mask with its own Canvas, frames it with SelectTargetImg and the Guide mask, and
 * points HandImg at it. Clicking the target, or tapping CloseDialog after the step's delay, chains
 * to mNextID on the same page type. A zero mNextID, or confirming CloseBtn, tears down the
 * target's canvas, pops the queue head and closes the page.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class UnlockTeachingUI : BaseUI
    {
        private Button CloseBtn;
        private Image NextImg;
        private Transform CloseDialog;
        private Image SelectTargetImg;
        private RectTransform HandImg;
        private Image DialogueBg;
        private Text DialogueText;
        private Canvas contentCanvas;
        private GameObject targetBtn;
        private Transform maskBgGuide;
        private Transform maskBg;
        private UnlockTeachingPrototype mData;
        private UnlockModule mUnlockModule;
        /// <summary>
        /// Kept so the delayed reveal of CloseDialog can be stopped when the page hides or moves to
        /// another step.
        /// </summary>
        private Coroutine mDelayShowNextCoroutine;

        public UnlockTeachingUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
        {
            uiPath = "Prefab/UI/Teaching/UnlockTeachingUI";
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            Utilities.GetChild(mTransform, "CloseBtn", ref CloseBtn, IsTargetReturnClick);
            Utilities.GetChild(mTransform, "SelectTargetImg", ref SelectTargetImg);
            Utilities.GetChild(mTransform, "HandImg", ref HandImg);
            Utilities.GetChild(mTransform, "DialogueBg", ref DialogueBg);
            Utilities.GetChild(mTransform, "DialogueText", ref DialogueText);
            Utilities.GetChild(mTransform, "CloseDialog", ref CloseDialog);
            Utilities.GetChild(mTransform, "NextImage", ref NextImg);

            Utilities.GetChild(mTransform, "ContentCanvas", ref contentCanvas);
            Utilities.GetChild(mTransform, "maskBg", ref maskBg);
            Utilities.GetChild(mTransform, "maskBg_guide", ref maskBgGuide);

            CloseDialog.gameObject.SetActive(false);
            NextImg.gameObject.SetActive(false);

            EventTriggerListener.Get(CloseDialog.gameObject).onDown = Cell_Event_OnDown;
        }

        protected override void OnActive()
        {
            base.OnActive();
            // Runs on Game.Instance rather than on this page, so it is not tied to the page
            // object's lifetime.
            Game.Instance.StartCoroutine(Initial());
        }

        protected override void OnHide()
        {
            base.OnHide();
            // A closed step's pending reveal would otherwise show the tap-anywhere dialog when the
            // page next opens.
            StopDelayShowNext();
        }

        private void StopDelayShowNext()
        {
            if (mDelayShowNextCoroutine != null)
            {
                Game.Instance.StopCoroutine(mDelayShowNextCoroutine);
                mDelayShowNextCoroutine = null;
            }
        }

        /// <summary>
        /// Picks the step record, then shows it. With no page data it reads the queue head; with
        /// data, as passed by targetBtnClick, it reads that id. Either way the queue must be
        /// non-empty for a record to be loaded.
        /// </summary>
        IEnumerator Initial()
        {
            // Plain mask on and guide parts off until the target is ready.
            SomethingActive(false);
            yield return new WaitForSecondsRealtime(0.5f);
            mUnlockModule = ModuleManager.Instance.GetModule<UnlockModule>();
            if (mUnlockModule.mUnLockTeachingList.Count != 0 && data == null)
                mData = PrototypeManager.GetInstance().GetPrototype<UnlockTeachingPrototype>
                    (mUnlockModule.mUnLockTeachingList[0], true);
            else if (mUnlockModule.mUnLockTeachingList.Count != 0 && data != null)
            {
                mData = PrototypeManager.GetInstance().GetPrototype<UnlockTeachingPrototype>(((int)data), true);
            }
            // If mData is null here, nothing can be shown: the page closes and its queue entry is
            // dropped so it is not replayed.
            if (mData == null)
            {
                UIManager.ClosePage(this);
                RemoveListId();
                yield break;
            }

            mUnlockModule.mCurrentUnLockPid = mData.mPid;

            if (mData.mPid == 6)
                yield return new WaitForSecondsRealtime(0.3f);
            else if (mData.mPid == 21)
                yield return new WaitForSecondsRealtime(0.5f);
            else if (mData.mPid == 22)
                yield return new WaitForSecondsRealtime(0.5f);

            // When this lookup fails the page is closed, but SetData still runs and logs the bad
            // panel name.
            var teachingParent = GameObject.Find(mData.mUiOrPanelName);

            if (teachingParent == null)
            {
                UIManager.ClosePage(this);
            }

            // Type 0 steps sit in the 2D main scene: mButtonName holds a
            // MainSceneSpinePosPrototype id, and the camera slides to that x before the step is
            // shown.
            if (mData.mType == 0)
            {
                var worldRootObject = GameObject.Find("2DWorldRootForMainScene");
                var mainCamera = worldRootObject.GetComponent<MainScene2DWorldRoot>().mMainCamera;
                int spinePosID = int.Parse(mData.mButtonName);
                var spinedata = PrototypeManager.GetInstance().GetPrototype<MainSceneSpinePosPrototype>(spinePosID, true);
                if (mainCamera != null)
                {
                    // Pans at 10 units per second, e.g. x = 25 gives a 2.5 s tween.
                    // SetUpdate(true) keeps it running while the time scale is zero.
                    var moveDuration = Mathf.Abs(spinedata.mSpinePos.x / 10);
                    mainCamera.transform.DOMoveX(spinedata.mSpinePos.x, moveDuration).OnComplete(() =>
                    {
                        SetData(teachingParent);
                    }).SetUpdate(true);
                }
            }
            else
            {
                SetData(teachingParent);
            }
        }

        /// <summary>
        /// Builds the visible step. The dialogue bubble appears only for a non-empty mDes and is
        /// placed from mDesPos as "x,y,z". Steps whose button name is "over" have no target, only
        /// text and an optional delayed "next" prompt.
        /// </summary>
        private void SetData(GameObject teachingParent)
        {
            SomethingActive(true);

            if (mData.mDes != string.Empty)
            {
                DialogueText.text = Utilities.GetLanguage(mData.mDes);
                DialogueBg.gameObject.SetActive(true);
            }
            else
            {
                DialogueBg.gameObject.SetActive(false);
            }

            if (mData.mDesPos != null)
            {
                var stringPos = mData.mDesPos.Split(',');
                if (stringPos.Length >= 3)
                {
                    // Strings with fewer than three parts leave the bubble where it was.
                    DialogueBg.transform.localPosition = new Vector3(float.Parse(stringPos[0]), float.Parse(stringPos[1]), float.Parse(stringPos[2]));
                }
            }

            if (teachingParent != null)
            {
                if (mData.mDelaytime != 0)
                    mDelayShowNextCoroutine = Game.Instance.StartCoroutine(DelayShowNextBtn(mData.mDelaytime));
                if (mData.mButtonName != "over")
                {
                    maskBg.gameObject.SetActive(false);
                    // Parked off-screen so the frame does not flash at its old spot before
                    // SelectTargetBtn places it.
                    SelectTargetImg.transform.localPosition = new Vector3(3000, 3000, 0);
                    SetSpecialTarget(teachingParent);
                    if (targetBtn != null)
                    {
                        SelectTargetBtn();
                        SetMaskBgGuide();
                    }
                    else
                    {
                        GameDebug.LogError(mData.mUiOrPanelName + " 没有找到对应buttonName的子节点 " + mData.mButtonName + " " + mData.mPid + " 配置 buttonName 错误 ");
                    }

                    if (targetBtn != null)
                    {
                        SetHandImg();
                    }
                }
            }
            else
            {
                GameDebug.LogError(mData.mUiOrPanelName + " 不存在 ====== 新手引导 " + mData.mPid + " 配置 uiOrPanelName 错误 ");
            }
        }

        /// <summary>
        /// Swaps between the full blocking mask (false) and the guide view with its cut-out, hand
        /// and dialogue (true).
        /// </summary>
        private void SomethingActive(bool isShow)
        {
            maskBg.gameObject.SetActive(!isShow);
            maskBgGuide.gameObject.SetActive(isShow);
            HandImg.gameObject.SetActive(isShow);
            DialogueBg.gameObject.SetActive(isShow);
        }

        /// <summary>
        /// Resolves targetBtn from the step record. For island steps mButtonName is a 1-based child
        /// index of islandRoot, and the target is that child's second child. Pids 5 and 22 target a
        /// fixed grandchild under the named child; other steps target the named child itself.
        /// </summary>
        private void SetSpecialTarget(GameObject teachParent)
        {
            if (mData.mType == 0 && mData.mUiOrPanelName == "islandRoot")
            {
                targetBtn = teachParent.transform.GetChild(int.Parse(mData.mButtonName) - 1).GetChild(1).gameObject;
                // Sent with false here; targetBtnClick and targetReturnClick send it with true
                // when the step ends.
                MessageController.Instance.SendNotification(NewMainSceneUI.NEWMAINSCENEUI_ISDRAG, true, false);
            }
            else
            {
                switch (mData.mPid)
                {
                    case 5:
                        {
                            var doorObj = Utilities.GetChild(teachParent.transform, mData.mButtonName);
                            targetBtn = Utilities.GetChild(doorObj.transform, "DoorImage");
                        }
                        break;
                    case 22:
                        {
                            var warehouseObj = Utilities.GetChild(teachParent.transform, mData.mButtonName);
                            targetBtn = Utilities.GetChild(warehouseObj.transform, "Slider_task");
                        }
                        break;
                    default:
                        {
                            targetBtn = Utilities.GetChild(teachParent.transform, mData.mButtonName);
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Except for type 3, gives the target its own Canvas sorted one above contentCanvas so it
        /// draws over the mask. The added GraphicRaycaster lets that canvas receive clicks. The
        /// frame is sized and placed over the target.
        /// </summary>
        private void SelectTargetBtn()
        {
            if (mData.mType != 3)
            {
                Canvas targetCanvas = targetBtn.AddComponent<Canvas>();
                if (targetCanvas != null)
                {
                    targetCanvas.overrideSorting = true;
                    targetCanvas.sortingOrder = contentCanvas.sortingOrder + 1;
                }

                targetBtn.AddComponent<GraphicRaycaster>();
            }

            SetSelectImgScale();
            (SelectTargetImg.transform as RectTransform).anchoredPosition = GetTargetUIPos(targetBtn);
            if (targetBtn.GetComponent<Button>() != null)
            {
                // Removing first keeps a repeated step from adding targetBtnClick twice.
                targetBtn.GetComponent<Button>().onClick.RemoveListener(targetBtnClick);
                targetBtn.GetComponent<Button>().onClick.AddListener(targetBtnClick);
            }
        }

        private void SetSelectImgScale()
        {
            SelectTargetImg.rectTransform.sizeDelta = new Vector2(targetBtn.GetComponent<RectTransform>().rect.width,
                targetBtn.GetComponent<RectTransform>().rect.height);
        }

        /// <summary>
        /// Adds a fresh Guide component each time it is called, aimed at the frame.
        /// </summary>
        private void SetMaskBgGuide()
        {
            maskBgGuide.gameObject.AddComponent<Guide>().target = SelectTargetImg;
        }

        /// <summary>
        /// Puts the hand at the target's bottom-right corner, e.g. centre (100, 50) on an 80×40
        /// rect gives (140, 30).
        /// </summary>
        private void SetHandImg()
        {
            var uiPos = GetTargetUIPos(targetBtn);
            float posX = uiPos.x + targetBtn.GetComponent<RectTransform>().rect.width / 2;
            float posY = uiPos.y - targetBtn.GetComponent<RectTransform>().rect.height / 2;
            HandImg.transform.localPosition = new Vector2(posX, posY);
            HandImg.transform.localEulerAngles = new Vector3(0, 0, 0);
        }

        /// <summary>
        /// Maps the centre of the target's rect to world space, then to screen space with the UI
        /// camera, then into contentCanvas's local space. Without a camera, target or record it
        /// returns (2000, 2000), which places the frame or hand off-screen.
        /// </summary>
        private Vector2 GetTargetUIPos(GameObject target)
        {
            if (UIRoot.Instance.uiCamera == null)
                return Vector3.zero + new Vector3(2000, 2000, 0);
            if (target != null && mData != null)
            {
                GameDebug.Log(target.transform.position);
                var localToWorld = target.GetComponent<RectTransform>().localToWorldMatrix;
                var pos = localToWorld.MultiplyPoint(target.GetComponent<RectTransform>().rect.center);
                var screenPos =
                RectTransformUtility.WorldToScreenPoint(UIRoot.Instance.uiCamera, pos);
                RectTransformUtility.ScreenPointToLocalPointInRectangle
                (contentCanvas.transform as RectTransform,
                    screenPos, UIRoot.Instance.uiCamera, out Vector2 middlePos);

                return middlePos;
            }
            return Vector3.zero + new Vector3(2000, 2000, 0);
        }

        /// <summary>
        /// Waits in real time, ignoring the time scale. It then shows CloseDialog, whose
        /// pointer-down advances the step, and NextImg. The hand is hidden at once. On "over" steps
        /// the guide view is replaced by the full mask.
        /// </summary>
        IEnumerator DelayShowNextBtn(float time)
        {
            HandImg.gameObject.SetActive(false);
            if (mData.mButtonName == "over")
            {
                maskBgGuide.gameObject.SetActive(false);
                maskBg.gameObject.SetActive(true);
            }

            yield return new WaitForSecondsRealtime(time);
            CloseDialog.gameObject.SetActive(true);
            NextImg.gameObject.SetActive(true);
        }

        /// <summary>
        /// Used by the tap-anywhere dialog: strips the target's added components, then advances as
        /// if the target had been clicked.
        /// </summary>
        private void ToNext()
        {
            deleteTargetBtnCanvas();
            targetBtnClick();
        }

        private void deleteTargetBtnCanvas()
        {
            if (targetBtn != null)
            {
                if (targetBtn.GetComponent<GraphicRaycaster>() != null)
                {
                    GameObject.Destroy(targetBtn.GetComponent<GraphicRaycaster>());
                }

                if (targetBtn.GetComponent<Canvas>() != null)
                {
                    GameObject.Destroy(targetBtn.GetComponent<Canvas>());
                }

                if (targetBtn.GetComponent<Button>() != null)
                {
                    targetBtn.GetComponent<Button>().onClick.RemoveListener(targetBtnClick);
                }
            }
        }

        /// <summary>
        /// Ends the step. A zero mNextID finishes the sequence, popping the queue head and closing.
        /// Any other id except 18 reopens this page type with that id as data, so Initial reads it
        /// directly. The queue head stays until the sequence ends.
        /// </summary>
        private void targetBtnClick()
        {
            if (mData.mUiOrPanelName == "islandRoot")
                MessageController.Instance.SendNotification(NewMainSceneUI.NEWMAINSCENEUI_ISDRAG, true, true);

            if (mData.mNextID == 0)
            {
                deleteTargetBtnCanvas();
                RemoveListId();
                UIManager.ClosePage(this);
                return;
            }

            deleteTargetBtnCanvas();
            if (mData.mNextID != 18)
            {
                StopDelayShowNext();
                UIManager.ShowPage<UnlockTeachingUI>(mData.mNextID);
                CloseDialog.gameObject.SetActive(false);
                NextImg.gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// CloseBtn asks for confirmation with a two-button tooltip. Only the confirm callback
        /// skips the tutorial.
        /// </summary>
        private void IsTargetReturnClick()
        {

            TooltipManager.GetInstance().ShowTooltip(EPromptType.Double,
           string.Empty, Utilities.GetLanguage("general_039"), targetReturnClick,
           null, null, null, null,
           true, "Close", "True");
        }

        private void targetReturnClick()
        {
            if (mData.mUiOrPanelName == "islandRoot")
                MessageController.Instance.SendNotification(NewMainSceneUI.NEWMAINSCENEUI_ISDRAG, true, true);
            deleteTargetBtnCanvas();
            RemoveListId();

            UIManager.ClosePage(this);
        }

        /// <summary>
        /// Drops the finished head of the module queue and sends the remaining ids through
        /// TeachingModule. It also trims PlayerSelf's mirror list when that list has entries.
        /// </summary>
        private void RemoveListId()
        {
            mUnlockModule.mUnLockTeachingList.RemoveAt(0);
            ModuleManager.Instance.GetModule<TeachingModule>().ReqTeachingID(0, mUnlockModule.mUnLockTeachingList);
            if (PlayerSelf.Instance.mUnlockTeachingIdList.Count != 0)
            {
                PlayerSelf.Instance.mUnlockTeachingIdList.RemoveAt(0);
            }
        }

        private void Cell_Event_OnDown(GameObject obj)
        {
            ToNext();
        }
    }
}

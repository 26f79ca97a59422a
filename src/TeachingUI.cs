/*
 * Runs one tutorial step as a popup overlay that highlights a target and waits for the player to
 * act on it. OnActive reads the TeachingPrototype passed in as data and finds the GameObject named
 * by mUiOrPanelName. It then picks a target: a child of that object for type 0, a pair of board
 * cells for type 1, or one board cell for type 2. The target is drawn above the overlay by adding
 * its own sorting Canvas and GraphicRaycaster, and a highlight frame and hand pointer are placed
 * over it through GetTargetUIPos. The step can end by a click on the target, a confirmed close, a
 * tap after the delay, or a TEACHING_CLOSE notification; most of these paths strip the added
 * components and close the page.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SanXiao_Sand_Table;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using PELROZO;

public class TeachingUI : BaseUI
{
	/// <summary>
	/// Start point of the hand loop in contentCanvas local space, set by SetHandImg to the target's
	/// lower-right corner.
	/// </summary>
	private Vector3 HandImgPos = Vector3.zero;

	/// <summary>
	/// End point of the hand loop: the second cell's corner for type 1, or a fixed point for type
	/// 2.
	/// </summary>
	private Vector3 HandNextImgPos = Vector3.zero;

	private UnityEngine.UI.Button CloseBtn;

	private UnityEngine.UI.Image NextImg;

	private Transform CloseDialog;

	private UnityEngine.UI.Image SelectTargetImg;

	private UnityEngine.UI.Image SelectNextTargetImg;

	private RectTransform HandImg;

	/// <summary>
	/// Hand travel speed in local units per second; OnActive resets it to 300 on each show.
	/// </summary>
	private float speed;

	/// <summary>
	/// Turns the OnUpdate hand loop on. OnActive clears it, and SetHandImg sets it only for types 1
	/// and 2.
	/// </summary>
	private bool IsMove;

	/// <summary>
	/// Set when DelayShowNextBtn closes the match tips because the saved preference was on, so
	/// NextClick can reopen them.
	/// </summary>
	private bool mIsOpenTip;

	private UnityEngine.UI.Image DialogueBg;

	private UnityEngine.UI.Text DialogueText;

	private Canvas contentCanvas;

	private RectTransform TargetRotate;

	private RectTransform CamPos;

	/// <summary>
	/// The object lifted above the overlay. It receives a temporary Canvas, GraphicRaycaster and
	/// click listeners, which deleteTargetBtnCanvas removes.
	/// </summary>
	private GameObject targetBtn;

	/// <summary>
	/// Second lifted cell, used only by type 1 steps.
	/// </summary>
	private GameObject targetNextBtn;

	private Transform maskBg;

	private Transform maskBgGuide;

	private TeachingModule teachModule;

	private TeachingPrototype teachingPrototype;

	/// <summary>
	/// Registers as a ForeverPop popup with no collider and sets the prefab path the base class
	/// loads.
	/// </summary>
	public TeachingUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
	{
		this.uiPath = "Prefab/UI/Teaching/TeachingUI";
	}

	/// <summary>
	/// Binds the named children once. CloseDialog and NextImg start hidden until DelayShowNextBtn
	/// reveals them, and a pointer-down on CloseDialog runs NextClick.
	/// </summary>
	protected override void OnAwake()
	{
		base.OnAwake();
		Utilities.GetChild(this.mTransform, "SelectTargetImg", ref this.SelectTargetImg, null);
		Utilities.GetChild(this.mTransform, "SelectNextTargetImg", ref this.SelectNextTargetImg, null);
		Utilities.GetChild(this.mTransform, "HandImg", ref this.HandImg, null);
		Utilities.GetChild(this.mTransform, "DialogueBg", ref this.DialogueBg, null);
		Utilities.GetChild(this.mTransform, "DialogueText", ref this.DialogueText, null);
		Utilities.GetChild(this.mTransform, "TargetRotate", ref this.TargetRotate, null);
		Utilities.GetChild(this.mTransform, "CamPos", ref this.CamPos, null);
		Utilities.GetChild(this.mTransform, "CloseBtn", ref this.CloseBtn, new global::UnityEngine.Events.UnityAction(this.IsTargetReturnClick));
		Utilities.GetChild(this.mTransform, "CloseDialog", ref this.CloseDialog, null);
		Utilities.GetChild(this.mTransform, "NextImage", ref this.NextImg, null);
		Utilities.GetChild(this.mTransform, "ContentCanvas", ref this.contentCanvas, null);
		Utilities.GetChild(this.mTransform, "maskBg", ref this.maskBg, null);
		Utilities.GetChild(this.mTransform, "maskBg_guide", ref this.maskBgGuide, null);
		this.CloseDialog.gameObject.SetActive(false);
		this.NextImg.gameObject.SetActive(false);
		this.teachModule = ModuleManager.Instance.GetModule<TeachingModule>();
		EventTriggerListener eventTriggerListener = EventTriggerListener.Get(this.CloseDialog.gameObject);
		eventTriggerListener.onDown = new EventTriggerListener.VoidDelegate(this.Cell_Event_OnDown);
	}

	/// <summary>
	/// Resets per-show state, then sets up the step described by data. The TEACHING_CLOSE
	/// subscription at the end is skipped when a type 0 step named "over" returns early.
	/// </summary>
	protected override void OnActive()
	{
		base.OnActive();
		this.IsMove = false;
		this.speed = 300f;
		this.teachingPrototype = null;
		// With no TeachingPrototype in data, only the notification subscription below runs.
		if (this.data != null && this.data is TeachingPrototype)
		{
			this.teachingPrototype = (this.data as TeachingPrototype);
			GameObject gameObject = GameObject.Find(this.teachingPrototype.mUiOrPanelName);
			ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData(this.teachingPrototype.mPid.ToString());
			MyGameEventSDKHelper.Completedtutorial(this.teachingPrototype.mPid);
			// The close button is hidden for steps with a pid below 6.
			if (this.teachingPrototype.mPid < 6)
			{
				this.CloseBtn.gameObject.SetActive(false);
			}
			// An empty description hides the whole dialogue background instead of showing blank
			// text.
			if (this.teachingPrototype.mDes != string.Empty)
			{
				this.DialogueText.text = Utilities.GetLanguage(this.teachingPrototype.mDes);
			}
			else
			{
				this.DialogueBg.gameObject.SetActive(false);
			}
			// mDesPos holds "x,y,z". For example, "0,-200,0" places the dialogue at (0,-200,0).
			// With fewer than three parts the position is left as is, and a non-numeric part makes
			// float.Parse throw.
			if (this.teachingPrototype.mDesPos != null)
			{
				string[] array = this.teachingPrototype.mDesPos.Split(new char[]
				{
					','
				});
				if (array.Length >= 3)
				{
					Vector3 localPosition = new Vector3(float.Parse(array[0]), float.Parse(array[1]), float.Parse(array[2]));
					this.DialogueBg.transform.localPosition = localPosition;
				}
			}
			if (gameObject != null)
			{
				// A nonzero delay starts DelayShowNextBtn, which later shows the full-screen tap
				// layer that advances the step.
				if (this.teachingPrototype.mDelaytime != 0f)
				{
					Game.Instance.StartCoroutine(this.DelayShowNextBtn(this.teachingPrototype.mDelaytime));
				}
				if (this.teachingPrototype.mType == 0)
				{
					if (this.teachingPrototype.mButtonName == "over")
					{
						return;
					}
					this.maskBg.gameObject.SetActive(false);
					// Parks the highlight far off-screen at (3000,3000) so it is not seen before
					// SelectTargetBtn moves it onto the target.
					this.SelectTargetImg.transform.localPosition = new Vector3(3000f, 3000f, 0f);
					this.SetSpecialTarget(gameObject);
					if (this.targetBtn != null)
					{
						// A non-negative mIndex means the found object is a list container whose
						// ScrollItem children may not exist yet, so the real target is resolved a
						// few frames later.
						if (this.teachingPrototype.mIndex >= 0)
						{
							Game.Instance.StartCoroutine(this.WaitForContentChild(5, this.teachingPrototype));
						}
						else
						{
							this.SelectTargetBtn();
						}
						// Type 0 targets also get the guide mask shaped around the highlight
						// frame.
						this.SetMaskBgGuide();
					}
					else
					{
						GameDebug.LogError(string.Concat(new object[]
						{
							this.teachingPrototype.mUiOrPanelName,
							" 没有找到对应buttonName的子节点 ",
							this.teachingPrototype.mButtonName,
							" ",
							this.teachingPrototype.mPid,
							" 配置 buttonName 错误 "
						}), new object[0]);
					}
				}
				else if (this.teachingPrototype.mType == 1)
				{
					// For type 1, mButtonName and mNextButtonName are indexes into the board cell
					// list. Each card's Teaching_targetId is set to the other's index to tie the
					// pair together. A non-numeric name throws, and so does an index outside the
					// list.
					this.maskBgGuide.gameObject.SetActive(false);
					int index = int.Parse(this.teachingPrototype.mButtonName);
					int index2 = int.Parse(this.teachingPrototype.mNextButtonName);
					List<CellStateInfo> mCellInfoList = SanXiaoObjectManager.GetInstance().mCellInfoList;
					this.targetBtn = mCellInfoList[index].CardObject.gameObject;
					this.targetNextBtn = mCellInfoList[index2].CardObject.gameObject;
					mCellInfoList[index].CardObject.Teaching_targetId = index2;
					mCellInfoList[index2].CardObject.Teaching_targetId = index;
					this.SelectTargetImg.transform.localPosition = new Vector3(3000f, 3000f, 0f);
					this.SelectNextTargetImg.transform.localPosition = new Vector3(3000f, 3000f, 0f);
					this.SelectTargetBtn();
				}
				else if (this.teachingPrototype.mType == 2)
				{
					// For type 2, a single cell is marked with Teaching_targetId -1 and the hand
					// later slides toward a fixed point.
					this.maskBgGuide.gameObject.SetActive(false);
					int index3 = int.Parse(this.teachingPrototype.mButtonName);
					List<CellStateInfo> mCellInfoList2 = SanXiaoObjectManager.GetInstance().mCellInfoList;
					this.targetBtn = mCellInfoList2[index3].CardObject.gameObject;
					mCellInfoList2[index3].CardObject.Teaching_targetId = -1;
					this.SelectTargetImg.transform.localPosition = new Vector3(3000f, 3000f, 0f);
					this.SelectTargetBtn();
				}
			}
			else
			{
				GameDebug.LogError(this.teachingPrototype.mUiOrPanelName + " 不存在 ====== 新手引导 " + this.teachingPrototype.mPid + " 配置 uiOrPanelName 错误 ", new object[0]);
			}
			// The hand is placed only when a target was found. For a delayed list item,
			// WaitForContentChild places it again once the item is found.
			if (this.targetBtn != null)
			{
				this.SetHandImg();
			}
			// An mNextID of 0 marks the end of the chain, so the module's current pid is reset to
			// 0.
			if (this.teachingPrototype.mNextID == 0)
			{
				this.teachModule.CurrentPid = this.teachingPrototype.mNextID;
			}
		}
		// Removing before adding keeps a single ToNextLine registration when the page is shown
		// again.
		MessageController.Instance.RemoveNotification("TEACHING_CLOSE", new ControllerHandler(this.ToNextLine));
		MessageController.Instance.AddNotification("TEACHING_CLOSE", new ControllerHandler(this.ToNextLine), false);
	}

	/// <summary>
	/// Slides the hand from HandImgPos toward HandNextImgPos and snaps it back once it arrives, so
	/// it loops. For example, at a speed of 300 over a distance of 600, each pass takes 2 seconds.
	/// </summary>
	protected override void OnUpdate()
	{
		base.OnUpdate();
		if (this.IsMove)
		{
			if (this.HandImg.localPosition == this.HandNextImgPos)
			{
				this.HandImg.localPosition = this.HandImgPos;
			}
			this.HandImg.transform.localPosition = Vector2.MoveTowards(this.HandImg.localPosition, this.HandNextImgPos, this.speed * Time.deltaTime);
		}
	}

	/// <summary>
	/// Drops the TEACHING_CLOSE handler so a hidden page does not react to it.
	/// </summary>
	protected override void OnHide()
	{
		base.OnHide();
		MessageController.Instance.RemoveNotification("TEACHING_CLOSE", new ControllerHandler(this.ToNextLine));
	}

	/// <summary>
	/// Hides the hand right away. For an "over" step it swaps the guide mask for the plain mask.
	/// For pids other than 19, 22, 53 and 68, it closes the match tips when the saved flag equals
	/// 1. After the delay it reveals the tap layer.
	/// </summary>
	private IEnumerator DelayShowNextBtn(float time)
	{
		this.HandImg.gameObject.SetActive(false);
		if (this.teachingPrototype.mButtonName == "over")
		{
			this.maskBgGuide.gameObject.SetActive(false);
			this.maskBg.gameObject.SetActive(true);
		}
		if (this.teachingPrototype.mPid != 19 && this.teachingPrototype.mPid != 22 && this.teachingPrototype.mPid != 53 && this.teachingPrototype.mPid != 68)
		{
			int num = -1;
			num = PlayerPrefs.GetInt(SanXiaoTableStaticValue.PlayerPrefs_IS_OPEN_SANXIAO_TIP);
			if (num == 1)
			{
				this.mIsOpenTip = true;
				SanXiaoTipsHelper.GetInstance().OpenTips(false);
			}
		}
		// Realtime waiting is not affected by Time.timeScale, so the delay still ends while the
		// game is paused.
		yield return new WaitForSecondsRealtime(time);
		this.CloseDialog.gameObject.SetActive(true);
		this.NextImg.gameObject.SetActive(true);
		yield break;
	}

	/// <summary>
	/// Looks for the child ScrollItem whose index equals mIndex, retrying once per frame from a
	/// fresh coroutine. With frameTime 5 the count becomes 4, 3, 2 and 1 across attempts and stops
	/// at 0, which gives four checks. If nothing matches, targetBtn stays the container.
	/// </summary>
	private IEnumerator WaitForContentChild(int frameTime, TeachingPrototype teachingPro)
	{
		frameTime--;
		if (frameTime <= 0)
		{
			yield break;
		}
		if (this.targetBtn.transform.childCount == 0)
		{
			yield return 0;
			Game.Instance.StartCoroutine(this.WaitForContentChild(frameTime, teachingPro));
		}
		else
		{
			int num;
			for (int i = 0; i < this.targetBtn.transform.childCount; i = num + 1)
			{
				ScrollItem component = this.targetBtn.transform.GetChild(i).GetComponent<ScrollItem>();
				if (component != null && component.index == teachingPro.mIndex)
				{
					// Swaps the container for the matching item, then lifts the item and moves the
					// highlight and hand onto it.
					this.targetBtn = component.gameObject;
					this.SelectTargetBtn();
					this.SetHandImg();
					yield break;
				}
				num = i;
			}
			yield return 0;
			Game.Instance.StartCoroutine(this.WaitForContentChild(frameTime, teachingPro));
		}
		yield break;
	}

	/// <summary>
	/// Lifts targetBtn above the overlay. A Canvas with override sorting one above contentCanvas
	/// draws it on top, and the GraphicRaycaster lets it receive clicks through the overlay.
	/// </summary>
	private void SelectTargetBtn()
	{
		Canvas canvas = this.targetBtn.AddComponent<Canvas>();
		if (canvas != null)
		{
			canvas.overrideSorting = true;
			canvas.sortingOrder = this.contentCanvas.sortingOrder + 1;
		}
		if (this.teachingPrototype.mPid == 19)
		{
			// Step 19 sorts six above contentCanvas instead of one.
			canvas.sortingOrder = this.contentCanvas.sortingOrder + 6;
		}
		this.targetBtn.AddComponent<GraphicRaycaster>();
		this.SetSelectImgScale();
		(this.SelectTargetImg.transform as RectTransform).anchoredPosition = this.GetTargetUIPos(this.targetBtn);
		if (this.teachingPrototype.mType == 0)
		{
			// SetSpecialBtn runs first, so a Button it adds for pids 34 and 36 is found by the
			// check below. Its special listener then fires before targetBtnClick.
			this.SetSpecialBtn();
			if (this.targetBtn.GetComponent<global::UnityEngine.UI.Button>() != null)
			{
				GameObject gameObject = this.targetBtn;
				UnityEvent onClick = gameObject.GetComponent<global::UnityEngine.UI.Button>().onClick;
				// Removing before adding keeps targetBtnClick registered once if the same button
				// is selected again.
				onClick.RemoveListener(new UnityAction(this.targetBtnClick));
				gameObject.GetComponent<global::UnityEngine.UI.Button>().onClick.AddListener(new global::UnityEngine.Events.UnityAction(this.targetBtnClick));
			}
		}
		else if (this.teachingPrototype.mType == 1)
		{
			Canvas canvas2 = this.targetNextBtn.AddComponent<Canvas>();
			canvas2.overrideSorting = true;
			canvas2.sortingOrder = this.contentCanvas.sortingOrder + 1;
			this.targetNextBtn.AddComponent<GraphicRaycaster>();
			(this.SelectNextTargetImg.transform as RectTransform).anchoredPosition = this.GetTargetUIPos(this.targetNextBtn);
		}
		else if (this.teachingPrototype.mType == 2)
		{
			GameDebug.Log("2");
		}
	}

	/// <summary>
	/// Places the hand at the target's lower-right corner, taking the rect center and adding half
	/// the width while subtracting half the height. For example, a center of (100,50) and a size of
	/// 200x80 gives (200,10).
	/// </summary>
	private void SetHandImg()
	{
		Vector2 targetUIPos = this.GetTargetUIPos(this.targetBtn);
		float x = targetUIPos.x + this.targetBtn.GetComponent<RectTransform>().rect.width / 2f;
		float y = targetUIPos.y - this.targetBtn.GetComponent<RectTransform>().rect.height / 2f;
		this.HandImg.transform.localPosition = new Vector2(x, y);
		this.HandImg.transform.localEulerAngles = new Vector3(0f, 0f, 0f);
		this.HandImgPos = this.HandImg.transform.localPosition;
		if (this.teachingPrototype.mType == 1)
		{
			Vector2 targetUIPos2 = this.GetTargetUIPos(this.targetNextBtn);
			x = targetUIPos2.x + this.targetNextBtn.GetComponent<RectTransform>().rect.width / 2f;
			y = targetUIPos2.y - this.targetNextBtn.GetComponent<RectTransform>().rect.height / 2f;
			this.HandNextImgPos = new Vector3(x, y, 0f);
			this.IsMove = true;
		}
		else if (this.teachingPrototype.mType == 2)
		{
			// Type 2 loops the hand toward the fixed local point (-400,0).
			this.HandNextImgPos = new Vector3(-400f, 0f, 0f);
			this.IsMove = true;
		}
	}

	/// <summary>
	/// Runs when the highlighted button is clicked.
	/// </summary>
	private void targetBtnClick()
	{
		// Steps 59 and 60 keep their lifted Canvas; every other pid removes it.
		if (this.teachingPrototype.mPid <= 58 || this.teachingPrototype.mPid >= 61)
		{
			this.deleteTargetBtnCanvas();
		}
		if (this.teachingPrototype.mPid == 31)
		{
			MessageController.Instance.SendNotification(MTChapterUI.ISDRAG, true, true);
		}
		if (this.teachingPrototype.mUiOrPanelName == "MTCheckpointUI")
		{
			MessageController.Instance.SendNotification(MTCheckpointUI.ISDRAG, true, true);
		}
		if (this.teachingPrototype.mUiOrPanelName == "islandRoot")
		{
			MessageController.Instance.SendNotification(NewMainSceneUI.NEWMAINSCENEUI_ISDRAG, true, true);
		}
		// Steps 26 and 27 advance the module to the next step directly before this page closes.
		if (this.teachingPrototype.mPid == 26 || this.teachingPrototype.mPid == 27)
		{
			this.teachModule.NextTeaching();
			this.teachModule.mIsNext = true;
		}
		UIManager.ClosePage(this);
	}

	/// <summary>
	/// Asks for confirmation first; targetReturnClick runs only if the player confirms.
	/// </summary>
	private void IsTargetReturnClick()
	{
		TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("general_039"), new Action(this.targetReturnClick), null, null, null, null, true, "Close");
	}

	/// <summary>
	/// Abandons the tutorial line. It clears LineID, reverses the pause and drag locks that
	/// SetSpecialTarget applied, resets the cells' Teaching_targetId to 0, and restores the bottom
	/// buttons.
	/// </summary>
	private void targetReturnClick()
	{
		this.deleteTargetBtnCanvas();
		this.teachModule.LineID = 0;
		if (this.teachingPrototype.mUiOrPanelName == "SkillIconLayer")
		{
			MessageController.Instance.SendNotification("PAUSE_GAME", false, false);
		}
		if (this.teachingPrototype.mUiOrPanelName == "islandRoot")
		{
			MessageController.Instance.SendNotification(NewMainSceneUI.NEWMAINSCENEUI_ISDRAG, true, true);
		}
		if (this.teachingPrototype.mPid == 31)
		{
			MessageController.Instance.SendNotification(MTChapterUI.ISDRAG, true, true);
		}
		if (this.teachingPrototype.mUiOrPanelName == "MTCheckpointUI")
		{
			MessageController.Instance.SendNotification(MTCheckpointUI.ISDRAG, true, true);
		}
		if (this.teachingPrototype.mType == 1)
		{
			int index = int.Parse(this.teachingPrototype.mButtonName);
			int index2 = int.Parse(this.teachingPrototype.mNextButtonName);
			List<CellStateInfo> mCellInfoList = SanXiaoObjectManager.GetInstance().mCellInfoList;
			mCellInfoList[index].CardObject.Teaching_targetId = 0;
			mCellInfoList[index2].CardObject.Teaching_targetId = 0;
		}
		else if (this.teachingPrototype.mType == 2)
		{
			int index3 = int.Parse(this.teachingPrototype.mButtonName);
			List<CellStateInfo> mCellInfoList2 = SanXiaoObjectManager.GetInstance().mCellInfoList;
			mCellInfoList2[index3].CardObject.Teaching_targetId = 0;
		}
		this.teachModule.SetBottomBtnActive(this.teachingPrototype.mPid, true);
		UIManager.ClosePage(this);
	}

	/// <summary>
	/// Runs from a tap on the delayed tap layer. An "over" step ends the line with LineID 0 and
	/// skips ToNext, so TeachingUIIsClose is not set.
	/// </summary>
	private void NextClick()
	{
		if (this.teachingPrototype.mButtonName == "over")
		{
			this.teachModule.LineID = 0;
			UIManager.ClosePage(this);
		}
		else
		{
			this.ToNext();
			// The tips closed by DelayShowNextBtn are reopened, except on step 19, by closing and
			// then opening them.
			if (this.teachingPrototype.mPid != 19 && this.mIsOpenTip)
			{
				SanXiaoTipsHelper.GetInstance().OpenTips(false);
				SanXiaoTipsHelper.GetInstance().OpenTips(true);
			}
			// Steps 22, 41 and 53 ask the module to check for a follow-up step after a delay.
			int mPid = this.teachingPrototype.mPid;
			if (mPid == 22)
			{
				Game.Instance.StartCoroutine(this.teachModule.DeleyCheckDoTeaching());
			}
			else if (mPid == 41)
			{
				Game.Instance.StartCoroutine(this.teachModule.DeleyCheckDoTeaching());
			}
			else if (mPid == 53)
			{
				Game.Instance.StartCoroutine(this.teachModule.DeleyCheckDoTeaching());
			}
		}
	}

	private void ToNextLine(Notification handler)
	{
		this.ToNext();
	}

	/// <summary>
	/// Closes this step normally and sets TeachingUIIsClose for the module.
	/// </summary>
	private void ToNext()
	{
		// A target under Content_treasure keeps its lifted Canvas on this path.
		if (this.teachingPrototype.mUiOrPanelName != "Content_treasure")
		{
			this.deleteTargetBtnCanvas();
		}
		if (this.teachingPrototype.mUiOrPanelName == "islandRoot")
		{
			MessageController.Instance.SendNotification(NewMainSceneUI.NEWMAINSCENEUI_ISDRAG, true, true);
		}
		this.teachModule.TeachingUIIsClose = true;
		UIManager.ClosePage(this);
	}

	/// <summary>
	/// Undoes what SelectTargetBtn added to both targets. Destroy takes effect at the end of the
	/// frame, and only the targetBtnClick listener is removed.
	/// </summary>
	private void deleteTargetBtnCanvas()
	{
		if (this.targetBtn != null)
		{
			if (this.targetBtn.GetComponent<GraphicRaycaster>() != null)
			{
				UnityEngine.Object.Destroy(this.targetBtn.GetComponent<GraphicRaycaster>());
			}
			if (this.targetBtn.GetComponent<Canvas>() != null)
			{
				UnityEngine.Object.Destroy(this.targetBtn.GetComponent<Canvas>());
			}
			if (this.targetBtn.GetComponent<global::UnityEngine.UI.Button>() != null)
			{
				GameObject gameObject = this.targetBtn;
				UnityEvent onClick = gameObject.GetComponent<global::UnityEngine.UI.Button>().onClick;
				onClick.RemoveListener(new UnityAction(this.targetBtnClick));
			}
		}
		if (this.targetNextBtn != null)
		{
			if (this.targetNextBtn.GetComponent<GraphicRaycaster>() != null)
			{
				UnityEngine.Object.Destroy(this.targetNextBtn.GetComponent<GraphicRaycaster>());
			}
			if (this.targetNextBtn.GetComponent<Canvas>() != null)
			{
				UnityEngine.Object.Destroy(this.targetNextBtn.GetComponent<Canvas>());
			}
			if (this.targetNextBtn.GetComponent<global::UnityEngine.UI.Button>() != null)
			{
				GameObject gameObject2 = this.targetNextBtn;
				UnityEvent onClick = gameObject2.GetComponent<global::UnityEngine.UI.Button>().onClick;
				onClick.RemoveListener(new UnityAction(this.targetBtnClick));
			}
		}
	}

	/// <summary>
	/// Converts a target's rect center into contentCanvas local space. The center goes to world
	/// space, then to a screen point through the UI camera, then back into contentCanvas. When
	/// there is no camera, target or prototype, it returns (2000,2000), which is off-screen.
	/// </summary>
	private Vector2 GetTargetUIPos(GameObject target)
	{
		if (UIRoot.Instance.uiCamera == null)
		{
			return Vector3.zero + new Vector3(2000f, 2000f, 0f);
		}
		if (target != null && this.teachingPrototype != null)
		{
			Matrix4x4 localToWorldMatrix = target.GetComponent<RectTransform>().localToWorldMatrix;
			Vector3 position = localToWorldMatrix.MultiplyPoint(target.GetComponent<RectTransform>().rect.center);
			Vector2 result = RectTransformUtility.WorldToScreenPoint(UIRoot.Instance.uiCamera, position);
			Vector2 result2;
			RectTransformUtility.ScreenPointToLocalPointInRectangle(this.contentCanvas.transform as RectTransform, result, UIRoot.Instance.uiCamera, out result2);
			return result2;
		}
		return Vector3.zero + new Vector3(2000f, 2000f, 0f);
	}

	/// <summary>
	/// Sizes each highlight frame to match its target's rect.
	/// </summary>
	private void SetSelectImgScale()
	{
		if (this.teachingPrototype.mType == 0)
		{
			this.SelectTargetImg.rectTransform.sizeDelta = new Vector2(this.targetBtn.GetComponent<RectTransform>().rect.width, this.targetBtn.GetComponent<RectTransform>().rect.height);
		}
		else if (this.teachingPrototype.mType == 1)
		{
			this.SelectTargetImg.rectTransform.sizeDelta = new Vector2(this.targetBtn.GetComponent<RectTransform>().rect.width, this.targetBtn.GetComponent<RectTransform>().rect.height);
			this.SelectNextTargetImg.rectTransform.sizeDelta = new Vector2(this.targetNextBtn.GetComponent<RectTransform>().rect.width, this.targetNextBtn.GetComponent<RectTransform>().rect.height);
		}
		else if (this.teachingPrototype.mType == 2)
		{
			this.SelectTargetImg.rectTransform.sizeDelta = new Vector2(this.targetBtn.GetComponent<RectTransform>().rect.width, this.targetBtn.GetComponent<RectTransform>().rect.height);
		}
	}

	/// <summary>
	/// Resolves targetBtn under the found object and applies input locks for some panels.
	/// </summary>
	private void SetSpecialTarget(GameObject teachParent)
	{
		switch (this.teachingPrototype.mPid)
		{
		// For these pids, mButtonName is a child index rather than a name.
		case 35:
		case 37:
		case 22:
		case 53:
		case 57:
		case 64:
			this.targetBtn = teachParent.transform.GetChild(int.Parse(this.teachingPrototype.mButtonName)).gameObject;
			return;
		case 31:
			// Step 31 targets the child named "2" and sends the chapter drag notification with a
			// final false. The exit paths send it with true.
			this.targetBtn = Utilities.GetChild(teachParent.transform, "2");
			MessageController.Instance.SendNotification(MTChapterUI.ISDRAG, true, false);
			return;
		default:
		{
			string mUiOrPanelName = this.teachingPrototype.mUiOrPanelName;
			if (mUiOrPanelName == "islandRoot")
			{
				// Finds the spine position record whose title matches mButtonName and takes the
				// second child of child (pid - 1). If several records match, the last one wins.
				List<PrototypeData> dataListByType = PrototypeManager.GetInstance().GetDataListByType<MainSceneSpinePosPrototype>();
				for (int i = 0; i < dataListByType.Count; i++)
				{
					MainSceneSpinePosPrototype prototype = PrototypeManager.GetInstance().GetPrototype<MainSceneSpinePosPrototype>(dataListByType[i].mPid, true);
					if (prototype.mTitleName == this.teachingPrototype.mButtonName)
					{
						this.targetBtn = teachParent.transform.GetChild(prototype.mPid - 1).GetChild(1).gameObject;
					}
				}
				MessageController.Instance.SendNotification(NewMainSceneUI.NEWMAINSCENEUI_ISDRAG, true, false);
			}
			else if (mUiOrPanelName == "SkillIconLayer")
			{
				this.targetBtn = teachParent.transform.GetChild(int.Parse(this.teachingPrototype.mButtonName)).gameObject;
				// Pauses the game while a skill icon is taught. If neither this icon nor the next
				// sibling is active, it unpauses and ends the step at once through targetBtnClick.
				MessageController.Instance.SendNotification("PAUSE_GAME", false, true);
				if (!this.targetBtn.activeSelf)
				{
					this.targetBtn = teachParent.transform.GetChild(int.Parse(this.teachingPrototype.mButtonName) + 1).gameObject;
					if (!this.targetBtn.activeSelf)
					{
						if (this.teachingPrototype.mUiOrPanelName == "SkillIconLayer")
						{
							MessageController.Instance.SendNotification("PAUSE_GAME", false, false);
						}
						this.targetBtnClick();
					}
				}
			}
			else if (mUiOrPanelName == "MTCheckpointUI")
			{
				MessageController.Instance.SendNotification(MTCheckpointUI.ISDRAG, true, false);
				this.targetBtn = Utilities.GetChild(teachParent.transform, this.teachingPrototype.mButtonName);
			}
			else
			{
				this.targetBtn = Utilities.GetChild(teachParent.transform, this.teachingPrototype.mButtonName);
			}
			return;
		}
		}
	}

	/// <summary>
	/// Adds extra click behavior to the target for some pids.
	/// </summary>
	private void SetSpecialBtn()
	{
		int mPid = this.teachingPrototype.mPid;
		if (mPid != 4)
		{
			if (mPid != 31)
			{
				if (mPid != 34)
				{
					if (mPid != 36)
					{
						// Pids 38 and 48 reuse the target's existing Button. Pids 34 and 36 first
						// add a Button, and GetComponent then returns it.
						if (mPid == 38 || mPid == 48)
						{
							UnityEvent onClick = this.targetBtn.GetComponent<global::UnityEngine.UI.Button>().onClick;
							onClick.AddListener(new UnityAction(this.SpecialBtn34));	
						}
					}
					else
					{
						this.targetBtn.AddComponent<global::UnityEngine.UI.Button>();
						UnityEvent onClick = this.targetBtn.GetComponent<global::UnityEngine.UI.Button>().onClick;
						onClick.AddListener(new UnityAction(this.SpecialBtn34));
					}
				}
				else
				{
					this.targetBtn.AddComponent<global::UnityEngine.UI.Button>();
					UnityEvent onClick = this.targetBtn.GetComponent<global::UnityEngine.UI.Button>().onClick;
					onClick.AddListener(new UnityAction(this.SpecialBtn34));
				}
			}
			else
			{
				GameObject gameObject = this.targetBtn;
				UnityEvent onClick = gameObject.GetComponent<global::UnityEngine.UI.Button>().onClick;
				onClick.RemoveListener(new UnityAction(this.targetBtnClick));
				UnityEvent onClick1 = gameObject.GetComponent<global::UnityEngine.UI.Button>().onClick;
				onClick1.AddListener(new UnityAction(this.targetBtnClick));
			}
		}
		else
		{
			GameObject gameObject2 = this.targetBtn;
			UnityEvent onClick = gameObject2.GetComponent<global::UnityEngine.UI.Button>().onClick;
			// Step 4 clears every listener on the button, so a click only enters the main scene
			// and then ends the step.
			onClick.RemoveAllListeners();
			UnityEvent onClick1 = gameObject2.GetComponent<global::UnityEngine.UI.Button>().onClick;
			onClick1.AddListener(new UnityAction(this.SpecialBtn4));
			UnityEvent onClick2 = gameObject2.GetComponent<global::UnityEngine.UI.Button>().onClick;
			onClick2.AddListener(new UnityAction(this.targetBtnClick));
		}
	}

	private void SpecialBtn4()
	{
		Singleton<SceneManager>.Instance.EnterMainScene();
	}

	/// <summary>
	/// Drops the lifted components and announces the start of teaching. targetBtnClick runs after
	/// it on the same click.
	/// </summary>
	private void SpecialBtn34()
	{
		this.deleteTargetBtnCanvas();
		MessageController.Instance.SendNotification("TEACHING_START", false, null);
	}

	/// <summary>
	/// Adds a new Guide on each call and points it at the highlight frame, so the guide mask
	/// follows the target's outline.
	/// </summary>
	private void SetMaskBgGuide()
	{
		Guide guide = this.maskBgGuide.gameObject.AddComponent<Guide>();
		guide.target = this.SelectTargetImg;
	}

	private void Cell_Event_OnDown(GameObject obj)
	{
		this.NextClick();
	}
}

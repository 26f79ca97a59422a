/*
 * Shows the functions unlocked by a list of UnlockTogglePrototype ids passed as page data, one
 * card per button press. Each card is taken off the front of that list, which is the caller's own
 * list object, not a copy. When the list runs out, the button either enters the main scene or
 * closes the page. If any id is 29, it closes the page and shows "general_001" as its label.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class UnlockUI : BaseUI
{
	public UnlockUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
	{
		uiPath = "Prefab/UI/Teaching/UnlockUI";
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		Utilities.GetChild<Button>(mTransform, "Button_close", BtnOnClick);
		mFunctionImage = Utilities.GetChild<Image>(mTransform, "Image_function");
		mNameText = Utilities.GetChild<Text>(mTransform, "Text_name");
		mButtonText = Utilities.GetChild<Text>(mTransform, "Text_button");
	}

	protected override void OnActive()
	{
		base.OnActive();
		Utilities.PlayUIOpenEffect(mTransform, null);
		mUnlockPidList = data as List<int>;
		mIsEnterMain = true;
		mButtonText.text = Utilities.GetLanguage("general_046");
		for (int i = 0; i < mUnlockPidList.Count; i++)
		{
			// Checked over the whole list before SetTextImg starts removing entries.
			if (mUnlockPidList[i] == 29)
			{
				mButtonText.text = Utilities.GetLanguage("general_001");
				mIsEnterMain = false;
			}
		}

		SetTextImg();
	}

	protected override void OnHide()
	{
		base.OnHide();
	}

	/// <summary>
	/// Fills the card from the head id via its FunctionPrototype (name and icon), then removes that
	/// id. An empty list is handled like a button press. A missing sprite keeps the previous icon.
	/// </summary>
	private void SetTextImg()
	{
		if (mUnlockPidList.Count <= 0)
		{
			BtnOnClick();
			return;
		}

		UnlockTogglePrototype prototype = PrototypeManager.GetInstance().GetPrototype<UnlockTogglePrototype>(mUnlockPidList[0], true);
		FunctionPrototype prototype2 = PrototypeManager.GetInstance().GetPrototype<FunctionPrototype>(prototype.mTeachImgIndex, true);
		mNameText.text = Utilities.GetLanguage(prototype2.mName);
		Sprite sprite = null;
		sprite = ResourcesManager.LoadUISprite(prototype2.mIcon);
		if (sprite != null)
		{
			mFunctionImage.sprite = sprite;
		}

		mUnlockPidList.RemoveAt(0);
	}

	private void BtnOnClick()
	{
		if (mUnlockPidList.Count <= 0)
		{
			if (mIsEnterMain)
			{
				Singleton<SceneManager>.Instance.EnterMainScene();
			}
			else
			{
				Utilities.PlayUICloseEffect(mTransform, delegate
				{
					UIManager.ClosePage(this);
				});
			}
		}
		else
		{
			// The next card's text is set immediately, while the close-then-open effect plays
			// around it.
			Utilities.PlayUICloseEffect(mTransform, delegate
			{
				Utilities.PlayUIOpenEffect(mTransform, null);
			});
			SetTextImg();
		}
	}

	private Image mFunctionImage;
	private Text mNameText;
	private Text mButtonText;
	private List<int> mUnlockPidList = new List<int>();
	private bool mIsEnterMain = true;
}

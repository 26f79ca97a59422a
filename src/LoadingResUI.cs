/*
 * Shows update progress while VersionControl checks, downloads, unzips and loads data, together
 * with a version label. Every frame, OnUpdate polls VersionControl for state, progress and speed
 * and sends a localized title to UpdateSlider. UpdateSlider writes the percent and speed into the
 * label and moves the slider. In smooth mode it sets VersionControl.UI_Done once the slider
 * reaches 1.
 */
using DG.Tweening;
using MyGame;
using UnityEngine;
using UnityEngine.UI;

public class LoadingResUI : BaseUI
{
	private Slider loadingSlider;

	private Text loadingText;

	private Text mVerText;

	private float end_value;

	private Tweener sliderTweener;

	public LoadingResUI()
		: base(UIType.Normal, UIMode.HideOther, UICollider.None)
	{
		uiPath = "Prefab/UI/LoadingUI/loadingResUI";
	}

	protected override void OnAwake()
	{
		loadingSlider = Utilities.GetChild<Slider>(mTransform, "Slider");
		loadingText = Utilities.GetChild<Text>(mTransform, "Text");
		mVerText = Utilities.GetChild<Text>(mTransform, "Text_ver");
	}

	protected override void OnActive()
	{
		// In debug mode, ".test" is appended to the code.
		string code = GameData.GetValue<string>(GameDataKey.GameVersion) + (GameData.GetValue<bool>(GameDataKey.isDebugModel) ? ".test" : string.Empty);
		mVerText.text = string.Format("ver: {0} code: {1}", Application.version, code);
	}

	protected override void OnHide()
	{
	}

	protected override void OnUpdate(float deltaTime)
	{
		base.OnUpdate(deltaTime);
		EVersionControlState state = EVersionControlState.Check;
		float progress = 1f;
		float speed = 0f;
		VersionControl.Instance.GetStateAndProgress(ref state, ref progress, ref speed);
		switch (state)
		{
		case EVersionControlState.Check:
			// In the Check state the slider is shown at 1.
			UpdateSlider(Utilities.GetLanguage("general_034"), 1f);
			break;
		case EVersionControlState.DownLoad:
			UpdateSlider(Utilities.GetLanguage("general_024"), progress, speed);
			break;
		case EVersionControlState.Unzip:
			UpdateSlider(Utilities.GetLanguage("general_044"), progress);
			break;
		case EVersionControlState.LoadLua:
			UpdateSlider(Utilities.GetLanguage("general_023"), progress);
			break;
		case EVersionControlState.LoadXml:
			// Only XML loading in asset bundle mode animates the slider smoothly.
			UpdateSlider(Utilities.GetLanguage("general_023"), progress, -1f, GameData.GetValue<bool>(GameDataKey.AssetBundleModel));
			break;
		}
	}

	public void UpdateSlider(string title, float progress, float speed = -1f, bool smooth = false)
	{
		// The title is a format string. Progress is truncated to a whole percent: 0.427 becomes
		// 42, and 0.999 becomes 99.
		string text = string.Format(title, (int)(progress * 100f));
		// The default speed of -1 hides the speed suffix.
		if (speed >= 0f)
		{
			text = text + "  (" + speed + "kb/s)";
		}
		loadingText.text = text;
		if (!smooth)
		{
			loadingSlider.value = progress;
		}
		else if (loadingSlider.value >= progress)
		{
			loadingSlider.value = progress;
			if (loadingSlider.value >= 1f)
			{
				VersionControl.Instance.UI_Done = true;
			}
		}
		else if (end_value < progress)
		{
			end_value = progress;
			sliderTweener.Kill();
			sliderTweener = loadingSlider.DOValue(end_value, 0.5f).OnComplete(delegate
			{
				// Exact comparison, so the flag is set only if the tween ends on exactly 1.
				if (loadingSlider.value == 1f)
				{
					VersionControl.Instance.UI_Done = true;
				}
			});
		}
	}
}

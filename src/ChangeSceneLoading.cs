/*
 * Runs a scene-change loading screen that steps a preload config through five stages and shows
 * overall progress on a slider. OnActive resets the state and calls StartLoading, which hands the
 * current stage to the config. LoadingProgressHandler is passed to the config in the first stage.
 * When a stage finishes, the handler advances the stage, tweens the slider and then starts the
 * next stage. mIsLoading stops a stage from being dispatched twice while it runs. The config is
 * taken from the page data in OnAwake and cleared on release.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ChangeSceneLoading : BaseUI
{
	/// <summary>
	/// Order matters: the handler advances the stage with ++ and uses its numeric value to place
	/// the slider.
	/// </summary>
	private enum LoadingState
	{
		INIT_PARAMES,
		LOAD_ASSETBUNDLE,
		CACHE_PREFAB,
		CACHE_BATTLE_OBJECT,
		LOAD_SCENE_BEGIN,
		/// <summary>
		/// count has no case in StartLoading, so reaching it ends the dispatch chain.
		/// </summary>
		count
	}

	private const float LOAD_SCENE_COMPLETE = 0.9f;

	private RawImage mLoadingImg;

	private Slider mLoadingSlider;

	private Text mTip;

	private SceneManager mSceneManager;

	private LoadingState mLoadState;

	private BasePrloadConfig mPrload;

	private bool mIsLoading;

	public ChangeSceneLoading()
		: base(UIType.Normal, UIMode.HideOther, UICollider.None)
	{
		uiPath = "Prefab/UI/LoadingUI/ChangeSceneLoading";
	}

	protected override void OnAwake()
	{
		base.OnAwake();
		mLoadingImg = Utilities.GetChild<RawImage>(mTransform, "bg");
		mTip = Utilities.GetChild<Text>(mTransform, "Text_tip");
		mLoadingSlider = Utilities.GetChild<Slider>(mTransform, "Slider");
		mSceneManager = Singleton<SceneManager>.Instance;
		// A null here makes StartLoading log an error and do nothing.
		mPrload = data as BasePrloadConfig;
	}

	protected override void OnActive()
	{
		base.OnActive();
		mIsLoading = false;
		RandomImg();
		RandomText();
		mLoadingSlider.value = 0f;
		mLoadState = LoadingState.INIT_PARAMES;
		StartLoading();
	}

	protected override void OnHide()
	{
		base.OnHide();
	}

	protected override void OnRelease()
	{
		if (mPrload != null)
		{
			mPrload.Clear();
			mPrload = null;
		}
		base.OnRelease();
	}

	private void StartLoading()
	{
		if (mPrload == null)
		{
			Debug.LogError("mPrload is null");
		}
		else
		{
			// A stage still in progress is not dispatched again.
			if (mIsLoading)
			{
				return;
			}
			mIsLoading = true;
			switch (mLoadState)
			{
			case LoadingState.INIT_PARAMES:
				mPrload.Init(LoadingProgressHandler);
				break;
			case LoadingState.LOAD_ASSETBUNDLE:
				mPrload.LoadResource(mSceneManager.GetBattleInfo);
				break;
			case LoadingState.CACHE_PREFAB:
				mPrload.PrloadingRes();
				break;
			case LoadingState.CACHE_BATTLE_OBJECT:
				mPrload.PrloadObject();
				break;
			case LoadingState.LOAD_SCENE_BEGIN:
				mPrload.IntoScene();
				break;
			}
		}
	}

	private void LoadingProgressHandler(bool isLoading, float progessValue)
	{
		// Advance only on the true-to-false edge, so a repeated "done" report does not skip a
		// stage.
		if (mIsLoading && !isLoading)
		{
			mLoadState++;
		}
		mIsLoading = isLoading;
		if (!isLoading)
		{
			float step = 0.25f;
			// For example, after INIT_PARAMES reports done with progessValue 1, the state is 1 and
			// the target is 1*0.25+1*0.25 = 0.5.
			float endValue = (float)mLoadState * step + progessValue * step;
			// Stops any running tween so two tweens do not drive the slider at once.
			mLoadingSlider.DOKill();
			mLoadingSlider.DOValue(endValue, 0.5f).OnComplete(delegate
			{
				if (!isLoading)
				{
					// The next stage starts only after the slider animation ends.
					StartLoading();
				}
			});
		}
		else
		{
			StartLoading();
		}
	}

	private void RandomImg()
	{
		// The integer upper bound is exclusive, so the result is 1 or 2.
		int num = Random.Range(1, 3);
		if (mLoadingImg != null)
		{
			mLoadingImg.texture = ResourcesManager.Instance.GetResource("LodingTexture/loading_" + num, true, LoadCachType.Texture, null, null) as Texture;
		}
	}

	private void RandomText()
	{
		// Picks one of tips_1 to tips_20.
		int num = Random.Range(1, 21);
		if (mTip != null)
		{
			mTip.text = Utilities.GetLanguage("tips_" + num);
		}
	}
}

/*
 * Runs as the persistent root MonoBehaviour. Awake attaches the resource, UI, unit and object
 * managers and hooks the low-memory callback, and Start initializes the platform SDKs before
 * loading game values asynchronously. When those values arrive, a callback brings up messaging,
 * modules, commands, audio and scenes. Only after that does Update drive those systems each frame
 * and measure FPS, and listeners learn of readiness through the GAME_VALUE_COMPLETE notification.
 */
using Facebook.Unity;
using GameFramework;
using PELROZO;
using UnityEngine;
using UnityEngine.Profiling;

public class Game : MonoBehaviour
{
	public const string GAME_VALUE_COMPLETE = "GAME_VALUE_COMPLETE";

	public static float MINMUM_GC_FRAMERATE = 25f;

	public static float MINMUM_GC_TIME = 5f;

	private TextAsset[] mLanguages;

	private float mFrameCount;

	private float mFps;

	private float mLastFrameTime;

	private float mLastGCTime;

	private static Game mInstance;

	private bool isLoadGameValueComplete;

	public int mCurResVer;

	public TextAsset[] Languages => mLanguages;

	public float FPS => mFps;

	public float LastGCTime
	{
		get
		{
			return mLastGCTime;
		}
		set
		{
			mLastGCTime = value;
		}
	}

	public static Game Instance => mInstance;

	public bool GameValueComplete => isLoadGameValueComplete;

	private void Awake()
	{
		base.gameObject.AddComponent<ResourcesManager>();
		base.gameObject.AddComponent<UIResManager>();
		base.gameObject.AddComponent<UnitManager>();
		base.gameObject.AddComponent<GameObjectManager>();
		Object.DontDestroyOnLoad(this);
		Application.lowMemory += OnLowMemoryWarning;
		UnityEngine.Profiling.Profiler.enabled = false;
	}

	private void Start()
	{
		MyFaceBook.HideUnity += OnHideUnity;
		MyFaceBook.InitFB();
		Google_InApp_billing.Instatce.Init();
		MyGameEventSDKHelper.Init();
		onLoad();
	}

	protected void Update()
	{
		// Nothing below runs until the GameData callback in onLoad has finished its setup.
		if (isLoadGameValueComplete)
		{
			mFrameCount += 1f;
			// FPS is averaged over windows just over one second; for example, 61 frames in 1.02 s
			// gives about 59.8.
			if (Time.time - mLastFrameTime > 1f)
			{
				mFps = 1f * mFrameCount / (Time.time - mLastFrameTime);
				mFrameCount = 0f;
				mLastFrameTime = Time.time;
			}
			// Runs once, on the first frame after XML config parsing completes, because the flag
			// is cleared before the post-update modules load.
			if (PrototypeManager.GetInstance().mPaseXmlComplete && PrototypeManager.GetInstance().mIsFirstPaseXml)
			{
				PrototypeManager.GetInstance().mIsFirstPaseXml = false;
				ModuleManager.Instance.LoadAfterUpdateModules();
			}
			CommandManager.Instance.OnUpdate(Time.unscaledDeltaTime);
			Singleton<SceneManager>.Instance.SceneUpdate(Time.deltaTime);
			UpdateObjectsManager.GetInstance().Update(Time.deltaTime);
			UIManager.UiUpdate(Time.unscaledDeltaTime);
		}
	}

	protected void LateUpdate()
	{
		UpdateObjectsManager.GetInstance().LateUpdate();
	}

	public void FixedUpdate()
	{
		// The physics step passed on is 0.02 s whatever Time.fixedDeltaTime holds.
		float num = Time.fixedDeltaTime;
		if (num != 0.02f)
		{
			num = 0.02f;
		}
		UpdateObjectsManager.GetInstance().FixedUpdate(num);
		Singleton<SceneManager>.Instance.SceneFixedUpdate(num);
	}

	private void onLoad()
	{
		// The first Game to load keeps the static instance, and later ones do not replace it.
		if (mInstance == null)
		{
			mInstance = this;
		}
		Screen.sleepTimeout = SleepTimeout.NeverSleep;
		Application.targetFrameRate = 60;
		Singleton<SceneManager>.Instance.EnterLoginScene();
		GameData.LoadControllerValues(delegate
		{
			Debug.unityLogger.logEnabled = GameData.GetValue<bool>(GameDataKey.isDebugModel);
			MessageController.Instance.Load();
			ModuleManager.Instance.LoadInitialModules();
			ResourcesManager.Instance.LoadStartSceneImgage();
			CommandManager.Instance.Load();
			UGUITools.StartAudio();
			AudioManager.Instance.Load();
			Singleton<SceneManager>.Instance.LoadStart();
			ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("2");
			// Set only after every system above has loaded, so Update starts driving them once
			// they exist; the notification then tells listeners.
			isLoadGameValueComplete = true;
			MessageController.Instance.SendNotification("GAME_VALUE_COMPLETE", this, null);
		});
	}

	private void OnLowMemoryWarning()
	{
		// Frees cached UI resources, units, pooled objects and scene resources, and closes the UI
		// page, when the OS reports low memory.
		UIResManager.Instance.ClearAll();
		UnitManager.Instance.ReleaseAllUnit();
		GameObjectManager.Instance.ClearAllPool();
		ResourcesManager.Instance.DestroyChangeScene();
		UIManager.ClosePage();
	}

	public void ReLoginGame()
	{
		Singleton<SceneManager>.Instance.LoadStart(false);
	}

	private void OnHideUnity(bool isGameShown)
	{
	}

	public bool IsOnPhonePlatform()
	{
		if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.Android)
		{
			return true;
		}
		return false;
	}
}

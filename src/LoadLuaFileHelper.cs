/// <summary>
/// Initializes the Lua manager. In asset bundle mode, when scripts are not loaded yet, it starts
/// loading them and polls the manager for progress and completion; otherwise it marks itself done
/// at once with progress 0 and runs the main Lua script.
/// </summary>
public class LoadLuaFileHelper
{
	private bool mIsLoadDone;

	private float mLoadProgress;

	public float mProgress
	{
		get
		{
			if (!mIsLoadDone)
			{
				mLoadProgress = Singleton<LuaManager>.Instance.mLoadLuaProgress;
			}
			return mLoadProgress;
		}
		private set
		{
			mLoadProgress = value;
		}
	}

	public bool mIsDone
	{
		get
		{
			if (!mIsLoadDone)
			{
				mIsLoadDone = Singleton<LuaManager>.Instance.mIsLoadLuaFile;
			}
			return mIsLoadDone;
		}
		private set
		{
			mIsLoadDone = value;
		}
	}

	public void LoadFile()
	{
		Singleton<LuaManager>.Instance.Init();
		if (!Singleton<LuaManager>.Instance.mIsLoadLuaFile && GameData.GetValue<bool>(GameDataKey.AssetBundleModel))
		{
			Singleton<LuaManager>.Instance.Load();
			return;
		}
		mIsDone = true;
		mProgress = 0f;
		Singleton<LuaManager>.Instance.RunMainLua();
	}
}

/// <summary>
/// Loads the asset bundle manifest, unpacks the config zip and, when XML loading is enabled, parses
/// it through PrototypeManager. The progress and done getters poll that manager until completion
/// and then latch, so later reads return the stored values. Without XML loading, the unpack
/// callback marks the load done with progress 1.
/// </summary>
public class LoadGameResourcesHelper
{
	private bool mIsLoadDone;

	private float mLoadProgress;

	public float mProgress
	{
		get
		{
			if (!mIsLoadDone)
			{
				mLoadProgress = PrototypeManager.GetInstance().mPaseXmlProgress;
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
				mIsLoadDone = PrototypeManager.GetInstance().mPaseXmlComplete;
			}
			return mIsLoadDone;
		}
		private set
		{
			mIsLoadDone = value;
		}
	}

	public void LoadResources()
	{
		ResourcesManager.Instance.LoadABManifest();
		mIsDone = false;
		mProgress = 0f;
		PrototypeManager.GetInstance().DecompressConfigZip(delegate
		{
			if (PrototypeManager.GetInstance().mIsLoadXml)
			{
				PrototypeManager.GetInstance().LoadXml();
			}
			else
			{
				mIsDone = true;
				mProgress = 1f;
			}
		});
	}
}

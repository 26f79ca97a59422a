/*
 * Drives the resource update as a singleton state machine: a server version check, then a download
 * and unzip for each missing resource code, then Lua loading, XML config loading and success.
 * Start begins the check, and the caller must poll Update every frame to move between states.
 * Results, size checks and errors go out through ResultHandler. The highest installed resource
 * code is kept in PlayerPrefs under a key built from the game version, so progress survives
 * restarts and each version counts separately.
 */
using System;
using System.IO;
using UnityEngine;

namespace MyGame
{
	public class VersionControl
	{
		public const string LOCAL_RESOURCES_CODE_STR = "_GAMEVERSION={0}";

		private static VersionControl mInstance;

		private VersionHelper mVersionHelper;

		private DownLoadResourcesHelper mDownLoadResoucesHelper;

		private UnzipResourcesHelper mUnzipResourcesHelper;

		private LoadGameResourcesHelper mLoadGameResourcesHelper;

		private LoadLuaFileHelper mLoadLuaFileHelper;

		private static string mGameVersion = string.Empty;

		private EVersionControlState mState;

		/// <summary>
		/// Set through UI_Done; in asset bundle mode, XML loading does not finish until this is
		/// true.
		/// </summary>
		private bool mIsDone_ui_progress;

		public static VersionControl Instance
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new VersionControl();
				}
				return mInstance;
			}
		}

		public Action<EVersionResult, long> ResultHandler
		{
			private get;
			set;
		}

		public bool UI_Done
		{
			set
			{
				mIsDone_ui_progress = value;
			}
		}

		public void Start()
		{
			if (mLoadLuaFileHelper == null)
			{
				mLoadLuaFileHelper = new LoadLuaFileHelper();
			}
			if (mLoadGameResourcesHelper == null)
			{
				mLoadGameResourcesHelper = new LoadGameResourcesHelper();
			}
			// With resource updates off, version checks and downloads are skipped and loading
			// starts at Lua.
			bool value = GameData.GetValue<bool>(GameDataKey.OpenResourcesUpdate);
			if (!value)
			{
				ChangeState(EVersionControlState.LoadLua);
				return;
			}
			CreateFile();
			string text = "0";
			// Debug builds add a .test suffix, which gives them their own server version, temp
			// file and stored code.
			mGameVersion = GameData.GetValue<string>(GameDataKey.GameVersion) + (GameData.GetValue<bool>(GameDataKey.isDebugModel) ? ".test" : string.Empty);
			// Helpers are created once and reused if Start runs again.
			if (mUnzipResourcesHelper == null)
			{
				mUnzipResourcesHelper = new UnzipResourcesHelper(mGameVersion);
			}
			if (mDownLoadResoucesHelper == null)
			{
				mDownLoadResoucesHelper = new DownLoadResourcesHelper(mGameVersion);
				mDownLoadResoucesHelper.DownLoadTipHandler = delegate(long size)
				{
					if (ResultHandler != null)
					{
						ResultHandler(EVersionResult.TIP_DOWNLOAD, size);
					}
				};
			}
			if (mVersionHelper == null)
			{
				mVersionHelper = new VersionHelper(mGameVersion, text, CheckVersionResultHandler);
			}
			mVersionHelper.CheckVersion();
		}

		public void End()
		{
			mInstance = null;
			mVersionHelper = null;
			if (mDownLoadResoucesHelper != null)
			{
				mDownLoadResoucesHelper.Close();
			}
			mDownLoadResoucesHelper = null;
			mUnzipResourcesHelper = null;
			mLoadGameResourcesHelper = null;
		}

		private void CheckVersionResultHandler(EVersionResult result)
		{
			switch (result)
			{
			case EVersionResult.OTHER:
				if (ResultHandler != null)
				{
					ResultHandler(EVersionResult.OTHER, 0L);
				}
				break;
			case EVersionResult.VERSION_LOW:
				if (ResultHandler != null)
				{
					ResultHandler(EVersionResult.VERSION_LOW, 0L);
				}
				break;
			case EVersionResult.TIME_OUT:
				if (ResultHandler != null)
				{
					ResultHandler(EVersionResult.TIME_OUT, 0L);
				}
				break;
			case EVersionResult.GET_LAST_RESOURCES_CODE:
			{
				// For example, local code 3 and server code 5 starts the download of package 4; an
				// equal or higher local code skips straight to Lua.
				int localResourcesCode = GetLocalResourcesCode();
				if (mVersionHelper.LastResourcesCodeInServer <= localResourcesCode)
				{
					ChangeState(EVersionControlState.LoadLua);
				}
				else
				{
					ChangeState(EVersionControlState.DownLoad);
				}
				break;
			}
			}
		}

		private void ChangeState(EVersionControlState state)
		{
			int localResourcesCode = GetLocalResourcesCode();
			mState = state;
			switch (mState)
			{
			case EVersionControlState.DownLoad:
				// Always fetches the package right after the stored code, so packages install one
				// at a time and in order.
				mDownLoadResoucesHelper.DownLoadResources(localResourcesCode + 1);
				break;
			case EVersionControlState.Unzip:
				mUnzipResourcesHelper.UnzipResources(localResourcesCode + 1);
				break;
			case EVersionControlState.LoadLua:
				mLoadLuaFileHelper.LoadFile();
				break;
			case EVersionControlState.LoadXml:
				mLoadGameResourcesHelper.LoadResources();
				break;
			case EVersionControlState.Done:
				if (ResultHandler != null)
				{
					ResultHandler(EVersionResult.SUCCESS, 0L);
				}
				break;
			case EVersionControlState.Check:
				break;
			}
		}

		public void Update()
		{
			switch (mState)
			{
			case EVersionControlState.DownLoad:
				if (mDownLoadResoucesHelper.isDone)
				{
					ChangeState(EVersionControlState.Unzip);
				}
				else if (mDownLoadResoucesHelper.mIsOffline)
				{
					if (ResultHandler != null)
					{
						ResultHandler(EVersionResult.TIME_OUT, 0L);
					}
					// Idle has no case in Update, so the machine waits until
					// DownLoad_Offline_TryAgain or MoblieNetAllowDownload restarts the download.
					ChangeState(EVersionControlState.Idle);
				}
				break;
			case EVersionControlState.Unzip:
				if (mUnzipResourcesHelper.mIsDone)
				{
					// Continuing the example, after package 4 the stored code becomes 4, still
					// below 5, so package 5 downloads; after that the code is 5 and loading moves
					// on to Lua. The machine advances only once the temp file is gone.
					int num = GetLocalResourcesCode() + 1;
					SetLocalResourcesCode(num);
					mUnzipResourcesHelper.DelteZipFile();
					if (mUnzipResourcesHelper.IsDeleteZipFile())
					{
						if (num < mVersionHelper.LastResourcesCodeInServer)
						{
							// Cleared so the next package is size-checked again on a non-LAN
							// connection.
							mDownLoadResoucesHelper.mAllowDownLoad = false;
							ChangeState(EVersionControlState.DownLoad);
						}
						else
						{
							ChangeState(EVersionControlState.LoadLua);
						}
					}
				}
				break;
			case EVersionControlState.LoadLua:
				if (mLoadLuaFileHelper.mIsDone)
				{
					ChangeState(EVersionControlState.LoadXml);
				}
				break;
			case EVersionControlState.LoadXml:
				// In asset bundle mode the UI must also report done through UI_Done; otherwise
				// config completion alone is enough.
				if (mLoadGameResourcesHelper.mIsDone && (mIsDone_ui_progress || !GameData.GetValue<bool>(GameDataKey.AssetBundleModel)))
				{
					ChangeState(EVersionControlState.Done);
				}
				break;
			}
		}

		public void GetStateAndProgress(ref EVersionControlState state, ref float progress, ref float speed)
		{
			state = mState;
			// States with no progress of their own, such as Done or Idle, report progress 1 and
			// speed 0.
			progress = 1f;
			speed = 0f;
			if (state == EVersionControlState.DownLoad)
			{
				if (mDownLoadResoucesHelper != null)
				{
					progress = mDownLoadResoucesHelper.progress;
					speed = mDownLoadResoucesHelper.mDownLoadSpeed;
				}
			}
			else if (state == EVersionControlState.Unzip)
			{
				progress = mUnzipResourcesHelper.mUnzipProgress;
			}
			else if (state == EVersionControlState.LoadLua)
			{
				progress = mLoadLuaFileHelper.mProgress;
			}
			else if (state == EVersionControlState.LoadXml)
			{
				progress = mLoadGameResourcesHelper.mProgress;
			}
		}

		public EVersionControlState GetState()
		{
			return mState;
		}

		public void DownLoad_Offline_TryAgain()
		{
			mDownLoadResoucesHelper.mAllowDownLoad = false;
			ChangeState(EVersionControlState.DownLoad);
		}

		public void MoblieNetAllowDownload()
		{
			// Lets the download proceed without the size check, as a follow-up to a TIP_DOWNLOAD
			// result.
			mDownLoadResoucesHelper.mAllowDownLoad = true;
			ChangeState(EVersionControlState.DownLoad);
		}

		public static int GetLocalResourcesCode()
		{
			// Returns 0 when nothing is stored, so a first run downloads from package 1.
			return PlayerPrefs.GetInt(string.Format("_GAMEVERSION={0}", mGameVersion), 0);
		}

		private void SetLocalResourcesCode(int newCode)
		{
			PlayerPrefs.SetInt(string.Format("_GAMEVERSION={0}", mGameVersion), newCode);
		}

		/// <summary>
		/// Ensures the Data, Config, Assetbundles, Image and SceneConfig folders exist under
		/// persistentDataPath/Resources before any download starts.
		/// </summary>
		private void CreateFile()
		{
			if (!Directory.Exists(Application.persistentDataPath + "/Resources/Data"))
			{
				Directory.CreateDirectory(Application.persistentDataPath + "/Resources/Data");
			}
			if (!Directory.Exists(Application.persistentDataPath + "/Resources/Config"))
			{
				Directory.CreateDirectory(Application.persistentDataPath + "/Resources/Config");
			}
			if (!Directory.Exists(Application.persistentDataPath + "/Resources/Assetbundles"))
			{
				Directory.CreateDirectory(Application.persistentDataPath + "/Resources/Assetbundles");
			}
			if (!Directory.Exists(Application.persistentDataPath + "/Resources/Image") || !Directory.Exists(Application.persistentDataPath + "/Resources/SceneConfig"))
			{
				if (!Directory.Exists(Application.persistentDataPath + "/Resources/Image"))
				{
					Directory.CreateDirectory(Application.persistentDataPath + "/Resources/Image");
				}
				if (!Directory.Exists(Application.persistentDataPath + "/Resources/SceneConfig"))
				{
					Directory.CreateDirectory(Application.persistentDataPath + "/Resources/SceneConfig");
				}
			}
		}
	}
}

/*
 * Downloads one numbered resource package from the data server into a per-version temp file on a
 * background thread, resuming from whatever that file already holds. Callers start with
 * DownLoadResources, then poll progress, speed, isDone and mIsOffline, which the thread writes. A
 * finished transfer sets isDone, while a failed or stopped one sets mIsOffline. On a non-LAN
 * connection it first reports the remaining size through DownLoadTipHandler.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;

namespace MyGame
{
	public class DownLoadResourcesHelper
	{
		private string mGameVersion;

		private string mUrl;

		private string mCurDownLoadUrl = string.Empty;

		private bool isStop;

		private Thread thread;

		private const string SAVE_TEMP_FILE_NAME = "_downLoadTemp";

		private string SAVE_PATH = FileTools.AssetFilePath() + "/";

		/// <summary>
		/// Called with the remaining byte count in place of starting a download on a non-LAN
		/// connection.
		/// </summary>
		public Action<long> DownLoadTipHandler
		{
			private get;
			set;
		}

		public float mDownLoadSpeed
		{
			get;
			private set;
		}

		public float progress
		{
			get;
			private set;
		}

		public bool isDone
		{
			get;
			private set;
		}

		public bool mIsOffline
		{
			get;
			private set;
		}

		/// <summary>
		/// When true, DownLoadResources skips the size check and downloads on any connection.
		/// </summary>
		public bool mAllowDownLoad
		{
			get;
			set;
		}

		public DownLoadResourcesHelper(string gameVersion)
		{
			mAllowDownLoad = false;
			mIsOffline = false;
			isDone = false;
			mGameVersion = gameVersion;
			GamePlatform.GetInstance().SetDataServerAddress(mGameVersion);
			mUrl = GamePlatform.GetInstance().GetDataServerAddress() + FileTools.GetPlatformName();
		}

		~DownLoadResourcesHelper()
		{
			Close();
		}

		public void DownLoadResources(int resourcesCode)
		{
			mIsOffline = false;
			isDone = false;
			mCurDownLoadUrl = mUrl + "/resources_code_" + resourcesCode + ".upk";
			// The remaining size is the server's HEAD length minus the temp file length; for
			// example, 10,000,000 remote and 4,000,000 local reports 6,000,000 and starts nothing.
			// A complete file downloads directly, which only marks it done, and a failed HEAD
			// leaves mIsOffline set by GetLength.
			if (Application.internetReachability != NetworkReachability.ReachableViaLocalAreaNetwork && DownLoadTipHandler != null && !mAllowDownLoad)
			{
				// OpenOrCreate leaves an empty temp file behind when none existed.
				FileStream fileStream = new FileStream(SAVE_PATH + "_downLoadTemp" + mGameVersion + ".upk", FileMode.OpenOrCreate, FileAccess.Write);
				long length = fileStream.Length;
				long length2 = GetLength(mCurDownLoadUrl);
				fileStream.Close();
				fileStream.Dispose();
				if (length2 > 0)
				{
					long size = length2 - length;
					if (size > 0)
					{
						if (DownLoadTipHandler != null)
						{
							DownLoadTipHandler(size);
						}
					}
					else
					{
						DownLoad(mCurDownLoadUrl, SAVE_PATH);
					}
				}
			}
			else
			{
				DownLoad(mCurDownLoadUrl, SAVE_PATH);
			}
		}

		private void DownLoad(string url, string savePath)
		{
			mIsOffline = false;
			isStop = false;
			thread = new Thread(delegate()
			{
				// Uses the same temp name as the size check and the unzip helper, so a partial
				// file from an earlier run is resumed.
				string path = savePath + "_downLoadTemp" + mGameVersion + ".upk";
				FileStream fileStream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Write);
				long downloadedBytes = fileStream.Length;
				long length = GetLength(url);
				if (downloadedBytes < length)
				{
					fileStream.Seek(downloadedBytes, SeekOrigin.Begin);
					HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
					// Requests only the bytes from the current file length onward.
					httpWebRequest.AddRange((int)downloadedBytes);
					try
					{
					Stream responseStream = httpWebRequest.GetResponse().GetResponseStream();
					byte[] buffer = new byte[4096];
					int bytesRead = responseStream.Read(buffer, 0, buffer.Length);
					long lastSpeedUpdateSeconds = DateTime.UtcNow.Ticks / 10000000;
					long bytesSinceSpeedUpdate = 0L;
					while (bytesRead > 0)
					{
						// Close sets isStop, which ends the loop with a partial file; that file
						// then counts as offline below.
						if (isStop)
						{
							break;
						}
						fileStream.Write(buffer, 0, bytesRead);
						downloadedBytes += bytesRead;
						// progress reaches exactly 1 only when every byte announced by HEAD has
						// been written.
						progress = (float)downloadedBytes / (float)length;
						bytesSinceSpeedUpdate += bytesRead;
						long nowSeconds = DateTime.UtcNow.Ticks / 10000000;
						long elapsedSeconds = nowSeconds - lastSpeedUpdateSeconds;
						// Speed is in KB/s over whole elapsed seconds; for example, 2,048,000
						// bytes in 2 s gives 1000.
						if (elapsedSeconds >= 1)
						{
							lastSpeedUpdateSeconds = nowSeconds;
							mDownLoadSpeed = (float)bytesSinceSpeedUpdate / (float)elapsedSeconds / 1024f;
							mDownLoadSpeed = (float)Math.Round(mDownLoadSpeed, 2);
							bytesSinceSpeedUpdate = 0L;
						}
						bytesRead = responseStream.Read(buffer, 0, buffer.Length);
					}
					responseStream.Close();
					responseStream.Dispose();
					}
					catch (Exception ex)
					{
						UnityEngine.Debug.Log("error : " + ex.Message);
					}
				}
				else
				{
					progress = 1f;
				}
				fileStream.Close();
				fileStream.Dispose();
				// A zero length means HEAD failed and mIsOffline is already set, so neither flag
				// changes here.
				if (length > 0)
				{
					if (progress == 1f)
					{
						isDone = true;
					}
					else
					{
						mDownLoadSpeed = 0f;
						mIsOffline = true;
					}
				}
			});
			thread.IsBackground = true;
			thread.Start();
		}

		private long GetLength(string url)
		{
			try
			{
				HttpWebRequest httpWebRequest = WebRequest.Create(url) as HttpWebRequest;
				httpWebRequest.Method = "HEAD";
				using (HttpWebResponse httpWebResponse = httpWebRequest.GetResponse() as HttpWebResponse)
				{
					return httpWebResponse.ContentLength;
				}
			}
			catch (Exception ex)
			{
				UnityEngine.Debug.Log("error : " + ex.Message);
			}
			// Any HEAD failure marks the helper offline and reports length 0.
			mIsOffline = true;
			return 0L;
		}

		public void Close()
		{
			isStop = true;
		}
	}
}

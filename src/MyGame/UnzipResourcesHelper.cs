/*
 * Unpacks the downloaded per-version package into the asset folder asynchronously. Progress comes
 * from the unpacker's callback, for example 50 of 200 gives 0.25, and the helper is done when
 * processed equals total. The package can then be deleted and its absence checked.
 */
using System.IO;
using YZL.Compress.Info;
using YZL.Compress.UPK;

namespace MyGame
{
	public class UnzipResourcesHelper
	{
		private string unzipPath;

		private string unzipFile;

		public float mUnzipProgress
		{
			get;
			private set;
		}

		public bool mIsDone
		{
			get;
			private set;
		}

		public UnzipResourcesHelper(string gameVersion)
		{
			unzipPath = FileTools.AssetFilePath() + "/";
			unzipFile = unzipPath + "_downLoadTemp" + gameVersion + ".upk";
		}

		public void UnzipResources(int resourcesCode)
		{
			mIsDone = false;
			UPKFolder.UnPackFolderAsync(unzipFile, unzipPath, UnzipProgress);
		}

		public void DelteZipFile()
		{
			File.Delete(unzipFile);
		}

		public bool IsDeleteZipFile()
		{
			return !File.Exists(unzipFile);
		}

		private void UnzipProgress(long all, long now)
		{
			mUnzipProgress = (float)now / (float)all;
			if (all == now)
			{
				mIsDone = true;
			}
		}
	}
}

// Stand-in for the YZL UPK packer (YZL.Compress): the update-pack format is not available here, so nothing is unpacked.
using System.IO;
using UnityEngine;

namespace YZL.Compress.Info
{
    public delegate void ProgressDelegate(long all, long now);
}

namespace YZL.Compress.UPK
{
    using YZL.Compress.Info;

    public static class UPKFolder
    {
        /// <summary>
        /// Unpacks nothing: logs an error and reports 0 bytes done of the pack's size, so a caller
        /// waiting for all == now keeps waiting.
        /// </summary>
        public static void UnPackFolderAsync(string upkFilePath, string outPath, ProgressDelegate progress)
        {
            long size = File.Exists(upkFilePath) ? new FileInfo(upkFilePath).Length : 0L;
            Debug.LogError("UPK: can't unpack " + upkFilePath + " (the update-pack format is not available)");
            if (progress != null) progress(size > 0 ? size : 1L, 0L);
        }
    }
}

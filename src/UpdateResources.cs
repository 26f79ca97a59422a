/*
 * Checks the game's resource configuration against a server copy and downloads changed asset
 * bundles, and can also extract packaged files into the data directory. CheckResourcesConfig
 * parses the local ResourcesConfig.xml into mConfigDic and starts DownLoadConfig, which compares
 * server entries by hash code and version, queues differing ones in mWaitDownLoadList and saves
 * the server XML as _ResourcesConfig.xml. StartDownLoadResourcesFile fetches the queue head with
 * itself as the completion callback, so files download one at a time until
 * DownLoadResourcesComplete promotes the saved config.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using UnityEngine;
public class UpdateResources
{
    public WWW mLoadResource;

    /// <summary>
    /// Floats, so the progress ratio in StartDownLoadResourcesFile is not integer division; the
    /// maximum is set to the queue length by DownLoadConfig.
    /// </summary>
    private float mDownLoadFileCountMax = 1;
    private float mDownLoadFileCount = 1;

    /// <summary>
    /// Local config entries keyed by name, plus a "root" entry that holds the whole file's version;
    /// DownLoadConfig compares server entries against these.
    /// </summary>
    private Dictionary<string, ConfigSource> mConfigDic = new Dictionary<string, ConfigSource>();
    private List<ConfigSource> mWaitDownLoadList = new List<ConfigSource>();

    /// <summary>
    /// Runs on Game.Instance because this class is not a MonoBehaviour and cannot start coroutines
    /// itself.
    /// </summary>
    public void InitResouceConfig(System.Action complete)
    {
        Game.Instance.StartCoroutine( createResouceConfig(complete));
    }

    /// <summary>
    /// Seeds the persistent ResourcesConfig.xml from the streaming-assets copy when no persistent
    /// one exists; complete is invoked on every path, including a failed read or write.
    /// </summary>
    IEnumerator createResouceConfig(System.Action complete)
    {

        string persistentResConfigPath = FileTools.persistentDataResourcePath + "/ResourcesConfig.xml";
        string streamingConfigPath = FileTools.StreamingConfigPath + "/ResourcesConfig.xml";

        if (File.Exists(persistentResConfigPath))
        {
        }
        else
        {
            WWW www = new WWW(streamingConfigPath);
            yield return www;
            if (www.error != null)
            {
                GameDebug.LogError(streamingConfigPath + " 创建ResourceConfig.xml 报错 " + www.error);
            }
            if (www.isDone && www.error == null)
            {
                GameDebug.Log("copy ResourcesConfig done bytes " + www.bytes.Length);
                byte[] ResConfigBytes = www.bytes;

                bool writeDone = FileTools.WriteBytesToFile(persistentResConfigPath, ResConfigBytes);
                if (writeDone)
                {
                    yield return 0;
                }
            }
        }

        if (complete != null)
            complete();
    }

    /// <summary>
    /// Fills mConfigDic from the local file and ends on each path by starting DownLoadConfig; a
    /// missing or empty file goes straight to the download with nothing added to mConfigDic.
    /// </summary>
    public void CheckResourcesConfig()
    {

        string persistentResConfigPath = FileTools.AssetFilePath() + "/ResourcesConfig.xml";
        if (File.Exists(persistentResConfigPath) == false)
        {
            Game.Instance.StartCoroutine(DownLoadConfig());
        }
        else
        {


            StreamReader sr = File.OpenText(persistentResConfigPath);
            XmlDocument xd = new XmlDocument();
            string strFileTxt = sr.ReadToEnd();
            if (strFileTxt == string.Empty)
            {
                sr.Close();
                sr.Dispose();
                Game.Instance.StartCoroutine(DownLoadConfig());
                return;
            }

            xd.LoadXml(strFileTxt);
            // The document's first child is taken as the root element, so the file must not begin
            // with an XML declaration or a comment, whose Attributes is null.
            XmlNode xn = xd.FirstChild;


            if (!mConfigDic.ContainsKey("root"))
            {
                var rootCS = new ConfigSource();
                rootCS.Name = "root";
                rootCS.HashCode = "0";
                rootCS.Version = 1;
                if (xn.Attributes["version"] != null)
                {
                    rootCS.Version = int.Parse(xn.Attributes["version"].Value);
                    Game.Instance.mCurResVer = rootCS.Version;
                }
                mConfigDic.Add(rootCS.Name, rootCS);
            }

            XmlNodeList xnl = xn.ChildNodes;
            for (int i = 0; i < xnl.Count; ++i)
            {
                XmlNode xxn = xnl[i];
                ConfigSource resCS = new ConfigSource();
                resCS.Name = xxn.Attributes["name"].Value;

                resCS.HashCode = "0";
                if (xxn.Attributes["hashCode"] != null)
                {
                    resCS.HashCode = xxn.Attributes["hashCode"].Value;
                }
                resCS.Version = 1;
                if (xxn.Attributes["version"] != null)
                {
                    resCS.Version = int.Parse(xxn.Attributes["version"].Value);
                    // Each child's version also overwrites Game.Instance.mCurResVer, so after the
                    // loop it holds the version of the last entry carrying one, or the root's.
                    Game.Instance.mCurResVer = resCS.Version;
                }

                // Add throws on a name already in mConfigDic, so names must be unique and this
                // parse can run only once per instance.
                mConfigDic.Add(resCS.Name, resCS);
            }


            sr.Close();
            sr.Dispose();

            Game.Instance.StartCoroutine(DownLoadConfig());
        }
    }

    /// <summary>
    /// On a request error, or when the server's root version is lower than the local one, it loads
    /// the bundle manifest and moves CheckVersionHelper on without downloading; otherwise it queues
    /// the changed entries.
    /// </summary>
    IEnumerator DownLoadConfig()
    {
       
        GamePlatform.GetInstance().SetDataServerAddress(GameData.GetValue<string>(GameDataKey.GameVersion));

        string resURl = GamePlatform.GetInstance().GetDataServerAddress() + FileTools.GetResourceInfoXmlPathURL();
        GameDebug.Log("资源服务器地址:" + resURl);

        WWW www = new WWW(resURl);
        yield return www;

        if (www.error != null)
        {
            GameDebug.Log(www.error);
            ResourcesManager.Instance.LoadABManifest();
            CheckVersionHelper.Instance.Continue(CheckVersionHelper.ECheckResState.Decompress_config_zip);
            yield return null;
        }
        else if (www.isDone && www.bytes.Length > 0 && www.error == null)
        {
            GameDebug.Log("done:down load " + resURl);

            // Defaults to version 1 when no local root entry was loaded, so any server version of
            // 1 or more goes on to the comparison.
            ConfigSource rootCS = new ConfigSource { Name = "root", HashCode = "0", Version = 1 };
            if (mConfigDic.ContainsKey("root"))
            {
                rootCS = mConfigDic["root"];
            }

            XmlDocument serverXmlDoc = new XmlDocument();
            string strResourcesConfig = System.Text.Encoding.UTF8.GetString(www.bytes);
            serverXmlDoc.LoadXml(strResourcesConfig);

            XmlNode serverXmlDocNode = serverXmlDoc.FirstChild;

            if (serverXmlDocNode.Attributes["version"] != null)
            {
                // Equal versions still go to the comparison: local 5 and server 5 compares
                // entries, while local 5 and server 4 skips downloading.
                int serverRootVer = int.Parse(serverXmlDocNode.Attributes["version"].Value);

                //判断 本地版本是否大于远程的版本号，是的话跳过
                if (serverRootVer < rootCS.Version)
                {
                    Game.Instance.mCurResVer = rootCS.Version;
                    ResourcesManager.Instance.LoadABManifest();
                    CheckVersionHelper.Instance.Continue(CheckVersionHelper.ECheckResState.Decompress_config_zip);
                    yield return null;
                }
                else
                {
                    Game.Instance.mCurResVer = serverRootVer;

                    // Remembers the version being upgraded from, so StartDownLoadResourcesFile and
                    // DownLoadResourcesComplete can rebuild the same per-transition key later.
                    PlayerPrefs.SetInt(string.Format("ver{0}_old_res_version", GameData.GetStringValue(GameDataKey.GameVersion)), rootCS.Version);

                    //本地ab版本
                    int localResVer = PlayerPrefs.GetInt(string.Format("ver{0}&{1}to{2}", GameData.GetStringValue(GameDataKey.GameVersion), rootCS.Version, Game.Instance.mCurResVer), 0);
                    //存在数据出现错误：
                    //加载资源出现错误的资源就不知道了，（因为加载资源完成是主线程抛出的，当主线程抛出加载完成时，后台新下好xml要对比的就已经是新的了。。。。）
                    if (localResVer > 1)
                    {
                        // The stored value counts download starts from an earlier interrupted run
                        // of the same old-to-new transition; backing off by 2 means the last files
                        // started then are fetched again. With 5 recorded, 3 remains and the first
                        // 3 differing entries below are treated as done.
                        localResVer -= 2;
                        PlayerPrefs.SetInt(string.Format("ver{0}&{1}to{2}", GameData.GetStringValue(GameDataKey.GameVersion), rootCS.Version, Game.Instance.mCurResVer), localResVer);
                    }

                    XmlNodeList serverNodeList = serverXmlDocNode.ChildNodes;
                    for (int i = 0; i < serverNodeList.Count; ++i)
                    {
                        XmlNode xxn = serverNodeList[i];
                        ConfigSource resCS = new ConfigSource();
                        resCS.Name = xxn.Attributes["name"].Value;
                        resCS.HashCode = "0";
                        if (xxn.Attributes["hashCode"] != null)
                        {
                            resCS.HashCode = xxn.Attributes["hashCode"].Value;
                        }
                        resCS.Version = 1;
                        if (xxn.Attributes["version"] != null)
                        {
                            resCS.Version = int.Parse(xxn.Attributes["version"].Value);
                        }
                        if (xxn.Attributes["type"] != null)
                        {
                            resCS.Type = xxn.Attributes["type"].Value;

                        }
                        resCS.size = 1;
                        if (xxn.Attributes["size"] != null)
                        {
                            resCS.size = long.Parse(xxn.Attributes["size"].Value);

                        }


                        ConfigSource localResCS = null;
                        if (mConfigDic.ContainsKey(resCS.Name))
                        {
                            var localCS = mConfigDic[resCS.Name];
                            // An entry differs when its hash code or version differs from the
                            // local one; names found only on the server always differ, and names
                            // found only locally are left alone.
                            if (!resCS.HashCode.Equals(localCS.HashCode) || !resCS.Version.Equals(localCS.Version))
                            {
                                localResCS = resCS;
                            }
                        }
                        else
                        {
                            localResCS = resCS;
                        }

                        if (localResCS != null)
                        {
                            // Skipping works by position, so it relies on the server listing
                            // entries in the same order as in the earlier run; size, default 1, is
                            // added only for queued files.
                            if (localResVer == 0)
                            {
                                CheckVersionHelper.Instance.mWillDownloadFileSize += localResCS.size;
                                mWaitDownLoadList.Add(localResCS);
                            }
                            else
                            {
                                localResVer--;
                            }
                        }
                    }
                    if (mWaitDownLoadList.Count > 0)
                    {
                        mDownLoadFileCountMax = mWaitDownLoadList.Count;

                        // Saved as a temporary _ResourcesConfig.xml rather than over
                        // ResourcesConfig.xml, so an interrupted update leaves the old local
                        // config in place and the next run finds the same differences again.
                        CreateFile("_ResourcesConfig", "xml", FileTools.AssetFilePath() + "/", www.bytes);
                        CheckVersionHelper.Instance.Continue(CheckVersionHelper.ECheckResState.Confirm_download);
                    }
                    else
                    {
                        ResourcesManager.Instance.LoadABManifest();
                        CheckVersionHelper.Instance.Continue(CheckVersionHelper.ECheckResState.Decompress_config_zip);
                    }
                }
            }
        }
        www.Dispose();
    }

    /// <summary>
    /// Starts downloading the queue head without removing it; DownLoadResources removes it on
    /// success and calls back here to start the next one, and an empty queue finishes the update.
    /// </summary>
    public void StartDownLoadResourcesFile()
    {

        if (mWaitDownLoadList.Count > 0)
        {
            ConfigSource resCS = mWaitDownLoadList[0];
            Game.Instance.StartCoroutine(DownLoadResources(resCS, StartDownLoadResourcesFile));
            mDownLoadFileCount++;
            CheckVersionHelper.Instance.UpdateFileProgress = mDownLoadFileCount / mDownLoadFileCountMax;
            // The per-transition counter is raised when a download starts, not when it finishes,
            // and only when DownLoadConfig recorded an old version.
            int localResVer = PlayerPrefs.GetInt(string.Format("ver{0}_old_res_version", GameData.GetStringValue(GameDataKey.GameVersion)), 0);
            if (localResVer > 0)
            {
                int num = PlayerPrefs.GetInt(string.Format("ver{0}&{1}to{2}", GameData.GetStringValue(GameDataKey.GameVersion), localResVer, Game.Instance.mCurResVer), 0);
                num++;
                PlayerPrefs.SetInt(string.Format("ver{0}&{1}to{2}", GameData.GetStringValue(GameDataKey.GameVersion), localResVer, Game.Instance.mCurResVer), num);
            }
        }

        else
        {
            DownLoadResourcesComplete();
        }
    }


    /// <summary>
    /// Builds the URL from the server address, platform name and entry name, and writes the bytes
    /// under AssetBundles in the asset file path. On failure the entry stays at the head of the
    /// queue, so the retry prompt fetches the same file again.
    /// </summary>
    IEnumerator DownLoadResources(ConfigSource cs, System.Action downLoadComplete)
    {

        string abUrl = GamePlatform.GetInstance().GetDataServerAddress();
        abUrl = abUrl + "AssetBundles/" + FileTools.GetPlatformName() + "/" + cs.Name;
        GameDebug.Log("assetbundle url : " + abUrl);
        mLoadResource = new WWW(abUrl);
        yield return mLoadResource;
        if (mLoadResource != null && mLoadResource.error == null && mLoadResource.isDone)
        {
            string abPath = FileTools.AssetFilePath() + "/AssetBundles/";
            CreateFile(cs.Name, cs.Type, abPath, mLoadResource.bytes);
            mLoadResource.Dispose();
            mLoadResource = null;
            mWaitDownLoadList.RemoveAt(0);
            if (downLoadComplete != null)
            {
                downLoadComplete();
            }
        }
        else
        {
            if (mLoadResource.error != null)
            {
                GameDebug.LogError(mLoadResource.url + " " + mLoadResource.error);
                yield return null;
            }

            GameDebug.LogError("download error :" + cs.Name);
            mLoadResource.Dispose();
            //下载错误
            CheckVersionHelper.Instance.ShowDownLoadTryAgainTip(() => { StartDownLoadResourcesFile(); });
        }
    }
    /// <summary>
    /// Runs once the queue is empty. The old version is read before its key is deleted because it
    /// is needed to rebuild the counter key. ResourcesConfig.xml is then replaced by the saved
    /// server copy, so the next run compares against it.
    /// </summary>
    void DownLoadResourcesComplete()
    {
        int localResVer = PlayerPrefs.GetInt(string.Format("ver{0}_old_res_version", GameData.GetStringValue(GameDataKey.GameVersion)), 0);
        PlayerPrefs.DeleteKey(string.Format("ver{0}&{1}to{2}", GameData.GetStringValue(GameDataKey.GameVersion), localResVer, Game.Instance.mCurResVer));
        PlayerPrefs.DeleteKey(string.Format("ver{0}_old_res_version", GameData.GetStringValue(GameDataKey.GameVersion)));

        string tempConfigPath = FileTools.persistentDataResourcePath + "/_ResourcesConfig.xml";
        string persistentResConfigPath = FileTools.persistentDataResourcePath + "/ResourcesConfig.xml";
        Debug.Log("unity -- File.Copy(tempConfigPath, persistentResConfigPath,true);");
        File.Copy(tempConfigPath, persistentResConfigPath, true);
        Debug.Log("unity --  File.Delete(tempConfigPath);");
        File.Delete(tempConfigPath);
        Debug.Log("unity --  ResourcesManager.Instance.LoadABManifest();");
        ResourcesManager.Instance.LoadABManifest();
        CheckVersionHelper.Instance.Continue(CheckVersionHelper.ECheckResState.Decompress_config_zip);
        Debug.Log("unity --  d");
    }

    /// <summary>
    /// Appends ".xml" only for type "xml"; other names are used as given. A name that resolves
    /// outside url is refused: url "/data/" with name "../x" resolves to "/x". Only IOException is
    /// caught, which includes a missing directory.
    /// </summary>
    void CreateFile(string name, string type, string url, byte[] bytes)
    {
        try
        {

            string path = url + name;
            if (type == "xml")
            {
                path = path + "." + type;
            }
            if (!IsInsideFolder(url, path))
            {
                GameDebug.LogError("error: file path outside of folder " + name);
                return;
            }
            if (type == "xml")
            {
                File.WriteAllBytes(path, bytes);
            }
            else
            {

                File.WriteAllBytes(path, bytes);
            }
        }
        catch (IOException e)
        {
            GameDebug.LogError("error: " + e);
        }
    }

    /// <summary>
    /// Compares full paths ordinally, so case counts; the added trailing separator keeps
    /// "/data/abc" from passing as inside "/data/ab". An empty folder stands for the current
    /// directory.
    /// </summary>
    private static bool IsInsideFolder(string folder, string path)
    {
        string baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
        if (!baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) && !baseFull.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
        {
            baseFull += Path.DirectorySeparatorChar;
        }
        return Path.GetFullPath(path).StartsWith(baseFull, System.StringComparison.Ordinal);
    }

    #region resources extract

    //检测是否存在解压文件
    public void CheckExtractResource()
    {
        // Skips extraction when the AssetBundles folder, the lua bundle path and files.txt all
        // exist; either way OnUpdateResource runs, at once or after extraction.
        bool ok = Directory.Exists(Path.Combine(FileTools.AssetFilePath(), "AssetBundles"));
        ok = ok && Directory.Exists(FileTools.GetAssetBundlesPath("lua"));
        ok = ok && File.Exists(FileTools.GetAssetBundlesPath("files.txt"));

        if (ok)
        {
            Game.Instance.StartCoroutine(OnUpdateResource());
            return;   //文件已经解压过了
        }
        Game.Instance.StartCoroutine(OnExtractResource());    //启动释放协成 
    }
    /// <summary>
    /// Deletes and recreates the data directory, so anything already there is lost, then copies
    /// files.txt and each file it lists, yielding a frame after each. DataPath and resPath need
    /// trailing separators because file names are appended directly.
    /// </summary>
    IEnumerator OnExtractResource()
    {
        string dataPath = FileTools.DataPath;  //数据目录
        string resPath = FileTools.AppContentPath() + "/Resources/AssetBundles/";
        if (Directory.Exists(dataPath)) Directory.Delete(dataPath, true);
        Directory.CreateDirectory(dataPath);

        string infile = resPath + "files.txt";
        string outfile = dataPath + "files.txt";
        if (File.Exists(outfile)) File.Delete(outfile);

        string message = "正在解包文件:>files.txt";
        GameDebug.Log(infile);
        GameDebug.Log(outfile);

        // On Android the packaged content sits inside the application archive, so it is read
        // through WWW; elsewhere File.Copy reads it directly.
        if (Application.platform == RuntimePlatform.Android)
        {
            WWW www = new WWW(infile);
            yield return www;

            if (www.isDone)
            {
                File.WriteAllBytes(outfile, www.bytes);
            }
            yield return 0;
        }
        else File.Copy(infile, outfile, true);
        yield return new WaitForEndOfFrame();

        //释放所有文件到数据目录
        string[] files = File.ReadAllLines(outfile);
        foreach (var file in files)
        {
            // Only the first '|'-separated field of each line is used, as a path relative to both
            // roots.
            string[] fs = file.Split('|');
            infile = resPath + fs[0];
            outfile = dataPath + fs[0];

            message = "正在解包文件:>" + fs[0];
            GameDebug.Log("正在解包文件:>" + infile);

            string dir = Path.GetDirectoryName(outfile);
            if (!Directory.Exists(dir)) Directory.CreateDirectory(dir);

            if (Application.platform == RuntimePlatform.Android)
            {
                WWW www = new WWW(infile);
                yield return www;

                if (www.isDone)
                {
                    File.WriteAllBytes(outfile, www.bytes);
                }
                yield return 0;
            }
            else //Windows直接复制
            {
                if (File.Exists(outfile))
                {
                    File.Delete(outfile);
                }

                File.Copy(infile, outfile, true);
            }
            yield return new WaitForEndOfFrame();
        }
        message = "解包完成!!!";
        yield return new WaitForSeconds(0.1f);

        message = string.Empty;
        //释放完成，开始启动更新资源
        Game.Instance.StartCoroutine(OnUpdateResource());
    }

    IEnumerator OnUpdateResource()
    {
        OnResourceInited();
        yield break;
    }

    void OnUpdateFailed(string file)
    {
        string message = "更新失败!>" + file;
    }

    #endregion



    #region  init


    private void BeginDownload(string url, string file) {
        object[] param = new object[2] { url, file };
    }

    /// <summary>
    /// 当单个资源初始化完成
    /// </summary>
    public void OnResourceInited() {
        ResourcesManager.Instance.Initialize();
        OnInitialize();
    }

    void OnInitialize() {
    }
    #endregion
}

/*
 * Loads XML configuration tables into typed prototype objects and serves them by type and integer
 * id. ReadZip first fills decompress_ConfigDic with XML text from asset bundles and loads the
 * current language file. LoadXml then parses that text, either on a background thread or in a
 * coroutine that reads Resources as the fallback. Every parse path turns each child node of a
 * file's root into one PrototypeData of the type named by the root's type attribute. The parsed
 * objects are stored both in an id dictionary and in a per-type list. Progress and completion are
 * reported only through the public mPaseXmlProgress and mPaseXmlComplete fields.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.IO;
using System.Collections;
using UnityEngine;
using DG.Tweening;

public class PrototypeManager : ILoad
{
    /// <summary>
    /// Created lazily on the first GetInstance call and reused afterwards.
    /// </summary>
    private static PrototypeManager mManager;
    public static PrototypeManager GetInstance() 
    {
        if (mManager == null)
        {
            mManager = new PrototypeManager();
        }
        return mManager;
    }

    public static string PRELOAD_COMPLETE = "PrototypeManager_PRELOAD_COMPLETE";
    /// <summary>
    /// Maps a folder key to the TextAssets loaded from Resources; it is filled only on the
    /// non-bundle path, under the key "Config".
    /// </summary>
    private Dictionary<string, List<TextAsset>> mTextAssetDic = new Dictionary<string, List<TextAsset>>();
    /// <summary>
    /// Only index 0 is used, as the folder name passed to the parse and logging calls.
    /// </summary>
    private string[] mFolderName = new string[] { "Config" };
    private EnumObjectState mState = EnumObjectState.Initial;
    /// <summary>
    /// Per prototype type, maps mPid to the parsed object. A type that already has entries here is
    /// skipped when a later file names it.
    /// </summary>
    private Dictionary<Type, Dictionary<int, PrototypeData>> mAllPrototypeDic = new Dictionary<System.Type, Dictionary<int, PrototypeData>>();
    /// <summary>
    /// Per prototype type, the same objects in parse order. An object whose id is already in
    /// mAllPrototypeDic goes to neither table.
    /// </summary>
    private Dictionary<Type, List<PrototypeData>> mAllPrototyByType = new Dictionary<Type, List<PrototypeData>>();

    /// <summary>
    /// Maps a config asset name to its full XML text. ReadZip fills it, and it takes precedence
    /// over Resources text that has the same name.
    /// </summary>
    public Dictionary<string, string> decompress_ConfigDic = new Dictionary<string, string>();

    public bool mPaseXmlComplete = false;
    public bool mIsLoadXml = true;
    public float mPaseXmlProgress = 0.0f;

    public bool mIsStartPaseXml=false;

    public bool mIsFirstPaseXml = true;

    public void LoadXml()
    {
        // ChatShieldedKeyword.fnLoadFile
        ChatShieldedKeyword chatShieldedKeyword = ChatShieldedKeyword.GetInstance();
        chatShieldedKeyword.fnLoadFile("Data/chatShieldedKeyword");

        // NameShieldedKeyword.fnLoadFile
        NameShieldedKeyword nameShieldedKeyword = NameShieldedKeyword.GetInstance();
        nameShieldedKeyword.fnLoadFile("Data/nameShieldedKeyword");       

        // The background thread is used only when bundle mode is on and ReadZip has already
        // supplied text. Otherwise a coroutine on UIRoot parses the files one per step.
        if (GameData.GetValue<bool>(GameDataKey.AssetBundleModel) == true && decompress_ConfigDic.Count > 0)
        {
            Thread loadThread = new Thread(new ThreadStart(LoadXmlAndParseDataThread));
            loadThread.IsBackground = true;
            loadThread.Priority = System.Threading.ThreadPriority.Highest;           
            loadThread.Name = "LoadingConfig";
            loadThread.Start();
        }
        else
        {
            UIRoot.Instance.StartCoroutine(LoadXmlByTextAsset());
        }
    }
    private string mResourcePath = FileTools.StreamingConfigPath;
    private string mPersistentDataPath = FileTools.persistentDataResourcePath;
    /// <summary>
    /// Parses every decompressed entry, passing the entry key as both folder and file name. After
    /// the 3rd of 4 files, mPaseXmlProgress is 3/4 = 0.75.
    /// </summary>
    void LoadXmlAndParseDataThread()
    {
        int xmlCount = 0;
        int fileCount = decompress_ConfigDic.Count;
        foreach (KeyValuePair<string, string> item in decompress_ConfigDic)
        {
            ParseXmlToPrototype(item.Value, item.Key, item.Key);
            xmlCount++;
            this.mPaseXmlProgress = (float)xmlCount / (float)fileCount;
        }
        // These flags are set only after every entry has been processed; any code that waits for
        // loading to finish checks them.
        mIsLoadXml = false;
        this.mPaseXmlComplete = true;
    }

    /// <summary>
    /// Must complete before LoadXml, because LoadXml chooses its path by whether
    /// decompress_ConfigDic has entries.
    /// </summary>
    public void DecompressConfigZip(Action complete)
    {
        Game.Instance.StartCoroutine(ReadZip(complete));
    }

    IEnumerator ReadZip(Action complete)
    {
        PrototypeManager protoManager = PrototypeManager.GetInstance();
        // On desktop without bundle mode nothing is read here, but complete is still invoked.
        if (Application.isMobilePlatform == true || GameData.GetValue<bool>(GameDataKey.AssetBundleModel) == true)
        {
            foreach (string bundleName in new string[] { "data.config.bundle", "data.language.bundle" })
            {
                string assetBundleUrl = FileTools.GetAssetBundlesPath(bundleName);
                AssetBundleCreateRequest abcRequest = AssetBundle.LoadFromFileAsync(assetBundleUrl);
                yield return abcRequest;
                AssetBundle bundle = abcRequest.assetBundle;
                AssetBundleRequest abRequest = bundle.LoadAllAssetsAsync<TextAsset>();
                yield return abRequest;
                UnityEngine.Object[] assets = abRequest.allAssets;

                foreach (UnityEngine.Object item in assets)
                {
                    if (item != null && item is TextAsset)
                    {
                        TextAsset textAsset = item as TextAsset;
                        if (bundle.name == "data.language.bundle")
                        {
                            // Only the language file whose name matches the configured language,
                            // ignoring case, is handed to LanguageModule. Other language files are
                            // ignored.
                            if (textAsset.name.ToLower().Equals(GameData.GetValue<string>(GameDataKey.Language).ToLower()))
                            {
                                LanguageModule languageModule = ModuleManager.Instance.GetModule<LanguageModule>();
                                languageModule.Load(textAsset);
                            }
                        }
                        else if (!protoManager.decompress_ConfigDic.ContainsKey(textAsset.name))
                        {
                            protoManager.decompress_ConfigDic.Add(textAsset.name, textAsset.text);
                        }
                    }
                }

                // Unload(false) releases the bundle but keeps the loaded assets; their text has
                // already been copied into the dictionary.
                bundle.Unload(false);
            }
        }

        // Waits one more frame before calling complete.
        yield return 0;
        if (complete != null)
        {
            complete();
        }
    }

    /// <summary>
    /// Returns the full paths of the files in StreamingConfigPath/Config, drops names containing
    /// ".meta", and turns backslashes into forward slashes.
    /// </summary>
    private List<string> GetConfigFileNameList()
    {
        string[] names = Directory.GetFiles(mResourcePath + "/Config");
        List<string> configNameList = new List<string>();
        for (int i = 0; i < names.Length; i++)
        {
            string fileName = names[i];
            if (!fileName.Contains(".meta"))
            {
                if (fileName.Contains("\\"))
                {
                    fileName=fileName.Replace('\\', '/');
                }
                configNameList.Add(fileName);
            }
        }
        GameDebug.Log("#################################### file total " + configNameList.Count);
        return configNameList;
    }

    IEnumerator LoadXmlByTextAsset()
    {
        float xmlCount = 0;
        int fileCount = 0;

        // Bundle and mobile builds parse the dictionary entries. Other builds load every TextAsset
        // under Resources/Data/Config.
        if (Application.isMobilePlatform == true || GameData.GetValue<bool>(GameDataKey.AssetBundleModel) == true)
        {
            fileCount = decompress_ConfigDic.Count;
            foreach (var item in decompress_ConfigDic)
            {
                // Each file runs as a nested coroutine and is awaited, so the files are parsed one
                // at a time and in order.
                yield return UIRoot.Instance.StartCoroutine(
                  loadDataInDecompressDicByTextName(mFolderName[0], item.Key));
                xmlCount++;
                this.mPaseXmlProgress = (float)xmlCount / (float)fileCount;
            }
        }
        else
        {
            mTextAssetDic.Add(mFolderName[0], GetTextAssetList("Data/Config"));
            foreach (KeyValuePair<string, List<TextAsset>> item in mTextAssetDic)
            {
                List<TextAsset> textAssetList = item.Value;      
                fileCount = textAssetList.Count;
                for (int i = 0; i < fileCount; i++)
                {
                    TextAsset asset = textAssetList[i];
                    yield return UIRoot.Instance.StartCoroutine(
                      loadDataByTextAsset(item.Key, asset));
                    xmlCount = (float)i;
                    this.mPaseXmlProgress = (float)xmlCount / (float)fileCount;
                }
            }
        }       
        mIsLoadXml = false;
        this.mPaseXmlComplete = true;
    }

    /// <summary>
    /// Parses one Resources asset, but uses the text from decompress_ConfigDic when it holds an
    /// entry with the asset's name. It yields one frame after a parse that succeeds.
    /// </summary>
    IEnumerator loadDataByTextAsset(string folder, TextAsset asset)
    {
        StreamReader sr = null;
        string textValue = asset.text;
        if (decompress_ConfigDic.ContainsKey(asset.name))
        {
            textValue = decompress_ConfigDic[asset.name];
        }
        bool parseXmlValue = ParseXmlToPrototype(textValue, folder, asset.name);
        if (parseXmlValue == true)
        {
            yield return 0;
            int count = 0;
            foreach (KeyValuePair<string, List<TextAsset>> item in mTextAssetDic)
            {
                count += item.Value.Count;
            }
        }
    }

    /// <summary>
    /// Streams the XML with XmlTextReader instead of building a DOM. The root element's type
    /// attribute selects the class, and each later element becomes one instance filled by LoadData
    /// from the reader. It returns true whether or not an exception was caught and logged.
    /// </summary>
    public bool parseXmlByBytes(byte[] bytes,string filename)
    {
        MemoryStream stream = new MemoryStream(bytes); 
        XmlTextReader reader = new XmlTextReader(stream);
        reader.XmlResolver = null;
        Assembly assembly = Assembly.GetExecutingAssembly();
        string typeString = string.Empty;
        Dictionary<int, PrototypeData> prototype = null;
        List<PrototypeData> prototypeTypeList = null;
        Type type = null;
        try
        {
            while (reader.Read())
            {               
                if (reader.NodeType == XmlNodeType.Element)
                {
                    if (reader.Name.Equals("root"))
                    {                     
                        if (!string.IsNullOrEmpty(reader.GetAttribute("type")))
                        {                          
                            typeString = reader.GetAttribute("type");
                            type = assembly.GetType(typeString);                            
                            // A type that already has entries stops the read and returns true.
                            // TriggerPrototype is exempt, so several files can add entries to it.
                            if (type != null && mAllPrototypeDic.ContainsKey(type) && mAllPrototypeDic[type].Count > 0 && typeString.Equals("TriggerPrototype") == false)
                            {                               
                                return true;
                            }                           
                        }
                    }
                    else
                    {                       
                        if (typeString.Equals("RankPrototype"))
                        {
                            GameDebug.Log("");
                        }
                            
                        // Elements read before a resolvable root type are skipped, because type is
                        // still null.
                        if (type!=null)
                        {
                            PrototypeData data = Activator.CreateInstance(type) as PrototypeData;
                            data.LoadData(reader);
                            
                            if (!mAllPrototyByType.TryGetValue(type, out prototypeTypeList))
                            {
                                prototypeTypeList = new List<PrototypeData>();
                                mAllPrototyByType.Add(type, prototypeTypeList);
                            }
                            if (!mAllPrototypeDic.TryGetValue(type, out prototype))
                            {
                                prototype = new Dictionary<int, PrototypeData>();
                                mAllPrototypeDic.Add(type, prototype);
                            }                         
                            // A duplicate mPid keeps the first object and only logs the file name
                            // and id.
                            if (prototype.ContainsKey(data.mPid) == false)
                            {
                                prototype.Add(data.mPid, data);
                                prototypeTypeList.Add(data);
                            }
                            else
                            {
                                GameDebug.Log("Prototype repeat key flie: " + filename + " ,prototypeID: " + data.mPid);                               
                            }
                        }
                    }
                }
                else if (reader.NodeType == XmlNodeType.Text)
                {
                    GameDebug.Log("\tVALUE: " + reader.Value);
                }
            }
        }
        catch (Exception e)
        {
            GameDebug.LogError("数据表格解析错误：" + filename + " " + typeString + " " + e.Message);
        }
        return true;
    }
    /// <summary>
    /// Looks the name up in decompress_ConfigDic and otherwise loads Resources
    /// "Data/&lt;folder&gt;/&lt;fileName&gt;". When neither has the file, the empty text fails to
    /// parse, and the failure is logged inside ParseXmlToPrototype.
    /// </summary>
    IEnumerator loadDataInDecompressDicByTextName(string folder, string fileName)
    {
        
        StreamReader sr = null;
        string textValue = string.Empty;      
        string decompressKey = fileName;
        
        if (decompress_ConfigDic.ContainsKey(decompressKey))
        {
            textValue = decompress_ConfigDic[decompressKey];
        }
        else
        {
            TextAsset asset = Resources.Load<TextAsset>("Data/" + folder + "/" + fileName);
            if (asset != null)
            {
                textValue = asset.text;
            }          
        }
        bool parseXmlValue = ParseXmlToPrototype(textValue, folder, fileName); 
        if (parseXmlValue == true)
        {            
            // Yields a frame only after a successful parse, so at most one table is parsed per
            // frame.
            yield return 0;
            int count = 0;
            foreach (KeyValuePair<string, List<TextAsset>> item in mTextAssetDic)
            {
                count += item.Value.Count;
            }
        }
              
        if (sr != null)
        {
            sr.Close();
        }
    }
    
    /// <summary>
    /// Returns true when the file's prototypes are stored or the type was already loaded. It
    /// returns false on malformed XML, a missing root, a missing type attribute, an unknown class,
    /// or a root with no children.
    /// </summary>
    private bool ParseXmlToPrototype(string textValue, string folder, string filename,string path="")
    {
        Debug.Log("filename :"+ filename + "===================");
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.RemoveAll();
        try
        {
            // A load failure is only logged; the empty document then fails the root check below
            // and returns false.
            doc.LoadXml(textValue);
        }
        catch
        {
            GameDebug.LogError("!!!!!!!!!!!!!!!!!!!!!!!" + " the xml:" + filename + " is error !!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
        }
        
        // The first child is stepped over. The root is taken to be the first later sibling that is
        // not a comment.
        XmlNode rootNode = doc.FirstChild;
        if (rootNode == null)
        {
            GameDebug.LogError(string.Format("xml error:folder:{0}\t asset:{1}.xml xml格式错误？！", folder, filename));
            return false;
        }
        while (true)
        {
            rootNode = rootNode.NextSibling;
            if (rootNode == null)
            {
                GameDebug.LogError(string.Format("xml error:folder:{0}\t asset:{1}.xml xml格式错误？！", folder, filename));
                return false;
            }
            if (rootNode.Name != "#comment")
                break;
        }

        if (rootNode.Attributes["type"] == null)
        {
            GameDebug.LogError(filename + ".xml 配置缺少 type 解析出错");
            return false;
        }
        string typeString = rootNode.Attributes["type"].Value;
        XmlNode propertyAttributeNode = rootNode;
        Assembly assembly = Assembly.GetExecutingAssembly();
        Type type = assembly.GetType(typeString);
        bool isParseComplete = false;
        if (type == null)
        {
            GameDebug.Log("prototype class not exist :" + typeString);
        }
        else
        {
            long ticks = Utilities.TickToSec(DateTime.Now.Ticks);           
            XmlNodeList xmlNodeList = rootNode.ChildNodes;
            List<PrototypeData> prototypeTypeList = null;
            Dictionary<int, PrototypeData> prototype = null;           
            // A type already holding entries is left alone, so each type is filled from only one
            // file until Release clears the tables.
            if (mAllPrototypeDic.ContainsKey(type) && mAllPrototypeDic[type].Count > 0)
            {
                return true;
            }
            for (int i = 0; i < xmlNodeList.Count; i++)
            {
                XmlNode node = xmlNodeList[i];
                // The class must have a public parameterless constructor and derive from
                // PrototypeData for this cast to give a usable object.
                PrototypeData data = Activator.CreateInstance(type) as PrototypeData;
                if (node.Name == "#comment")
                {
                    continue;
                }
                data.LoadData(node);                
                if (!mAllPrototyByType.TryGetValue(type, out prototypeTypeList))
                {
                    prototypeTypeList = new List<PrototypeData>();
                    mAllPrototyByType.Add(type, prototypeTypeList);
                }
                if (!mAllPrototypeDic.TryGetValue(type, out prototype))
                {
                    prototype = new Dictionary<int, PrototypeData>();
                    mAllPrototypeDic.Add(type, prototype);
                }                   
                if (prototype.ContainsKey(data.mPid) == false)
                {
                    prototype.Add(data.mPid, data);
                    prototypeTypeList.Add(data);
                }
                else
                {
                   GameDebug.LogError("Prototype repeat key flie: " + filename + " ,prototypeID: " + data.mPid);
               }

                // Holds only for the last child index. With 5 children, i = 4 gives 5 % 5 == 0.
                // The flag is set only if that last child is not a comment, because comments skip
                // to the next iteration before this point.
                if ((i+1) % xmlNodeList.Count == 0) //最后一个
                {
                    isParseComplete = true; 
                }
            }
        }     

        if (isParseComplete)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    /// <summary>
    /// Checks for the file under persistentDataPath/resource/&lt;folder&gt;/&lt;fileName&gt;.
    /// </summary>
    private bool CheckpersistentDataPath(string folder,string fileName)
    {
        string path = Application.persistentDataPath + "/resource/" + folder + "/" + fileName;
        if (System.IO.File.Exists(path)==false)
        {
            return false;
        }
        return true;
    }
    /// <summary>
    /// Returns bare file names, not paths, of the .xml files in the folder. A folder that does not
    /// exist gives an empty list.
    /// </summary>
    private List<string> GetPrototypeNames(string path)
    {
        List<string> fileNames = new List<string>();

        DirectoryInfo dir = new DirectoryInfo(path);
        if (!dir.Exists)
        {            
            GameDebug.Log("************* " + path + "not Exists");
            return fileNames;
        }
        
        FileInfo[] fileInfos = dir.GetFiles("*.xml");
        foreach (FileInfo fileName in fileInfos)
        {
            fileNames.Add(fileName.Name);
        }
        return fileNames;
    }
    /// <summary>
    /// Keeps only the TextAssets among all Resources objects under the path.
    /// </summary>
    List<TextAsset> GetTextAssetList(string path)
    {
        List<TextAsset> assets = new List<TextAsset>();
        TextAsset asset = null;
        UnityEngine.Object[] objs = Resources.LoadAll(path);
        for (int i = 0; i < objs.Length; i++)
        {
            asset = objs[i] as TextAsset;
            if (asset != null)
            {
                assets.Add(asset);
            }
        }
        return assets;
    }
    public void Load()
    {
    }
    /// <summary>
    /// Clearing both tables lets the next parse load every type again, because the skip checks look
    /// for existing entries.
    /// </summary>
    public void Release()
    {
        mAllPrototyByType.Clear();
        mAllPrototypeDic.Clear();
    }
    public EnumObjectState State
    {
        get { return this.mState; }
        private set 
        {
            this.mState = value;
        }
    }
    /// <summary>
    /// Accepts stored objects of T or a subclass of T. A missing table logs an error, while a
    /// missing id returns false without logging.
    /// </summary>
    public bool IsContainPrototype<T>(int prototypeID) where T : PrototypeData
    {
        PrototypeData data = null;
        Type type = typeof(T);
        if (mAllPrototypeDic.ContainsKey(type))
        {
            if (mAllPrototypeDic[type].TryGetValue(prototypeID, out data))
            {
                if (data == null)
                {
                    GameDebug.LogError("【解析表格错误】表格：{0} id:{1} 得到的数据为空！",
                        type, prototypeID);
                    return false;
                }
                if ((data is T) == false)
                {
                    return false;
                }
                return true;
            }
        }
        else
        {
            GameDebug.LogError("【查表错误】没有找到表格：{0}", type);
        }
        return false;
    }
    public T GetPrototype<T>(int prototypeID,bool logNotFoundError = true) where T : PrototypeData
    {
        Type type = typeof(T);
        return GetPrototype(type, prototypeID, logNotFoundError) as T;
    }
    /// <summary>
    /// Returns null when the type has no table, the id is absent, the stored value is null, or the
    /// stored object's runtime type differs from the requested type, so a subclass instance is
    /// rejected. For a missing id, the error is logged only when logNotFoundError is set and the id
    /// is above zero.
    /// </summary>
    public object GetPrototype(Type type, int prototypeID, bool logNotFoundError = true)
    {
        if (mAllPrototypeDic.ContainsKey(type))
        {
            Dictionary<int, PrototypeData> tempDic = mAllPrototypeDic[type];
            PrototypeData tempData = null;
            if (tempDic.TryGetValue((int)(prototypeID), out tempData))
            {
                if (tempData == null)
                {
                    GameDebug.LogError("【解析表格错误】表格：{0} id:{1} 得到的数据为空！",type, prototypeID);
                    return null;
                }
                Type prototypeType = tempData.GetType();
                if (prototypeType != type)
                {
                    return null;
                }               
                return tempData;
            }
            else
            {
                if (logNotFoundError && prototypeID > 0)
                {
                    GameDebug.LogError("【查表错误】表格:{0} 没有找到数据id:{1}",type, prototypeID);
                }
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the stored list itself, so changes a caller makes to it alter the cached data. It
    /// returns null when nothing is loaded or the type has no list.
    /// </summary>
    public List<PrototypeData> GetDataListByType<T>() where T : PrototypeData
    {
        Type type = typeof(T);

        if (mAllPrototyByType == null || mAllPrototyByType.Count <= 0)
        {
            return null;
        }

        List<PrototypeData> dataList = null;
        if (mAllPrototyByType.TryGetValue(type, out dataList))
        {
            return dataList;
        }

        return null;
    }
    public List<PrototypeData> GetDataListByType(Type type)
    {
        if (mAllPrototyByType == null || mAllPrototyByType.Count <= 0)
        {
            return null;
        }
        List<PrototypeData> dataList = null;
        if (mAllPrototyByType.TryGetValue(type, out dataList))
        {
            return dataList;
        }
        return null;
    }
    /// <summary>
    /// Visits the type's objects in parse order and skips entries that are not T. A null func means
    /// nothing is called.
    /// </summary>
    public void ForeachDataListByType<T>(Action<T> func) where T : PrototypeData
    {
        List<PrototypeData> lst = GetDataListByType<T>();
        if (lst != null)
        {
            for (int i = 0; i < lst.Count; i++)
            {               
                T val =  lst[i] as T;
                if (val != null && func != null)
                {
                    func(val);
                }
            }
        }
    }

    /// <summary>
    /// Re-reads one file from the project's Assets/Resources/Data/Config folder. An existing mPid
    /// is overwritten with the new object and a new one is added, even if the type was already
    /// loaded.
    /// </summary>
    public void ReLoadData(string mName)
    {
        if (!File.Exists(Application.dataPath + "/Resources/Data/Config/" + mName))
        {
            GameDebug.Log(mName + " is not exists");
            return;
        }
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        StreamReader sr = File.OpenText(Application.dataPath + "/Resources/Data/Config/" + mName);
        GameDebug.Log(mName);
        doc.LoadXml(sr.ReadToEnd());
        XmlNode rootNode = doc.FirstChild;
        // The document's first child is taken to be the XML declaration, so the next sibling is
        // used as the root. No comment skipping is done here.
        rootNode = rootNode.NextSibling;
        string typeString = rootNode.Attributes["type"].Value;

        Assembly assembly = Assembly.GetExecutingAssembly();
        Type type = assembly.GetType(typeString);
        if (type == null)
        {
            if (sr != null)
            {
                sr.Close();
            }
            return;
        }
        XmlNodeList xmlNodeList = rootNode.ChildNodes;
        List<PrototypeData> prototypeList = new List<PrototypeData>();
        Dictionary<int, PrototypeData> prototype = null;

        for (int i = 0; i < xmlNodeList.Count; i++)
        {
            XmlNode node = xmlNodeList[i];
            PrototypeData data = Activator.CreateInstance(type) as PrototypeData;

            if (node.Name == "#comment")
            {
                continue;
            }

            data.LoadData(node);           
            if (!mAllPrototypeDic.TryGetValue(type, out prototype))
            {
                prototype = new Dictionary<int, PrototypeData>();
                mAllPrototypeDic.Add(type, prototype);
            }               

            if (prototype.ContainsKey(data.mPid) == false)
            {
                prototype.Add(data.mPid, data);
            }
            else
            {
               prototype[data.mPid] = data;
            }
        }

        if (sr != null)
        {
            sr.Close();
        }
    }
}

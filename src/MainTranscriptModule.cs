/*
 * Keeps the client side of main chapter progress. It loads chapter map layouts (checkpoint
 * positions and connecting lines) from an XML asset bundle into a dictionary keyed by name. It
 * also sends chapter, hook, profit, reset, speed and local-dungeon requests. Response handlers
 * registered in OnLoad overwrite the cached chapter info, hook point and hook profit, then
 * broadcast string-keyed notifications for listeners to react to. Query helpers combine that
 * cached state with prototype tables, so GetPointState answers Lock until a chapter-info reply has
 * arrived. Boss first-open and first-pass flags persist in PlayerPrefs per role and chapter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;
using ProtoMessage;
using UnityEngine;
using PELROZO;
using GameFramework;

public class MainTranscriptModule : BaseObject
{
    public MainTranscriptModule()
    {
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Relative to Application.streamingAssetsPath; ParseChapterPointAssetBundle appends it to
    /// build the bundle URL.
    /// </summary>
    private const string assetBundlePath = "/AssetBundles/data.chapterpoint.bundle";
    private const string resourceDataPath = "/Resources/Data/ChapterPoint/";

    /// <summary>
    /// Last chapter snapshot from the server, replaced by ResChapterInfo and by a successful
    /// ResLocalDungeonEnter; GetPointState and JudgeIsAgainClear read its reward records and
    /// again-clearance list.
    /// </summary>
    private ProtoMessage.Res_CS_ChapterInfo currentChapterInfo = null;
    private ProtoMessage.Res_CS_OnHook currentHookInfo = null;
    private ProtoMessage.Res_CS_SettleHookProfit currentProfitInfo = null;

    public ProtoMessage.Res_CS_ChapterInfo CurrentChapterInfo { get { return currentChapterInfo; } }

    /// <summary>
    /// Level id the player is hooked on; 0 until ResChapterInfo (HookLevel) or a successful ResHook
    /// (LevelId) sets it.
    /// </summary>
    private int curHookPoint = 0;
    public int CurHookPoint { get { return curHookPoint; } }

    /// <summary>
    /// Layouts by chapter-point asset name. The first load of a name wins and later loads with the
    /// same name are ignored.
    /// </summary>
    private Dictionary<string, ChapterPointData> chapterPointDataDic = new Dictionary<string, ChapterPointData>();

    /// <summary>
    /// Pending hook profit, replaced by the hook, settle and synchro replies.
    /// </summary>
    private ProtoMessage.ONHookProfit hookProfitInfo = null;
    public ProtoMessage.ONHookProfit HookProfitInfo { get { return hookProfitInfo; } }

    /// <summary>
    /// Registers each response handler with its command type, then starts the asynchronous layout
    /// load, so layouts are not yet available when OnLoad returns.
    /// </summary>
    protected override void OnLoad()
    {
        base.OnLoad();
        CommandManager.Register<Res_CS_ChapterInfoCMD>(ResChapterInfo);
        CommandManager.Register<Res_CS_OnHookCMD>(ResHook);
        CommandManager.Register<Res_CS_SettleHookProfitCMD>(ResSettleHookProfit);
        CommandManager.Register<Res_CS_SynchroHookProfitCMD>(ResSyncHookProfit);
        CommandManager.Register<Res_CS_LocalDungeonEnterCMD>(ResLocalDungeonEnter);
        CommandManager.Register<Res_CS_ChapterSpeedCMD>(ResChapterSpeed);
        loadChapterPointXML();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        // Empties and then drops the layout dictionary along with every cached server reply.
        if (chapterPointDataDic != null) { chapterPointDataDic.Clear(); }
        chapterPointDataDic = null;
        currentChapterInfo = null;
        currentHookInfo = null;
        currentProfitInfo = null;
        hookProfitInfo = null;
    }

    /// <summary>
    /// Opens the connecting UI and asks the server to enter dungeon fubenId; ResLocalDungeonEnter
    /// closes the UI when the reply arrives. formationID is 0 when the caller passes none.
    /// </summary>
    public void EnterLocalDungeon(int fubenId, int formationID = 0){
        UIManager.OpenConnectingUI(false);
        Req_CS_LocalDungeonEnterCMD cmd = new Req_CS_LocalDungeonEnterCMD();
        (cmd.data as Req_CS_LocalDungeonEnter).DungeonType = fubenId;
        (cmd.data as Req_CS_LocalDungeonEnter).FormationID = formationID;
        cmd.Send();
    }

    #region 加载章节地图点数据

    /// <summary>
    /// Asks for the player's chapter pace; ResChapterSpeed stores the answer in
    /// PlayerSelf.mChapterPace.
    /// </summary>
    public void ReqChapterSpeed()
    {
        Req_CS_ChapterSpeedCMD cmd = new Req_CS_ChapterSpeedCMD();
        cmd.Send();
    }

    private void loadChapterPointXML()
    {
        // Game.Instance hosts the coroutine, and parsing completes some frames later.
        Game.Instance.StartCoroutine(ParseChapterPointAssetBundle());
    }

    /// <summary>
    /// Loads the chapter point bundle with WWW, then turns every TextAsset in it into a layout
    /// keyed by its file name. If the request reports an error or the bundle is null, the coroutine
    /// ends without storing any layouts.
    /// </summary>
    private IEnumerator ParseChapterPointAssetBundle()
    {
        string bundlePath = Application.streamingAssetsPath + assetBundlePath;
        WWW bundle = new WWW(bundlePath);

        yield return bundle;

        if (bundle != null && bundle.error == null)
        {
            var ab = bundle.assetBundle;
            if (ab != null)
            {
                var bundleNames = ab.GetAllAssetNames();

                var assetCount = bundleNames.Length;
                for (int i = 0; i < assetCount; i++)
                {
                    TextAsset textAsset = null;
                    textAsset = ab.LoadAsset(bundleNames[i], typeof(TextAsset)) as TextAsset;

                    // For an asset named assets/data/chapter1.xml, index is 12 (just after the
                    // last slash) and strs[0] is assets/data/chapter1, so name becomes chapter1.
                    // The same name must also be the XML root element that LoadChapterPointFromXML
                    // looks up.
                    int index = bundleNames[i].LastIndexOf('/') + 1;
                    var strs = bundleNames[i].Split(new char[1] { '.' });
                    string name = strs[0].Substring(index);
                    if (textAsset != null)
                    {
                        LoadChapterPointFromXML(textAsset.text, name);
                    }
                }
                // Unload(false) frees the bundle but keeps the loaded TextAssets; their text has
                // already been parsed by this point.
                ab.Unload(false);
            }
        }
    }

    /// <summary>
    /// Parses one layout whose root element is named name. It reads an int size, then cells with
    /// id, x and y, then lines with width, rz (stored as Euler), frontId, x and y. A missing
    /// required element or a duplicate cell id throws, and nothing is stored for that name.
    /// </summary>
    public void LoadChapterPointFromXML(string text, string name)
    {
        ChapterPointData chapterPointData = new ChapterPointData();
        XmlDocument xml = new XmlDocument();
        // A null XmlResolver stops LoadXml from resolving external entities or DTDs.
        xml.XmlResolver = null;
        xml.LoadXml(text);
        if (null == xml)
        {
            return;
        }
        
        // On the document node, a bare name matches only a root element with exactly that name.
        XmlNode xn = xml.SelectSingleNode(name);

        chapterPointData.Size = int.Parse(xn.SelectSingleNode("size").InnerText);

        XmlNode cellInfoList = xn.SelectSingleNode("cellInfoList");
        if (null != cellInfoList && 0 < cellInfoList.ChildNodes.Count)
        {
            var cellCount = cellInfoList.ChildNodes.Count;
            for (int i = 0; i < cellCount; i++)
            {
                CheckpointInfo pointInfo = new CheckpointInfo();
                XmlNode childNode = cellInfoList.ChildNodes[i];
                pointInfo.Id = int.Parse(childNode.SelectSingleNode("id").InnerText);
                // The invariant culture makes a decimal point parse the same on every device
                // locale.
                pointInfo.X = float.Parse(childNode.SelectSingleNode("x").InnerText, CultureInfo.InvariantCulture);
                pointInfo.Y = float.Parse(childNode.SelectSingleNode("y").InnerText, CultureInfo.InvariantCulture);
                // Add rather than the indexer, so a second cell with the same id throws.
                chapterPointData.PointInfoDic.Add(pointInfo.Id, pointInfo);
            }
        }
            
        XmlNode lineInfoList = xn.SelectSingleNode("lineInfoList");
        if (null != lineInfoList && 0 < lineInfoList.ChildNodes.Count)
        {
            var lineCount = lineInfoList.ChildNodes.Count;
            for (int i = 0; i < lineCount; i++)
            {
                ConnectLineInfo lineInfo = new ConnectLineInfo();
                XmlNode childNode = lineInfoList.ChildNodes[i];
                lineInfo.Width = float.Parse(childNode.SelectSingleNode("width").InnerText, CultureInfo.InvariantCulture);
                lineInfo.Euler = float.Parse(childNode.SelectSingleNode("rz").InnerText, CultureInfo.InvariantCulture);
                lineInfo.FrontId = int.Parse(childNode.SelectSingleNode("frontId").InnerText);
                lineInfo.X = float.Parse(childNode.SelectSingleNode("x").InnerText, CultureInfo.InvariantCulture);
                lineInfo.Y = float.Parse(childNode.SelectSingleNode("y").InnerText, CultureInfo.InvariantCulture);
                chapterPointData.LineInfoList.Add(lineInfo);
            }
        }

        // Keeps the first layout stored under a name; a repeat parse is discarded.
        if (!chapterPointDataDic.ContainsKey(name))
        {
            chapterPointDataDic.Add(name, chapterPointData);
        }
    }

    /// <summary>
    /// Same parsing as LoadChapterPointFromXML, with the arguments in the other order: name first,
    /// then the XML text.
    /// </summary>
    public void ChapterPointXMLParse(string name, string xmlStr)
    {
        XmlDocument xml = new XmlDocument();
        xml.XmlResolver = null;
        xml.LoadXml(xmlStr);
        if (null == xml)
        {
            return;
        }

        ChapterPointData chapterPointData = new ChapterPointData();

        XmlNode xn = xml.SelectSingleNode(name);

        chapterPointData.Size = int.Parse(xn.SelectSingleNode("size").InnerText);

        XmlNode cellInfoList = xn.SelectSingleNode("cellInfoList");
        if (null != cellInfoList && 0 < cellInfoList.ChildNodes.Count)
        {
            var cellCount = cellInfoList.ChildNodes.Count;
            for (int i = 0; i < cellCount; i++)
            {
                CheckpointInfo pointInfo = new CheckpointInfo();
                XmlNode childNode = cellInfoList.ChildNodes[i];
                pointInfo.Id = int.Parse(childNode.SelectSingleNode("id").InnerText);
                pointInfo.X = float.Parse(childNode.SelectSingleNode("x").InnerText, CultureInfo.InvariantCulture);
                pointInfo.Y = float.Parse(childNode.SelectSingleNode("y").InnerText, CultureInfo.InvariantCulture);
                chapterPointData.PointInfoDic.Add(pointInfo.Id, pointInfo);
            }
        }

        XmlNode lineInfoList = xn.SelectSingleNode("lineInfoList");
        if (null != lineInfoList && 0 < lineInfoList.ChildNodes.Count)
        {
            var lineCount = lineInfoList.ChildNodes.Count;
            for (int i = 0; i < lineCount; i++)
            {
                ConnectLineInfo lineInfo = new ConnectLineInfo();
                XmlNode childNode = lineInfoList.ChildNodes[i];
                lineInfo.Width = float.Parse(childNode.SelectSingleNode("width").InnerText, CultureInfo.InvariantCulture);
                lineInfo.Euler = float.Parse(childNode.SelectSingleNode("rz").InnerText, CultureInfo.InvariantCulture);
                lineInfo.FrontId = int.Parse(childNode.SelectSingleNode("frontId").InnerText);
                lineInfo.X = float.Parse(childNode.SelectSingleNode("x").InnerText, CultureInfo.InvariantCulture);
                lineInfo.Y = float.Parse(childNode.SelectSingleNode("y").InnerText, CultureInfo.InvariantCulture);
                chapterPointData.LineInfoList.Add(lineInfo);
            }
        }

        if (!chapterPointDataDic.ContainsKey(name)) { chapterPointDataDic.Add(name, chapterPointData); }
    }

    /// <summary>
    /// Returns null for a name not loaded yet, including while the bundle coroutine is still
    /// running.
    /// </summary>
    public ChapterPointData GetChapterPointData(string name)
    {
        ChapterPointData chapterPointData = null;
        if (chapterPointDataDic.ContainsKey(name))
        {
            chapterPointData = chapterPointDataDic[name];
        }
        return chapterPointData;
    }

    /// <summary>
    /// Instantiates the checkpoint cell prefab from Prefab/UI/MainTranscript and returns its
    /// MTCheckpointCell component, or null when the instance has none.
    /// </summary>
    public MTCheckpointCell CreatMTCheckpointCell()
    {
        GameObject cell = null;
        string name = "MainTranscript/MTCheckpointCell";
        string path = "Prefab/UI/" + name;
        GameObject prefab = ResourcesManager.Instance.GetResource(path, true, LoadCachType.LC_GameObject) as GameObject;
        cell = GameObjectManager.Instance.InstantiatePrefab(path, prefab);
        MTCheckpointCell script = Utilities.GetComponent<MTCheckpointCell>(cell);
        if (null != script)
        {
            return script;
        }
        return null;
    }

    /// <summary>
    /// Instantiates the connecting line prefab from the same folder and returns the raw GameObject.
    /// </summary>
    public GameObject CreatMTConnectingLine()
    {
        GameObject line = null;
        string name = "MainTranscript/MTCheckPointLine";
        string path = "Prefab/UI/" + name;
        GameObject prefab = ResourcesManager.Instance.GetResource(path, true, LoadCachType.LC_GameObject) as GameObject;
        line = GameObjectManager.Instance.InstantiatePrefab(path, prefab);
        if (null != line)
        {
            return line;
        }
        return null;
    }

    /// <summary>
    /// A point is Passed when its id is in the chapter's reward records. Otherwise it is Open if
    /// its level prototype lists no waves, or if any listed wave id is in the reward records; else
    /// it stays Lock. Example: waves [1011, 1012] with records {1012} reach i=1 and give Open,
    /// while empty records give Lock.
    /// </summary>
    public ECheckpointState GetPointState(int pointId)
    {
        ECheckpointState state = ECheckpointState.Lock;
        if (null == currentChapterInfo) { return state; }
        if (currentChapterInfo.RewardRecords.Contains(pointId))
        {
            state = ECheckpointState.Passed;
        }
        else
        {
            FubenInfoPrototype fubenInfo = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(pointId, true);

            List<int> wavelist = fubenInfo.mWaveList;
            int waveNum = wavelist.Count;
            if (0 == waveNum)
            {
                state = ECheckpointState.Open;
            }
            else
            {
                for (int i = 0; i < waveNum; i++)
                {
                    if (currentChapterInfo.RewardRecords.Contains(wavelist[i]))
                    {
                        state = ECheckpointState.Open;
                        break;
                    }
                    else
                    {
                        state = ECheckpointState.Lock;
                    }
                }
            }
        }
        return state;
    }

    public bool CheckIsHookPoint(int pointId)
    {
        bool isHookPoint = false;
        isHookPoint = (pointId == curHookPoint);
        return isHookPoint;
    }

    /// <summary>
    /// Compares chapterId with the chapter of the current hook level's prototype; false when no
    /// prototype is found for curHookPoint.
    /// </summary>
    public bool CheckIsHookChapter(int chapterId)
    {
        bool isHookChapter = false;
        FubenInfoPrototype fubenInfo = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(curHookPoint, true);
        if (null != fubenInfo)
        {
            isHookChapter = (chapterId == fubenInfo.mChapterID);
        }
        return isHookChapter;
    }

    /// <summary>
    /// A chapter is unlocked when its order is at or below the order of the player's pace chapter.
    /// Example: with pace chapter order 3, a chapter of order 2 gives true and one of order 4 gives
    /// false.
    /// </summary>
    public bool CheckIsUnlockChapter(int chapterId)
    {
        bool isUnlockChapter = false;
        int nowPace = PlayerSelf.Instance.mChapterPace;
        FubenChapterPrototype nowChapter = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(nowPace, true);
        FubenChapterPrototype nextChapter = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(chapterId, true);
        isUnlockChapter = (nextChapter.mOrder <= nowChapter.mOrder);
        return isUnlockChapter;
    }

    /// <summary>
    /// Returns the IsAgain flag of the first again-clearance entry whose LevelId matches, or false
    /// when none matches. Expects chapter info to have arrived.
    /// </summary>
    public bool JudgeIsAgainClear(int pointId)
    {
        bool result = false;
        int clearCount = currentChapterInfo.IsAgainClearance.Count;
        for (int i = 0; i < clearCount; i++)
        {
            if (pointId == currentChapterInfo.IsAgainClearance[i].LevelId)
            {
                result = currentChapterInfo.IsAgainClearance[i].IsAgain;
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Looks up chapter chapterId - 1 and counts it as passed when its last level is Passed in
    /// GetPointState; for chapter 5 it checks the final entry of chapter 4's level list. This
    /// depends on consecutive chapter ids and a non-empty level list.
    /// </summary>
    public bool CheckPreviousChapterIsPassed(int chapterId)
    {
        int previousChapteId = chapterId - 1;
        FubenChapterPrototype chapterInfo = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(previousChapteId, true);
        int levelCount = chapterInfo.mLevelList.Count;
        int endPointId = chapterInfo.mLevelList[levelCount - 1];
        bool isUnlock = GetPointState(endPointId) == ECheckpointState.Passed;
        return isUnlock;
    }

    /// <summary>
    /// True only the first time a chapter's boss is seen open (or passed) by this role on this
    /// device; the boss effect plays once.
    /// </summary>
    public bool CheckIsShowBossFirstOpenEffect(int chapterId)
    {
        return CheckFirstTime("BossFirstOpen", chapterId);
    }

    /// <summary>
    /// Same once-only rule as the open effect under a separate key, so open and pass each fire once
    /// per role and chapter.
    /// </summary>
    public bool CheckIsShowBossFirstPassEffect(int chapterId)
    {
        return CheckFirstTime("BossFirstPass", chapterId);
    }

    /// <summary>
    /// Builds a key such as BossFirstOpen1234_5 from the prefix, role id and chapter. It returns
    /// false if the key already holds 1, and otherwise marks the key and returns true. The mark is
    /// written on that first call, so a call made only to check still uses up the effect.
    /// </summary>
    private bool CheckFirstTime(string key, int chapterId)
    {
        key = key + PlayerSelf.Instance.RoleID + "_" + chapterId;
        if (PlayerPrefs.GetInt(key, 0) == 1) return false;
        PlayerPrefs.SetInt(key, 1);
        return true;
    }

    /// <summary>
    /// True when the role level reaches the chapter's mEnterLevel; an equal level counts as enough.
    /// </summary>
    public bool CheckChapterLvIsEnough(int chapterId)
    {
        bool isEnougt = false;
        FubenChapterPrototype chapterInfo = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(chapterId, true);
        int needLv = chapterInfo.mEnterLevel;
        isEnougt = (PlayerSelf.Instance.RoleLevel >= needLv);
        return isEnougt;
    }
    #endregion

    /// <summary>
    /// Opens the connecting UI, which ResChapterInfo closes.
    /// </summary>
    public void ReqChapterInfo(int id)
    {
        UIManager.OpenConnectingUI(false);
        Req_Cs_ChapterInfoCMD cmd = new Req_Cs_ChapterInfoCMD();
        (cmd.data as Req_CS_ChapterInfo).ChapterId = id;
        cmd.Send();
    }

    /// <summary>
    /// The reply goes to ResHook, which updates the hook point only on success.
    /// </summary>
    public void ReqHook(int chapterId, int pointId)
    {
        Req_CS_OnHookCMD cmd = new Req_CS_OnHookCMD();
        (cmd.data as Req_CS_OnHook).ChapterId = chapterId;
        (cmd.data as Req_CS_OnHook).LevelId = pointId;
        cmd.Send();
    }

    public void ReqSyncHookProfit()
    {
        Req_CS_SynchroHookProfitCMD cmd = new Req_CS_SynchroHookProfitCMD();
        cmd.Send();
    }

    public void ReqHookProfit(int type)
    {
        Req_CS_SettleHookProfitCMD cmd = new Req_CS_SettleHookProfitCMD();
        (cmd.data as Req_CS_SettleHookProfit).Type = type;
        cmd.Send();
    }

    public void ReqResetChapter(int chapterId)
    {
        Req_CS_ResetChapterCMD cmd = new Req_CS_ResetChapterCMD();
        (cmd.data as Req_CS_ResetChapter).ChapterId = chapterId;
        cmd.Send();
    }

    /// <summary>
    /// Closes the connecting UI before inspecting the payload, then caches the reply and its hook
    /// level and broadcasts UPDATE_CHAPTER_INFO.
    /// </summary>
    private void ResChapterInfo(Command cmd)
    {
        UIManager.CloseConnectingUI();
        Res_CS_ChapterInfo msg = cmd.data as Res_CS_ChapterInfo;
        if (null != msg)
        {
            curHookPoint = msg.HookLevel;
            currentChapterInfo = msg;
            MessageController.Instance.SendNotification("UPDATE_CHAPTER_INFO", this, msg);
        }
    }

    /// <summary>
    /// Only Code 0 updates the hook point, the hook reply and the profit; other codes change
    /// nothing and send no notification.
    /// </summary>
    private void ResHook(Command cmd)
    {
        Res_CS_OnHook msg = cmd.data as Res_CS_OnHook;
        if (null != msg && msg.Code == 0)
        {
            curHookPoint = msg.LevelId;
            currentHookInfo = msg;
            hookProfitInfo = msg.HookProfit;
            MessageController.Instance.SendNotification("UPDATE_HOOK_INFO", this, msg);
        }
    }

    /// <summary>
    /// Caches the settle reply and takes SynchroProfit as the new pending profit. It uses the same
    /// UPDATE_HOOK_INFO key as ResHook, so listeners may receive either message type.
    /// </summary>
    private void ResSettleHookProfit(Command cmd)
    {
        Res_CS_SettleHookProfit msg = cmd.data as Res_CS_SettleHookProfit;
        if (null != msg)
        {
            currentProfitInfo = msg;
            hookProfitInfo = msg.SynchroProfit;
            MessageController.Instance.SendNotification("UPDATE_HOOK_INFO", this, msg);
        }
    }

    /// <summary>
    /// Replaces the pending profit and broadcasts SYNC_PROFIT_INFO.
    /// </summary>
    private void ResSyncHookProfit(Command cmd)
    {
        Res_CS_SynchroHookProfit msg = cmd.data as Res_CS_SynchroHookProfit;
        if (null != msg)
        {
            hookProfitInfo = msg.HookProfit;
            MessageController.Instance.SendNotification("SYNC_PROFIT_INFO", this, msg);
        }
    }

    /// <summary>
    /// Closes the connecting UI before checking the reply, so a failed entry still clears it. On
    /// Code 0 it replaces the cached chapter info, refreshes chapter UI and starts teaching. When
    /// the entered level's prototype has mType 4, it also broadcasts GET_CHAPTER_PASSED and reports
    /// completion of the new chapter info's id.
    /// </summary>
    private void ResLocalDungeonEnter(Command cmd){
        Res_CS_LocalDungeonEnter msg = cmd.data as Res_CS_LocalDungeonEnter;
        UIManager.CloseConnectingUI();
        if(null != msg && msg.Code == 0){
            currentChapterInfo = msg.ChapterInfo;
           MessageController.Instance.SendNotification("UPDATE_CHAPTER_UI", this, msg);
           //主城引导打开系统
           MessageController.Instance.SendNotification("TEACHING_START", false,null);
			FubenInfoPrototype fubenInfo = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(msg.LevelId, true);
			if(fubenInfo.mType == 4)
			{
				MessageController.Instance.SendNotification("GET_CHAPTER_PASSED",this,null);
			    MyGameEventSDKHelper.Completechapter(currentChapterInfo.ChapterId);
			}
        }
    }

    /// <summary>
    /// Stores the server's chapter id as the player's pace, which CheckIsUnlockChapter reads, then
    /// broadcasts GET_CHAPTER_INFO.
    /// </summary>
    private void ResChapterSpeed(Command cmd)
    {
        Res_CS_ChapterSpeed msg = cmd.data as Res_CS_ChapterSpeed;
        if(null != msg)
        {
            PlayerSelf.Instance.mChapterPace = msg.ChapterId;
            MessageController.Instance.SendNotification("GET_CHAPTER_INFO", this, msg);
        }
    }
}

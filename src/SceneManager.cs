/*
 * Drives scene changes and forwards update ticks to the active scene object. A battle response
 * arrives through the handler registered in RegisterCmd; it stores the battle data and calls
 * StartLoadingScene. StartLoadingScene tears down UI, units, pools and the current scene, sets
 * IsLoading, and shows ChangeSceneLoading with a preload config that carries a callback. The
 * callbacks start coroutines that load the Unity scene asynchronously, build and load the matching
 * scene object, then raise LoadCompleted and clear IsLoading. The login scene is entered directly,
 * without the loading page.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoMessage;
using PELROZO;
using GameFramework;

public class SceneManager : Singleton<SceneManager>
{
    private LoadingSceneInfo mLoadingSceneInfo;
    /// <summary>
    /// Holds the Unity load operation only while a coroutine waits on it, and is reset to null once
    /// the load finishes.
    /// </summary>
    private AsyncOperation mAsyncOperation;

    /// <summary>
    /// Declared before the names built from it, so static initialization sees it already set; for
    /// example, ENTER_DUNGEON becomes "GameSceneManager_ENTER_DUNGEON". If it were moved below
    /// them, those names would lose the prefix.
    /// </summary>
    private static string msNotifPrefix = "GameSceneManager_";
    public static string ENTER_DUNGEON = msNotifPrefix + "ENTER_DUNGEON";
    public static string LEAVE_DUNGEON = msNotifPrefix + "LEAVE_DUNGEON";
    public static string IN_DUNGEON_CHOOSE = msNotifPrefix + "IN_DUNGEON_CHOOSE";
    public static string IN_MAIN_SCENE = msNotifPrefix + "IN_MAIN_SCENE";

    /// <summary>
    /// Holds the last battle response and is kept after the fight, so IntoBattleAgain can reload
    /// the same battle.
    /// </summary>
    private Res_CS_IntoBattle mBattleInfo;

    /// <summary>
    /// 场景加载完成时被调用
    /// </summary>
    public event Action LoadCompleted;

    /// <summary>
    /// Set true by StartLoadingScene and set false by AsyncLoadCompelete after the new scene object
    /// is loaded.
    /// </summary>
    public bool IsLoading { get; private set; }

    /// <summary>
    /// 当前场景
    /// </summary>
    public Scene CurrentScene { get; private set; }

    public Res_CS_IntoBattle GetBattleInfo => mBattleInfo;

    /// <summary>
    /// 游戏时间尺度
    /// 暂停设置为0
    /// </summary>
    protected float mTimeScale = 1f;

    public float TimeScale
    {
        get { return mTimeScale; }
        // Also writes Unity's global Time.timeScale; for example, 0.5 runs game time at half
        // speed.
        set
        {
            mTimeScale = value;
            Time.timeScale = mTimeScale;
        }
    }

    #region -------------------------- 事件

    /// <summary>
    /// Skipped while CurrentScene is null, which holds between teardown and the end of a load.
    /// </summary>
    public void SceneUpdate(float deltaTime)
    {
        if (CurrentScene != null)
        {
            CurrentScene.SceneUpdate(deltaTime);
        }
    }

    public void SceneFixedUpdate(float deltaTime)
    {
        if (CurrentScene != null)
        {
            CurrentScene.SceneFixedUpdate(deltaTime);
        }
    }

    #endregion
    #region -------------------------- 模块生命周期

    /// <summary>
    /// Registers the network handler, so it has to run before a battle response arrives or
    /// ResIntoBattle is never reached.
    /// </summary>
    public void LoadStart(bool loadMainScene = false)
    {
        RegisterCmd();
    }

    #endregion
    #region -------------------------- 初始化

    public void RegisterCmd()
    {
        CommandManager.Register<Res_CS_IntoBattleCMD>(ResIntoBattle);
    }

    #endregion

    #region -------------------------- 加载战斗场景


    /// <summary>
    /// Teardown runs before the loading page is shown, so the old UI, resources, units and pools
    /// are gone before the next load starts. The callback is not run here; it is handed to the
    /// preload config for the loading page.
    /// </summary>
    private void StartLoadingScene(EnumSceneType sceneType, Action callback)
    {
        UIManager.HideAllNodesBeforeDestroy();
        UIResManager.Instance.ClearAll();
        UnitManager.Instance.ReleaseAllUnit();
        GameObjectManager.Instance.ClearAllPool();
        if (CurrentScene != null)
        {
            CurrentScene.Release();
            CurrentScene = null;
        }
        IsLoading = true;
        ResourcesManager.Instance.DestroyChangeScene();
        UIManager.ShowPage<ChangeSceneLoading>(GetPrload(sceneType,callback));
        // FightScene sends ENTER_DUNGEON, MainScene sends IN_MAIN_SCENE, and any other type sends
        // LEAVE_DUNGEON.
        if (sceneType == EnumSceneType.FightScene)
        {
            MessageController.Instance.SendNotification(ENTER_DUNGEON, false);
        }
        else if (sceneType == EnumSceneType.MainScene)
        {
            MessageController.Instance.SendNotification(IN_MAIN_SCENE, false);
        }
        else
        {
            MessageController.Instance.SendNotification(LEAVE_DUNGEON, false);
        }
    }

    public void EnterFuben()
    {
        // With no stored battle response there is nothing to load, so the call does nothing.
        if (mBattleInfo == null)
        {
            return;
        }
        Game.Instance.StartCoroutine(LodingFubenStep1());
    }


    /// <summary>
    /// 开始副本加载
    /// </summary>
    private IEnumerator LodingFubenStep1()
    {
        // The FightScene object is built and loaded with the battle data only after the Unity load
        // completes.
        mAsyncOperation = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync("FightScene");
        yield return mAsyncOperation;
        mAsyncOperation = null;
        FightScene scene = new FightScene();
        CurrentScene = scene;
        scene.Load(mBattleInfo);
        AsyncLoadCompelete(CurrentScene);
    }



    /// <summary>
    /// 异步加载完成时
    /// </summary>
    /// <param name="scene">加载好的场景</param>
    private void AsyncLoadCompelete(Scene scene)
    {
        // Subscribers run before IsLoading is cleared, so they still see it as true.
        if (LoadCompleted != null)
        {
            LoadCompleted();
        }
        IsLoading = false;
    }

    #endregion

    #region -------------------------- 加载快速访问场景

    /// <summary>
    /// 进入登录场景
    /// </summary>
    public void EnterLoginScene()
    {
        // Does the same teardown as StartLoadingScene, except that UI nodes are not hidden,
        // IsLoading is not set, and no loading page or notification is used.
        UIResManager.Instance.ClearAll();
        UnitManager.Instance.ReleaseAllUnit();
        GameObjectManager.Instance.ClearAllPool();
        if (CurrentScene != null)
        {
            CurrentScene.Release();
            CurrentScene = null;
        }
        ResourcesManager.Instance.DestroyChangeScene();
        Game.Instance.StartCoroutine(QuickEnterScene("Start", EnumSceneType.Login));
    }

    /// <summary>
    /// The main-transcript (dungeon) map is a page over the main scene, as ShowPageManager opens it.
    /// </summary>
    public void EnterDungeonScene()
    {
        UIManager.ShowPage<MTCheckpointUI>(null);
    }

    /// <summary>
    /// 进入主场景
    /// </summary>
    public void EnterMainScene()
    {
        // The Unity load is deferred into the callback that the preload config carries.
        StartLoadingScene(EnumSceneType.MainScene,()=> {
            Game.Instance.StartCoroutine(QuickEnterScene("MainScene", EnumSceneType.MainScene));
        });
    }

    private IEnumerator QuickEnterScene(string sceneName, EnumSceneType type)
    {
        mAsyncOperation = UnityEngine.SceneManagement.SceneManager.LoadSceneAsync(sceneName);
        yield return mAsyncOperation;
        mAsyncOperation = null;
        CurrentScene = CreateScene(type);
        CurrentScene.Load();
        AsyncLoadCompelete(CurrentScene);
    }

    private Scene CreateScene(EnumSceneType type)
    {
        // Stays null for any type other than Login or MainScene.
        Scene scene = null;
        switch (type)
        {
            case EnumSceneType.Login:
                scene = new LoginScene();
                scene.SceneType = EnumSceneType.Login;
                break;
            case EnumSceneType.MainScene:
                scene = new NewMainScene();
                scene.SceneType = EnumSceneType.MainScene;
                break;
        }
        return scene;
    }

    #endregion
    #region -------------------------- 快速进入战斗场景

    public void IntoBattleAgain()
    {
        // Replays the last stored battle; if no battle has been received yet, the call does
        // nothing.
        if (mBattleInfo != null)
        {
            StartLoadingScene(EnumSceneType.FightScene,()=> {
                Singleton<SceneManager>.Instance.EnterFuben();
            });
        }
    }

    #endregion
    #region -------------------------- 网络消息响应

    /// <summary>
    /// 响应进入战斗
    /// </summary>
    public void ResIntoBattle(Command cmd)
    {
        // A payload that is not a Res_CS_IntoBattle is ignored and leaves the previous battle data
        // in place.
        Res_CS_IntoBattle battle = cmd.data as Res_CS_IntoBattle;
        if (battle != null)
        {
            mBattleInfo = battle;
            StartLoadingScene(EnumSceneType.FightScene,()=> {
                Singleton<SceneManager>.Instance.EnterFuben();
            });
        }
    }

    /// <summary>
    /// Only FightScene and MainScene get a config; for any other type null is returned and the
    /// callback is not attached.
    /// </summary>
    private BasePrloadConfig GetPrload(EnumSceneType sceneType,Action callback)
    {
        BasePrloadConfig loadConfig = null;
        switch (sceneType)
        {
            case EnumSceneType.FightScene:
                loadConfig = new FightScenePrloadConfig();
                break;
            case EnumSceneType.MainScene:
                loadConfig = new MainScenePrloadConfig();
                break;
        }

        if (loadConfig != null)
        {
            loadConfig.LoadCallBack = callback;
        }

        return loadConfig;
    }

    #endregion
}

/// <summary>
/// Holds a name, a URL and a flag Bo that starts as true.
/// </summary>
public class LoadImagData
{
    public string Name;
    public string Url;
    public bool Bo = true;
}

/*
 * Drives the login scene's version check. Load shows the background and starts CheckVersion either
 * at once or when "GAME_VALUE_COMPLETE" arrives, and SceneUpdate pumps VersionControl every frame.
 * VersionControl reports through VersionResultHandler, which shows a quit, store, download-size or
 * retry prompt, or on success moves the login state machine to LoginState. Release ends the
 * version control.
 */
using PELROZO;
using UnityEngine;
using System.Collections;
using GameFramework;
using System;
using Spine.Unity;
using System.Collections.Generic;
using ICSharpCode.SharpZipLib.Zip;

public class LoginScene : Scene
{
    private const string BG_PATH = "Prefab/UI/LoadingUI/ui_denglujiemian";
    private GameObject mBG_OBJ;
    private Camera mBG_Camera;
    private LoginBGPlayer mBgPlayer;
    private LoginModule mLoginModule;

    public LoginScene()
    {
        mType = EnumSceneType.Login;
    }

    public override void Load()
    {
        // Subscribes first; if game values are already complete, CheckVersion runs at once and
        // drops this subscription, so the check starts only once.
        MessageController.Instance.AddNotification("GAME_VALUE_COMPLETE", CheckVersion);

        if (mBG_Camera == null)
        {
            mBG_Camera = GameObject.Find("BG_CAMERA").GetComponent<Camera>();
        }

        // Same sizing as the battle camera: screen height in design pixels divided by 200.
        mBG_Camera.orthographicSize = Screen.height / (Screen.width / DesignConstant.DEVICE_SIZE.x) / 200.0f;

        if (mBG_OBJ == null)
        {
            mBG_OBJ = GameObjectManager.Instance.InstantiatePrefab(BG_PATH);
            mBG_OBJ.transform.localScale = Vector3.one;
            mBG_OBJ.transform.localPosition = Vector3.zero;
            mBgPlayer = mBG_OBJ.GetComponent<LoginBGPlayer>() as LoginBGPlayer;
            // The background animation stays paused unless the AssetBundleModel game value is
            // true.
            mBgPlayer.Pause(!GameData.GetValue<bool>(GameDataKey.AssetBundleModel));
        }

        if (Game.Instance.GameValueComplete)
        {
            CheckVersion();
        }
    }

    private void VersionResultHandler(MyGame.EVersionResult result, long size)
    {
        switch (result)
        {
            // 没有网络
            case MyGame.EVersionResult.OTHER:
                ShowTipQuit(Utilities.GetLanguage("general_036"));
                break;
            // 版本更新
            case MyGame.EVersionResult.VERSION_LOW:
                DownLoadNewGameTip();
                break;
            case MyGame.EVersionResult.TIME_OUT:
                // A timeout during download offers a download retry; any other timeout retries the
                // version check.
                if (MyGame.VersionControl.Instance.GetState() == MyGame.EVersionControlState.DownLoad)
                {
                    ShowDownLoadTryAgainTip();
                }
                else
                {
                    ShowCheckTryAgain();
                }
                break;
            case MyGame.EVersionResult.TIP_DOWNLOAD:
                ShowTipForDownLoad(size);
                break;
            case MyGame.EVersionResult.SUCCESS:
                mLoginModule = ModuleManager.Instance.GetModule<LoginModule>() as LoginModule;
                // Success hands control to the login state machine's LoginState entry.
                LoginModule.FSM.ChangeState(mLoginModule.mLoginStateDic[typeof(LoginState)]);
                break;
        }
    }

    public override void SceneUpdate(float deltaTime)
    {
        base.SceneUpdate(deltaTime);
        // VersionControl advances only while this scene's update runs.
        MyGame.VersionControl.Instance.Update();
    }

    /// <summary>
    /// 没有网络直接提示退出
    /// </summary>
    /// <param name="msg"></param>
    private void ShowTipQuit(string msg)
    {
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Single, string.Empty,
            msg,
            new System.Action(() =>
            {
                ExitGame();
            }), null, null, null, null, false, "Close", "True");
    }

    /// <summary>
    /// android平台
    /// 有新版本到google市场去下载 
    /// </summary>
    private void DownLoadNewGameTip()
    {
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Single, string.Empty,
            Utilities.GetLanguage("general_035"),
            new System.Action(() =>
            {
                // Opens the store page before quitting.
                Google_InApp_billing.Instatce.JumpGooglePlayStore();
                ExitGame();
            }), null, null, null, null, false, "Close", "True");
    }
    /// <summary>
    /// 下载提示
    /// </summary>
    private void ShowTipForDownLoad(long size_byte)
    {
        string tip = string.Empty;
        // Integer division truncates, so 5,000,000 bytes give 4882 KB and 4 M, shown as "4M",
        // while 500,000 bytes give 0 M and fall back to "488KB".
        long size_kb = size_byte / 1024;
        long size_m = size_kb / 1024;
        if (size_m == 0)
        {
            tip = string.Format(Utilities.GetLanguage("general_038"), size_kb + "KB");
        }
        else
        {
            tip = string.Format(Utilities.GetLanguage("general_038"), size_m + "M");
        }
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, tip,
        new System.Action(() =>
        {
            // Confirming allows the download on a mobile network; declining quits.
            MyGame.VersionControl.Instance.MoblieNetAllowDownload();
        }), new System.Action(() =>
        {
            ExitGame();
        }), null, null, null, false, "Close", "True");

    }

    /// <summary>
    /// 下载失败 重试
    /// </summary>
    private void ShowDownLoadTryAgainTip()
    {
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty,
            Utilities.GetLanguage("general_040"),
            new System.Action(() =>
            {
                // The retry starts 0.2 seconds after the button is pressed, through a coroutine on
                // Game.Instance.
                DelayTodo(0.2f, () =>
                {
                    MyGame.VersionControl.Instance.DownLoad_Offline_TryAgain();
                });
            }), new System.Action(() =>
            {
                ExitGame();
            }), null, null, null, false, "Close", "True");
    }
    /// <summary>
    /// 检查失败 重试
    /// </summary>
    private void ShowCheckTryAgain()
    {
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty,
            Utilities.GetLanguage("general_037"),
            new System.Action(() =>
            {
                MyGame.VersionControl.Instance.Start();
            }), new System.Action(() =>
            {
                ExitGame();
            }), null, null, null, false, "Close", "True");
    }

    private void DelayTodo(float t, Action todo)
    {
        Game.Instance.StartCoroutine(Delay(t, todo));
    }

    IEnumerator Delay(float t, Action todo)
    {
        yield return new WaitForSeconds(t);
        // A null action just ends after the wait.
        if (todo != null)
        {
            todo();
        }
    }

    private void ExitGame()
    {
        Application.Quit();
    }

    public void CheckVersion(Notification handler = null)
    {
        // Unsubscribing here means a later GAME_VALUE_COMPLETE does not restart the check.
        MessageController.Instance.RemoveNotification("GAME_VALUE_COMPLETE", CheckVersion);
        UIManager.ShowPage<LoadingResUI>();
        // The handler goes in before Start, so any result Start reports reaches
        // VersionResultHandler.
        MyGame.VersionControl.Instance.ResultHandler = VersionResultHandler;
        MyGame.VersionControl.Instance.Start();
    }

    public override void Release()
    {
        mBG_OBJ = null;
        mBG_Camera = null;
        base.Release();
        // Version control ends after the base release.
        MyGame.VersionControl.Instance.End();
    }
}

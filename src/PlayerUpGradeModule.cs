/*
 * Defers the level-up popup until the player is out of battle. Dungeon entry and STOP_UPGRADE set
 * a battle flag, while login complete and START_UPGRADE run the main-scene handling. UpGrade,
 * given the level before the rise, is ignored during teaching or queued unlock teaching. Otherwise
 * it shows the popup after a short real-time delay or, in battle, marks it pending so ToMainScene
 * shows it on return. ToMainScene also clears the battle flag and moves the page manager to the
 * main scene.
 */
using PELROZO;
using System.Collections;
using UnityEngine;

public class PlayerUpGradeModule : BaseObject
{
    private bool mIsUpgrade;
    private bool mIsBattle;
    private int mOldLevel;
    public static string STOP_UPGRADE = "STOP_UPGRADE";
    public static string START_UPGRADE = "START_UPGRADE";
    public static string CLOSED_UPGRADE = "CLOSED_UPGRADE";
    /// <summary>
    /// Set to MainScene on IN_MAIN_SCENE; nothing here sets any other value.
    /// </summary>
    public EnumSceneType mCurrentSceneType;
    public PlayerUpGradeModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        AddNotification(LoginModule.LOGIN_COMPLETE);
        AddNotification(SceneManager.ENTER_DUNGEON);
        AddNotification(SceneManager.IN_DUNGEON_CHOOSE);
        AddNotification(SceneManager.IN_MAIN_SCENE);
        AddNotification(STOP_UPGRADE);
        AddNotification(START_UPGRADE);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        RemoveNotification(LoginModule.LOGIN_COMPLETE);
        RemoveNotification(SceneManager.ENTER_DUNGEON);
        RemoveNotification(SceneManager.IN_DUNGEON_CHOOSE);
        RemoveNotification(SceneManager.IN_MAIN_SCENE);
        RemoveNotification(STOP_UPGRADE);
        RemoveNotification(START_UPGRADE);
    }

    protected override void OnNotification(Notification notify)
    {
        base.OnNotification(notify);
        if (notify.Name == LoginModule.LOGIN_COMPLETE)
        {
            ToMainScene();
        }
        else if (notify.Name == SceneManager.ENTER_DUNGEON)
        {
            ToBattle();
        }
        else if (notify.Name == STOP_UPGRADE)
        {
            ToBattle();
        }
        else if (notify.Name == START_UPGRADE)
        {
            ToMainScene();
        }
        else if (notify.Name == SceneManager.IN_MAIN_SCENE)
        {
            mCurrentSceneType = EnumSceneType.MainScene;
        }
    }

    public void UpGrade(int oldLevel)
    {
        // Any active teaching ID or queued unlock teaching drops the popup entirely rather than
        // deferring it.
        if (PlayerSelf.Instance.mTeachingID > 0 || PlayerSelf.Instance.mUnlockTeachingIdList.Count!=0 || ModuleManager.Instance.GetModule<UnlockModule>().mUnLockTeachingList.Count != 0)
        {
            return;
        }
        // Only the latest old level is kept: rises from 5 to 6 and then 6 to 7 in one battle leave
        // 6, so the popup shows 6 against the current 7.
        mOldLevel = oldLevel;
        if (mIsBattle)
        {
            mIsUpgrade = true;
        }
        else
        {
            Game.Instance.StartCoroutine(DeleyShow());
        }
    }

    private void ToBattle()
    {
        mIsBattle = true;
    }

    private void ToMainScene()
    {
        // During teaching this returns before clearing mIsBattle or switching scene, so the battle
        // flag and any pending popup stay as they were.
        if (PlayerSelf.Instance.mTeachingID>0)
        {
            return;
        }
        if (mIsUpgrade)
        {
            mIsUpgrade = false;
            Game.Instance.StartCoroutine(DeleyShow());
        }
        else
        {
            // With nothing pending, CLOSED_UPGRADE is broadcast instead of the popup.
            MessageController.Instance.SendNotification(CLOSED_UPGRADE, false, null);
        }
        mIsBattle = false;
        ShowPageManager.Instance.ToMainScene();
    }

    private IEnumerator DeleyShow()
    {
        // A real-time wait, so the delay is unaffected by Time.timeScale.
        yield return new WaitForSecondsRealtime(0.2f);
        UIManager.ShowPage<PELROZO.LuckyUI>(new LuckyUIParam(PELROZO.LuckyUI.EType.ELevelUp, PlayerSelf.Instance.RoleLevel, mOldLevel, null));
    }
}

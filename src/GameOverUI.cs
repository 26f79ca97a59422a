/*
 * End-of-battle popup: OnAwake takes the GameOverInfo passed as page data, picks a result
 * sub-panel for the battle type and outcome, plays a result sound and mutes background music.
 * OnActive pauses the game, places the title spine and starts the blinking click hint. Clicks
 * anywhere on the page go to the sub-panel, whose OutCallBack closes this page and returns to the
 * main scene. OnHide resumes the game, unsubscribes the click handler and restores the music flag
 * saved in OnAwake.
 */
using GameFramework;
using PELROZO;
using ProtoMessage;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// 游戏结束界面
/// </summary>
public class GameOverUI : BaseUI
{
    private RectTransform mPanelRoot;

    private Button mBattleInfoBtn;

    /// <summary>
    /// Result sub-panel chosen in ShowPanel; it stays null for battle types ShowPanel does not
    /// handle, and every use checks for null.
    /// </summary>
    private GameOverBasePanel mBattlePanel;

    private CanvasGroup mCanvasGroupTipClick;

    private Transform mSpineRoot;

    private GameObject mSpineTitle;

    private const string DEFEAT_SPINE = "Prefab/UI/Game/GameOverUI/game_over_defeat_spine";

    private const string VICTORY_SPINE = "Prefab/UI/Game/GameOverUI/game_over_victory_spine";

    /// <summary>
    /// Defaults to the defeat spine; OnAwake switches it to the victory spine on a win.
    /// </summary>
    private string mSpineTitleName = DEFEAT_SPINE;

    /// <summary>
    /// Background music flag saved before muting and written back in OnHide.
    /// </summary>
    private bool mBGMSound;

    protected EventTriggerListener listener;

    public const string GAMEOVER_DUNGEON = "GAMEOVER_DUNGEON";

    private BattleTypeEnum mBattleType;
    private GameOverInfo mGameOverInfo;

    public GameOverUI() : base(UIType.PopUp, UIMode.HideOther, UICollider.None)
    {
        uiPath = "Prefab/UI/Game/GameOverUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        listener = EventTriggerListener.Get(mGameObject);
        mCanvasGroupTipClick = Utilities.GetChild<CanvasGroup>(mTransform, "Text_tip_click", null);
        mSpineRoot = Utilities.GetChild<Transform>(mTransform, "SpineRoot_title", null);
        mPanelRoot = Utilities.GetChild<RectTransform>(mTransform, "panelRoot", null);
        mGameOverInfo = (PELROZO.GameOverInfo)data;
        // With null data the rest of the setup is skipped, leaving the buttons unbound and no
        // sub-panel created.
        if (mGameOverInfo == null)
        {
            GameDebug.LogError("GameOverUI  gameoverInfo is null");
            return;
        }

        Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "Button", OnClick);
        mBattleInfoBtn = Utilities.GetChild<UnityEngine.UI.Button>(mTransform, "ButtonBattleInfo", OnClick);
        // Scaling to zero hides the battle info button while keeping its click binding.
        mBattleInfoBtn.transform.localScale = Vector3.zero;

        // mBattleType is assigned only further down, but the OutCallBack set inside ShowPanel
        // reads it when the panel calls it, by which time the field is set.
        ShowPanel(mGameOverInfo);

        if (mGameOverInfo.IsVictory)
        {
            mSpineTitleName = VICTORY_SPINE;
            // Plays UI clip 80 for a win and 81 otherwise; both branches save the current music
            // flag and then turn music off.
            AudioManager.Instance.PlayUIAudio(80);
            mBGMSound = AudioManager.Instance.BGM_sound;
            AudioManager.Instance.BGM_sound = false;
        }
        else
        {
            AudioManager.Instance.PlayUIAudio(81);
            mBGMSound = AudioManager.Instance.BGM_sound;
            AudioManager.Instance.BGM_sound = false;
        }

        mBattleType = ModuleManager.Instance.GetModule<BattleModule>().BattleType;
    }

    protected override void OnActive()
    {
        //时间控制   不是战斗界面  播放时间必须为1
        UnityEngine.Time.timeScale = 1;

        base.OnActive();
        //停止播放
        MessageController.Instance.SendNotification("PAUSE_GAME", this, true);

        // The title spine is picked in OnAwake and instantiated on the first activation.
        if (mSpineTitle == null)
            mSpineTitle = GameObjectManager.Instance.InstantiatePrefab(mSpineTitleName);
        mSpineTitle.name = mSpineTitleName;
        // Passing false keeps the local values, and the anchored position and scale are then reset
        // so the title sits at the root's origin at normal size.
        mSpineTitle.transform.SetParent(mSpineRoot, false);
        (mSpineTitle.transform as RectTransform).anchoredPosition = Vector3.zero;
        mSpineTitle.transform.localScale = Vector3.one;
        // Subscribed on each activation and removed in OnHide, so each activate/hide pair leaves
        // exactly one handler.
        listener.onClick += OnClickUI;


        mCanvasGroupTipClick.alpha = 0;
        // Fades the hint from 0 to 1 in 0.8 seconds and back, looping without end; SetUpdate(true)
        // makes the tween ignore Time.timeScale.
        mCanvasGroupTipClick.DOFade(1, 0.8f).SetLoops(-1, LoopType.Yoyo).SetUpdate(true);
    }

    protected override void OnHide()
    {
        base.OnHide();
        //继续战斗
        MessageController.Instance.SendNotification("PAUSE_GAME", this, false);
        listener.onClick -= OnClickUI;
        AudioManager.Instance.BGM_sound = mBGMSound;
        if (mBattlePanel != null)
            mBattlePanel.Hide();
    }

    protected override void OnUpdate(float deltaTime)
    {
        base.OnUpdate(deltaTime);

        if (mBattlePanel != null)
            mBattlePanel.OnUpdate();
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        if (mBattlePanel != null)
        {
            mBattlePanel.Hide();
            mBattlePanel.Destroy();
        }
    }

    /// <summary>
    /// 显示面板
    /// </summary>
    private void ShowPanel(GameOverInfo info)
    {
        // Dungeon, Daily and MazemMap share the dungeon win/lose panels, and only Dungeon also
        // broadcasts GAMEOVER_DUNGEON with the victory flag; types not listed create no panel.
        switch (info.mBattleType)
        {
            case BattleTypeEnum.Dungeon:
            case BattleTypeEnum.Daily:
            case BattleTypeEnum.MazemMap:
                DungeonBattleOver(info);
                if (info.mBattleType == BattleTypeEnum.Dungeon)
                {
                    MessageController.Instance.SendNotification(GAMEOVER_DUNGEON, this, info.IsVictory);
                }
                break;

            case BattleTypeEnum.Tower:
                TowerBattleOver(info);
                break;

            case BattleTypeEnum.Pvp:
                PVPBattleOver(info);
                break;

            case BattleTypeEnum.DailyGold:
            case BattleTypeEnum.DailyGrow:
            case BattleTypeEnum.DailyHero:
                DailyBattleOver(info);
                break;

            case ProtoMessage.BattleTypeEnum.TiantiPvpCall:
                // The call-monster panel is used for both outcomes.
                mBattlePanel = new TiantiCallMonsterEndPanel(mPanelRoot);

                break;
            case ProtoMessage.BattleTypeEnum.TiantiPvp:
                TiantiBattleOver(info);

                break;
        }

        if (mBattlePanel != null)
        {
            // The panel is activated with the same GameOverInfo before its exit callback is
            // assigned.
            mBattlePanel.Active(info);
            mBattlePanel.OutCallBack = () =>
            {
                UIManager.ClosePage(this);
                if (mBattleType == BattleTypeEnum.Dungeon)
                {
                    // Example: a Dungeon battle with TeachingModule.LineID 3 goes straight to the
                    // main scene without setting a page id, while LineID 0 or 5 takes the normal
                    // path below.
                    if (ModuleManager.Instance.GetModule<TeachingModule>().LineID <= 4 && ModuleManager.Instance.GetModule<TeachingModule>().LineID>0)
                    {
                        Singleton<SceneManager>.Instance.EnterMainScene();
                        return;
                    }
                }

                PELROZO.ShowPageManager.Instance.SetPageIdForBattle(mBattleType);
                Singleton<SceneManager>.Instance.EnterMainScene();
            };
        }
    }

    private void DungeonBattleOver(GameOverInfo info)
    {
        if (info.IsVictory)
        {
            mBattlePanel = new DungeonVictoryPanel(mPanelRoot);
        }
        else
        {
            //失败
            mBattlePanel = new DungeonDefeatPanel(mPanelRoot);
        }
    }

    private void TowerBattleOver(GameOverInfo info)
    {
        if (info.IsVictory)
        {
            mBattlePanel = new TowerVictoryPanel(mPanelRoot);
        }
        else
        {
            // A lost tower battle reuses the dungeon defeat panel.
            mBattlePanel = new PELROZO.DungeonDefeatPanel(mPanelRoot);
        }
    }

    private void DailyBattleOver(GameOverInfo info)
    {
        if (info.IsVictory)
        {
            mBattlePanel = new DailyVictoryPanel(mPanelRoot);
        }
        else
        {
            mBattlePanel = new DailyDefeatPanel(mPanelRoot);
        }
    }

    private void PVPBattleOver(GameOverInfo info)
    {
        // PVP uses one panel whatever the outcome.
        mBattlePanel = new PELROZO.PVPGameOverPageA(mPanelRoot);
    }
    private void TiantiBattleOver(GameOverInfo info)
    {
        if (info.IsVictory)
        {
            mBattlePanel = new TiantiVictoryPanel(mPanelRoot);
        }
        else
        {
            mBattlePanel = new TiantiDefeatPanel(mPanelRoot);
        }
    }

    private void OnClick()
    {
        // The button is identified by the name of the currently selected EventSystem object; with
        // nothing selected the click is ignored.
        GameObject btnObj = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (btnObj == null)
            return;
        switch (btnObj.name)
        {
            //胜利
            case "Button":
                UIManager.ClosePage(this);
                PELROZO.ShowPageManager.Instance.SetPageIdForBattle(mBattleType);
                //返回主场景
                Singleton<SceneManager>.Instance.EnterMainScene();
                break;

            case "ButtonBattleInfo":
                // Opens CollectHurtUI with this page's data, the same GameOverInfo read in
                // OnAwake.
                UIManager.ShowPage<PELROZO.CollectHurtUI>(data);
                break;

            case "ButtonAgain":
                // Requests a replay from BattleModule without closing this page.
                ModuleManager.Instance.GetModule<BattleModule>().BattleReplay();
                break;

        }
    }

    public void OnClickUI(GameObject go)
    {
        // Any click on the page root is passed on to the sub-panel's own OnClick.
        if (mBattlePanel != null)
            mBattlePanel.OnClick();
    }
}

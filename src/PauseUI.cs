/*
 * A pop-up pause page that hides other pages and uses a blurred background. On awake it sends both
 * buttons to one OnClick handler, keeps the sound and music toggles in step with AudioManager, and
 * caches the battle type. Showing the page sends PAUSE_GAME with true, and hiding it sends false.
 * OnClick picks the action by the name of the selected button: Continue closes the page after its
 * close effect, and Exit asks for confirmation before sliding the page away and entering the main
 * scene.
 */
using DG.Tweening;
using PELROZO;
using PELROZO.SanXiao_Sand_Table;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class PauseUI : BaseUI
{
    private Toggle mToggleSound;
    private Toggle mToggleMusic;
    /// <summary>
    /// Stays None until OnAwake reads it from BattleModule.
    /// </summary>
    private ProtoMessage.BattleTypeEnum mBattleType = ProtoMessage.BattleTypeEnum.None;

    public PauseUI() : base(UIType.PopUp, UIMode.HideOther, UICollider.None)
    {
        uiPath = "Prefab/UI/Game/PauseUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        Utilities.GetChild<Button>(mTransform, "ButtonContinue", OnClick);
        Utilities.GetChild<Button>(mTransform, "ButtonExit", OnClick);

        mToggleSound = Utilities.GetChild<Toggle>(mTransform, "Toggle_sound");
        mToggleMusic = Utilities.GetChild<Toggle>(mTransform, "Toggle_music");
        // isOn is set before the listeners are added, so these initial values are not written back
        // to AudioManager.
        mToggleSound.isOn = AudioManager.Instance.Effect_sound;
        mToggleMusic.isOn = AudioManager.Instance.BGM_sound;
        mToggleSound.onValueChanged.AddListener((selected) =>
        {
            AudioManager.Instance.Effect_sound = selected;
        });
        mToggleMusic.onValueChanged.AddListener((selected) =>
        {
            AudioManager.Instance.BGM_sound = selected;
        });
        mBattleType = ModuleManager.Instance.GetModule<BattleModule>().BattleType;
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    protected override void OnActive()
    {
        base.OnActive();
        MessageController.Instance.SendNotification("PAUSE_GAME", this, true);
        Utilities.PlayUIOpenEffect(mTransform);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.SendNotification("PAUSE_GAME", this, false);
    }

    void OnClick()
    {
        // The clicked button is found by the EventSystem's selected object and told apart by its
        // name. When nothing is selected, nothing happens.
        GameObject obj = EventSystem.current.currentSelectedGameObject;
        if (obj == null)
            return;
        switch (obj.name)
        {
            case "ButtonContinue":
                Utilities.PlayUICloseEffect(mTransform, () => UIManager.ClosePage(this));
                break;
            case "ButtonExit":
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("shapan_047"),
                    () =>
                    {
                        // The page dips by 20% of its height, then rises to half the screen height
                        // plus half its own height. With a height of 800 on a 1080 screen, it
                        // moves to -160 and then to 940. SetUpdate(true) makes these tweens ignore
                        // timeScale.
                        mTransform.DOLocalMoveY(-mTransform.rectTransform().sizeDelta.y * 0.2f, 0.2f).OnComplete(() =>
                        {
                            mTransform.DOLocalMoveY(Screen.height / 2 + mTransform.rectTransform().sizeDelta.y / 2, 0.2f).OnComplete(() => UIManager.ClosePage(this)).SetUpdate(true);
                        }).SetUpdate(true);
                        // The page id and the scene change are issued at once, without waiting for
                        // the slide-out to finish.
                        ShowPageManager.Instance.SetPageIdForBattle(mBattleType);
                        SceneManager.Instance.EnterMainScene();
                    });
                break;
        }
    }
}

/*
 * A level-up popup. Its data is the previous level as a boxed int. OnAwake plays the open effect,
 * reports the current level to the SDK helper and binds the children. SetData then shows the new
 * level and a reward of 10 per level gained, spawns the level-up spine and, after half a real-time
 * second, makes the close panel respond to taps. A tap plays the close effect, then closes the
 * page and sends CLOSED_UPGRADE with false.
 */
using DG.Tweening;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using GameFramework;
/// <summary>
/// 玩家升级界面
/// </summary>
public class PlayerUpGradeUI : BaseUI
{
    private Text mResText;
    private Text mLevelText;

    private int mOldLevel;

    private Transform mClosePanel;
    private Transform mLevelGroup;

    public PlayerUpGradeUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/PlayerUpGradeUI/PlayerUpGradeUI";
        this.SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        // The unboxing cast below needs data to be a boxed int, or it throws.
        Utilities.PlayUIOpenEffect(mTransform, null);
        //升级
        mOldLevel = (int)data;

        //透传成就达到的关卡
        MyGameEventSDKHelper.Achievedlevel(PlayerSelf.Instance.RoleLevel);

        Utilities.GetChild(mTransform, "Text_res", ref mResText);
        Utilities.GetChild(mTransform, "Text_level", ref mLevelText);
        Utilities.GetChild(mTransform, "Image_closePanel", ref mClosePanel);
        Utilities.GetChild(mTransform, "LevelGroup", ref mLevelGroup);

        SetData();
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void SetData()
    {
        AudioManager.Instance.PlayUIAudio(26, true, EUIAudioType.Source1);
        mLevelText.text = "Lv " + PlayerSelf.Instance.RoleLevel;
        // Ten per level gained: an old level of 5 and a new level of 7 show "20".
        mResText.text = ((PlayerSelf.Instance.RoleLevel - mOldLevel) * 10).ToString();

        CreateSpine();
        // The spine was just appended as the last child of mTransform, so this puts the level
        // group back in front of it.
        mLevelGroup.SetAsLastSibling();

        // Runs on Game.Instance rather than this page, and WaitForSecondsRealtime ignores
        // timeScale, so the half-second delay passes even when the game is paused.
        Game.Instance.StartCoroutine(DeleyShowClose());
    }

    private void CreateSpine()
    {
        string path = "Prefab/UI/SpineUI/shengji/shengji";
        GameObject obj = GameObjectManager.Instance.InstantiatePrefabSync(path);
        obj.name = path;
        // Parented to the page root at local position (0, 123, 0) with unit scale.
        obj.transform.parent = mTransform;
        obj.transform.localScale = Vector3.one;
        obj.transform.localPosition = new Vector3(0, 123, 0);
    }

    /// <summary>
    /// 延时显示关闭按钮
    /// </summary>
    /// <returns></returns>
    private IEnumerator DeleyShowClose()
    {
        yield return new WaitForSecondsRealtime(0.5f);
        EventTriggerListener Listener = EventTriggerListener.Get(mClosePanel.gameObject);
        // Assigning onDown replaces any earlier handler on the close panel.
        Listener.onDown = Cell_Event_OnDown;
    }

    private void Cell_Event_OnDown(GameObject obj)
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
            // Sent only after the close effect has finished and the page is closed.
            MessageController.Instance.SendNotification(PlayerUpGradeModule.CLOSED_UPGRADE, false);
        });
    }
}

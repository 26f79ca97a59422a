/*
 * Four hub widgets find their children by name in Awake and keep callbacks that the owning screen
 * supplies through SetBtnCallBack. Each button lambda reads its callback only when it runs, so
 * SetBtnCallBack works before or after Awake, and an unset slot does nothing. Only the player
 * block listens on MessageController. It fills its texts on enable, fills them again on the
 * name-creation and level-up notifications, and stops listening on disable.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The hub's player block: the head button (opens the settings) and the player's name and level.
/// </summary>
public class MainScenePlayerInfoWidget : MonoBehaviour
{
    private Text mNameText;
    private Text mLevelText;
    private Action mIconCallBack;

    private void Awake()
    {
        // The lambda reads mIconCallBack only when it is invoked, so the callback may be assigned
        // after Awake; until then it does nothing.
        Utilities.GetChild<Button>(transform, "Button_icon", () => { if (mIconCallBack != null) mIconCallBack(); });
        mNameText = Utilities.GetChild<Text>(transform, "Text_name");
        mLevelText = Utilities.GetChild<Text>(transform, "Text_level");
    }

    private void OnEnable()
    {
        // Refresh ignores its argument, so null is passed to fill both texts at once, which picks
        // up a name or level that changed while the widget was disabled.
        Refresh(null);
        // The widget subscribes here and unsubscribes in OnDisable, so a disabled widget stops
        // listening.
        MessageController.Instance.AddNotification(LoginModule.CREATE_NAME, Refresh);
        MessageController.Instance.AddNotification("player_level_up", Refresh);
    }

    private void OnDisable()
    {
        MessageController.Instance.RemoveNotification(LoginModule.CREATE_NAME, Refresh);
        MessageController.Instance.RemoveNotification("player_level_up", Refresh);
    }

    /// <summary>A new name or level shows at once.</summary>
    private void Refresh(Notification notification)
    {
        mNameText.text = PlayerSelf.Instance.RoleName;
        mLevelText.text = PlayerSelf.Instance.RoleLevel.ToString();
    }

    public void SetBtnCallBack(Action iconCallBack)
    {
        mIconCallBack = iconCallBack;
    }
}

/// <summary>
/// The hub's social buttons: customer service, friends, chat, mail.
/// </summary>
public class MainSceneSocialWidget : MonoBehaviour
{
    private Action[] mCallBacks = new Action[4];

    private void Awake()
    {
        // The order of the names must match the slots SetBtnCallBack fills: service 0, friend 1,
        // chat 2, mail 3.
        string[] names = { "Button_service", "Button_friend", "Button_chat", "Button_mail" };
        for (int i = 0; i < names.Length; i++)
        {
            // Copying i gives each lambda its own variable; if i were captured itself, every
            // handler would read the loop's final value 4, which is outside mCallBacks.
            int index = i;
            Utilities.GetChild<Button>(transform, names[i], () => { if (mCallBacks[index] != null) mCallBacks[index](); });
        }
    }

    /// <summary>
    /// Each call replaces all four slots, so a null argument clears that button's action.
    /// </summary>
    public void SetBtnCallBack(Action serviceCallBack, Action friendCallBack, Action chatCallBack, Action mailCallBack)
    {
        mCallBacks[0] = serviceCallBack;
        mCallBacks[1] = friendCallBack;
        mCallBacks[2] = chatCallBack;
        mCallBacks[3] = mailCallBack;
    }
}

/// <summary>
/// The hub's first function buttons: tasks, item bag, hero bag.
/// </summary>
public class MainSceneFuncAWidget : MonoBehaviour
{
    private Action[] mCallBacks = new Action[3];

    private void Awake()
    {
        // The order must match SetBtnCallBack: task 0, bag 1, hero 2.
        string[] names = { "Button_task", "Button_bag", "Button_hero" };
        for (int i = 0; i < names.Length; i++)
        {
            // Per-iteration copy as in the social widget; after the loop i would be 3, past the
            // last slot.
            int index = i;
            Utilities.GetChild<Button>(transform, names[i], () => { if (mCallBacks[index] != null) mCallBacks[index](); });
        }
    }

    public void SetBtnCallBack(Action taskCallBack, Action bagCallBack, Action heroCallBack)
    {
        mCallBacks[0] = taskCallBack;
        mCallBacks[1] = bagCallBack;
        mCallBacks[2] = heroCallBack;
    }
}

/// <summary>
/// The hub's second function buttons: activities, seven-day targets, recharge.
/// </summary>
public class MainSceneFuncBWidget : MonoBehaviour
{
    private Action[] mCallBacks = new Action[3];

    private void Awake()
    {
        // The order must match SetBtnCallBack: activity 0, seven-day target 1, recharge 2.
        string[] names = { "Button_activity", "Button_sevenTarget", "Button_recharge" };
        for (int i = 0; i < names.Length; i++)
        {
            // Per-iteration copy so each button keeps its own slot index.
            int index = i;
            Utilities.GetChild<Button>(transform, names[i], () => { if (mCallBacks[index] != null) mCallBacks[index](); });
        }
    }

    public void SetBtnCallBack(Action activityCallBack, Action sevenTargetCallBack, Action rechargeCallBack)
    {
        mCallBacks[0] = activityCallBack;
        mCallBacks[1] = sevenTargetCallBack;
        mCallBacks[2] = rechargeCallBack;
    }
}

/*
 * Drives the main-scene activity buttons: button 0 shows an online-time reward with a countdown,
 * and button 1 opens the first-pay page. Notification handlers toggle each button's visibility and
 * store the online reward's item and claim time in shared fields. Update turns those fields into a
 * clock about every half second, and the click handler reads them to choose between showing a
 * tooltip and claiming the pack. Every click goes through one listener that bounces the pressed
 * button, then runs the action mapped to it. Subscriptions made in Awake are removed in OnDestroy.
 */
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using ProtoMessage;

using DG.Tweening;
using PELROZO;

public class MainSceneActivityWidget : MonoBehaviour
{
    /// <summary>
    /// Order matters: index 0 must be the online-reward button and index 1 the first-pay button,
    /// because Start and the handlers address them by position.
    /// </summary>
    [SerializeField]
    private List<Button> mButtons;

    Image onlineRewardImage;
    Text onlineTimeText;

    Canvas mPanelCanvas;
    ItemTipsPanel itemTipsPanel;
    EquipTipsPanel equipTipsPanel;
    ActivityModule activityModule;


    /// <summary>
    /// Seconds between countdown text refreshes in Update.
    /// </summary>
    const float interval = 0.5f;
    /// <summary>
    /// Time left until the next refresh; starting at 0 makes the first refresh happen on the first
    /// frame the countdown is on.
    /// </summary>
    float time = 0;

    bool onlineTimeStart = false;
    /// <summary>
    /// Server time, in milliseconds, at which the online pack can be claimed; compared with
    /// Utilities.ServerTime in Update and onClickOnlineBtn.
    /// </summary>
    long onlineTime = 0;

    /// <summary>
    /// Reward item of the pending online pack, set by both pack handlers and read when button 0 is
    /// clicked during the countdown.
    /// </summary>
    ItemPrototype onlineRewardItemPrototype = null;

    /// <summary>
    /// Maps a button to the action OnClick runs once that button's bounce tween ends.
    /// </summary>
    Dictionary<Button, System.Action> mCallBackDic = new Dictionary<Button, System.Action>();

    private void Awake()
    {
        MessageController.Instance.AddNotification("ACTIVITY_INFO_CHANGE", onActivityInfoChange);
        MessageController.Instance.AddNotification("ACTIVITY_ONLINE_PACK_INFO", onOnlinePackInfo);
        MessageController.Instance.AddNotification("ACTIVITY_ONLINE_GET_INFO", onGetOnlineInfo);
        MessageController.Instance.AddNotification("ACTIVITY_FIRST_PAY_GET", onGetFirstPay);

        activityModule = ModuleManager.Instance.GetModule<ActivityModule>();

        // The tip panels are built under the panelNode canvas and start hidden until button 0 is
        // clicked while time remains.
        mPanelCanvas = Utilities.GetChild<Canvas>(transform, "panelNode");
        itemTipsPanel = new ItemTipsPanel(mPanelCanvas.transform);
        itemTipsPanel.Hide();

        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        equipTipsPanel.Hide();
    }

    void Start()
    {
        for (int i = mButtons.Count, idx = 0; idx < i; idx++)
        {
            mButtons[idx].onClick.AddListener(OnClick);
        }

        mCallBackDic.Clear();
        mCallBackDic.Add(mButtons[0], onClickOnlineBtn);
        mCallBackDic.Add(mButtons[1], onClickFirstPayBtn);

        // The reward icon and countdown text are the children of button 0 named Image and Text.
        onlineRewardImage = Utilities.GetChild<Image>(mButtons[0].transform, "Image");
        onlineTimeText = Utilities.GetChild<Text>(mButtons[0].transform, "Text");

        // Applies the current activity state once, since the notification only reports later
        // changes; passing null is harmless because the handler never reads its argument.
        onActivityInfoChange(null);

        PlayTween();
    }

    private void OnDestroy()
    {
        MessageController.Instance.RemoveNotification("ACTIVITY_INFO_CHANGE", onActivityInfoChange);
        MessageController.Instance.RemoveNotification("ACTIVITY_ONLINE_PACK_INFO", onOnlinePackInfo);
        MessageController.Instance.RemoveNotification("ACTIVITY_ONLINE_GET_INFO", onGetOnlineInfo);
        MessageController.Instance.RemoveNotification("ACTIVITY_FIRST_PAY_GET", onGetFirstPay);
    }

    void onActivityInfoChange(Notification notify)
    {
        // Hides the online button when that activity is closed; when it is open, asks the module
        // for pack info, whose reply arrives as ACTIVITY_ONLINE_PACK_INFO in onOnlinePackInfo.
        bool online = activityModule.CheckActivityIsOpen((int)ActivityEnum.OnlineTime);
        mButtons[0].gameObject.SetActive(online);
        if (online)
        {
            activityModule.ReqOnlinePackInfo();
        }

        bool firstPay = activityModule.CheckActivityIsOpen((int)ActivityEnum.FirstPay);
        mButtons[1].gameObject.SetActive(firstPay);
    }

    void PlayTween()
    {
        BtnDoTween(0);
    }

    /// <summary>
    /// Plays a cascading nudge: the button at index slides to local x 20 over 0.1 s. When it
    /// arrives, the next button starts its own slide while this one returns to x 0 over 0.2 s and
    /// is then enabled. The recursion stops once index reaches the button count.
    /// </summary>
    void BtnDoTween(int index)
    {
        if (mButtons.Count <= index)
        {
            return;
        }
        Transform tf = mButtons[index].transform;
        tf.DOLocalMoveX(20, 0.1f).OnComplete(() =>
        {
            BtnDoTween(index + 1);
            tf.DOLocalMoveX(0, 0.2f).OnComplete(() =>
            {
                mButtons[index].enabled = true;
            });
        });
    }

    void Update()
    {
        if (onlineTimeStart)
        {
            time -= Time.deltaTime;
            // The accumulator is re-armed each time it drops below zero, so the text changes about
            // every 0.5 s rather than every frame.
            if (time < 0)
            {
                time = interval;
                long timeMS = onlineTime - Utilities.ServerTime;
                if (timeMS > 0)
                {
                    // Milliseconds to whole seconds, truncated: 65,900 ms remaining gives 65.
                    long ts = timeMS / 1000;
                    onlineTimeText.text = Utilities.getTimeClockText(ts);
                    if (!onlineTimeText.gameObject.activeSelf)
                    {
                        onlineTimeText.gameObject.SetActive(true);
                    }
                }
                else
                {
                    // When time is up, the text is hidden and the countdown stops; the flag is
                    // only cleared on the frame that actually hides the text.
                    if (onlineTimeText.gameObject.activeSelf)
                    {
                        onlineTimeText.gameObject.SetActive(false);
                        onlineTimeStart = false;
                    }
                }
            }
        }
    }

    void OnClick()
    {
        // All buttons share this one listener, so the pressed button is identified from the event
        // system's current selection.
        GameObject btnObj = EventSystem.current.currentSelectedGameObject;
        if (btnObj == null)
            return;

        int btnCount = mButtons.Count;
        for (int i = 0; i < btnCount; i++)
        {
            // Disabling every Button during the bounce blocks further clicks until just before the
            // mapped action runs.
            mButtons[i].enabled = false;
        }

        Button btn = btnObj.GetComponent<Button>();
        RectTransform temp = btnObj.transform as RectTransform;

        temp.DOLocalMoveX(20, 0.1f).OnComplete(() =>
        {
            temp.DOLocalMoveX(0, 0.2f).OnComplete(() =>
            {
                for (int i = 0; i < btnCount; i++)
                {
                    mButtons[i].enabled = true;
                }
                mCallBackDic[btn]();
            });
        });
    }

    void onOnlinePackInfo(Notification notify)
    {
        // Only the first reward entry is used for the icon and the tooltip.
        Res_OnlinePackInfo data = notify.Content as Res_OnlinePackInfo;

        int itemId = data.GoodItems[0].TemplateID;
        onlineRewardItemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemId, true);
        onlineRewardImage.sprite = ResourcesManager.LoadUISprite(onlineRewardItemPrototype.mIcon);

        onlineTime = data.Time;
        // Setting the flag makes Update start the countdown on its next frame.
        onlineTimeStart = true;
    }

    void onGetOnlineInfo(Notification notify)
    {
        Res_RecvOnlinePack data = notify.Content as Res_RecvOnlinePack;

        // IsNextPack false means there is no further pack, so button 0 stays hidden; true
        // refreshes the reward and restarts the countdown with the new time.
        mButtons[0].gameObject.SetActive(data.IsNextPack);

        if (data.IsNextPack)
        {
            int itemId = data.NextGoodItems[0].TemplateID;
            onlineRewardItemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemId, true);
            onlineRewardImage.sprite = ResourcesManager.LoadUISprite(onlineRewardItemPrototype.mIcon);

            onlineTime = data.Time;
            onlineTimeStart = true;
        }
    }

    void onGetFirstPay(Notification notify)
    {
        // The first-pay button is hidden once the first-pay reward is claimed.
        mButtons[1].gameObject.SetActive(false);
    }

    void onClickOnlineBtn()
    {

        long timeMS = onlineTime - Utilities.ServerTime;
        // While time remains, the click only previews the reward; once it has elapsed, the click
        // requests the claim, and the result comes back through onGetOnlineInfo.
        if (timeMS > 0)
        {
            GoodsItem info = new GoodsItem();
            info.Id = onlineRewardItemPrototype.mPid;

            // Items of type 3 open the equipment tooltip; every other type opens the item tooltip.
            if (onlineRewardItemPrototype.mType == 3)
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(onlineRewardItemPrototype, info, TipsOpenByUIType.Reward));
            }
            else
            {
                itemTipsPanel.Active(new ItemTipsPanel.Parma(onlineRewardItemPrototype, info, TipsOpenByUIType.Reward));
            }

        }
        else
        {
            activityModule.ReqRecvOnlinePack();
        }

    }

    void onClickFirstPayBtn()
    {
        UIManager.ShowPage<FirstPayUI>();
    }

}

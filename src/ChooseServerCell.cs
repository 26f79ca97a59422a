/*
 * Shows one server entry of the server list and turns a toggle change into a server choice. Awake
 * caches the child texts, images and the Toggle. Show then fills the cell for one server from
 * LoginData, rewires the toggle and sets the role icon and the status badge. Turning the toggle on
 * stores the server in LoginData, points CommandManager's socket at its ip and port, closes
 * ChooseServerUI and sends "account_response", unless the server is under maintenance.
 */
using UnityEngine;
using UnityEngine.UI;

public class ChooseServerCell : MonoBehaviour
{
    private Text txt_serverIndex;
    private Text txt_serverName;
    private Image img_tips;
    private Image img_roleIcon;
    private Text txt_level;

    /// <summary>
    /// Set by each Show call and read later by the icon, badge and selection code, so those work
    /// only after Show has found a server.
    /// </summary>
    ServerInfo serverInfo;
    public Toggle toggle;

    void Awake()
    {

        img_tips = Utilities.GetChild<Image>(transform, "SignImage");

        txt_serverIndex = Utilities.GetChild<Text>(transform, "ServerText");

        txt_serverName = Utilities.GetChild<Text>(transform, "ServerNameText");

        img_roleIcon = Utilities.GetChild<Image>(transform,"IconBg");

        txt_level = Utilities.GetChild<Text>(transform, "GrandText");

        toggle = gameObject.GetComponent<Toggle>();


    }

    public void Show(int index, bool isChecked)
    {

        // When the entry is null, the cell keeps whatever it showed before, and its toggle keeps
        // the listener from the last successful Show.
        serverInfo = LoginData.Instance().dicAllServer[index];
        if (serverInfo == null)
        {
            return;
        }

        txt_serverName.text = serverInfo.ServerName;

        var checkmark = Utilities.GetChild<Image>(transform, "Checkmark");
        // Set from isChecked on every successful Show, so a reused cell drops the check state of
        // the server it showed before.
        checkmark.gameObject.SetActive(isChecked);

        if (toggle != null)
        {
            // Reused cells clear earlier listeners every time Show runs, so one toggle change
            // calls OnSelectServer once.
            toggle.onValueChanged.RemoveAllListeners();
            toggle.onValueChanged.AddListener(
                (isOn) =>
                {
                    OnSelectServer(isOn, toggle.gameObject);
                });
            // Joins the parent's ToggleGroup, so switching this cell on switches the other cells
            // off; with no group on the parent the toggle stays ungrouped.
            toggle.group = transform.parent.GetComponent<ToggleGroup>();
        }

        checkIsShowIcon();
        setTipImage();
    }

    void checkIsShowIcon()
    {
        // The icon is shown only when the account has a role on this server, and is hidden again
        // below if that role is null or its icon has no prototype.
        bool isShow = LoginData.Instance().DicRoleServer.ContainsKey(serverInfo.ServerID);
        img_roleIcon.gameObject.SetActive(isShow);

        if (isShow)
        {
            RoleServerInfo roleServer = LoginData.Instance().DicRoleServer[serverInfo.ServerID];

            #region 显示头像
            if (roleServer != null)
            {
                PlayerInfoEntity playerInfo = new PlayerInfoEntity();
                playerInfo.Level = roleServer.RoleLevel;

                // RoleIcon must be an integer string, or int.Parse throws; the PlayerInfoEntity
                // carries only the role level into the icon.
                ItemPrototype data = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(int.Parse(roleServer.RoleIcon), true);

                if (data != null)
                {
                    var playerIcon = Utilities.GetComponent<PlayerIcon>(img_roleIcon.gameObject);
                    playerIcon.SetDataByHeadItem(data, null, playerInfo, true);
                }
                else
                {
                    img_roleIcon.gameObject.SetActive(false);
                }
            }
            else
            {
                img_roleIcon.gameObject.SetActive(false);
            }
            #endregion
        }
    }

    void setTipImage()
    {
        if (serverInfo.Status == SeverState.Normal)
        {
            //正常
            img_tips.sprite = ResourcesManager.LoadUISprite("Login/Sever_Normal");

        }
        else if (serverInfo.Status == SeverState.Maintaining)
        {
            //维护
            img_tips.sprite = ResourcesManager.LoadUISprite("Login/Sever_Vindicate");
        }
        else if (serverInfo.Status == SeverState.Full)
        {
            //爆满
            img_tips.sprite = ResourcesManager.LoadUISprite("Login/Sever_Full");

        }
        // A status other than the three handled keeps the sprite from the cell's previous use, and
        // SetNativeSize sizes the image to whatever sprite it holds.
        img_tips.SetNativeSize();
    }

    #region flag

    /// <summary>
    /// Off changes are ignored. For an on change, maintenance shows a tip and cancels. Otherwise the
    /// server is stored, the page is closed and the socket target is set before "account_response"
    /// is sent.
    /// </summary>
    void OnSelectServer(bool ison, GameObject sender)
    {
        if (!ison)
        {
            return;
        }

        if(serverInfo.Status == SeverState.Maintaining)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("serverstate_005"));
            return;
        }

        ModuleManager.Instance.GetModule<DataStatisticsModule>().SendLogPointData("51");

        LoginData.Instance().serverInfo = serverInfo;
        UIManager.ClosePage<ChooseServerUI>();

        // The socket target is copied from the stored server before the notification goes out, so
        // code reacting to "account_response" already sees the new ip and port.
        CommandManager.Instance.socketIp = LoginData.Instance().serverInfo.ServerIp;
        CommandManager.Instance.socketPort = LoginData.Instance().serverInfo.ServerPort;
        MessageController.Instance.SendNotification("account_response", this, null);

        MyGameEventSDKHelper.SelectServerSucceed();
    }

    #endregion
}

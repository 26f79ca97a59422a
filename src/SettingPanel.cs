/*
 * Shows the player's profile inside the settings screen: name, level, ID, server, experience bar,
 * VIP badge and avatar. It also holds the music, sound and match-three tip toggles, and it offers
 * name, avatar, gift-code, social-page and logout actions. OnActive registers listeners for head,
 * account and mail updates and fills the panel, and OnHide removes them. Each toggle is a pair of
 * buttons. Scaling one to one and the other to zero shows the current state, and both buttons in a
 * pair call the same flip handler.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using UnityEngine.Events;
using ProtoMessage;
using LitJson;
using PELROZO;

public class SettingPanel : BasePanel
{
    private Text nameText;   //名字
    private Text lvText;     //lv 
    private Text idText;     //ID
    private Text mailText;   //邮箱绑定状态
    private Text serveText;   //服务器
    private Text expText;     //经验值

    private Button changeIconBtn;  //更改头像按钮
    private Button changeNameBtn;   //更改昵称按钮
    private Button changePasswordBtn; //更改密码按钮
    private Button bindFbBtn;     //绑定FB按钮
    private Button codeBtn;       //激活码
    private Button musicBtn;      //音乐
    private Button soundBtn;      //音效
    private Button languageBtn;   //语言
    private Button tipBtn;        //三消提示开关
    private Button musicOffBtn; //音乐开关
    private Button soundOffbtn; //音效开关
    private Button helpOffBtn;  //帮助开关
    private Button logoutBtn;     //退出

    private Slider expSlider;    //经验值滑动条

    private Image vipImage;       //vip背景图片
    private Image iconImage;          //头像
    private Image vipNumImage;       //vip数字字体图片
    private Image iconRedPointImage;   //修改按钮红点
    /// <summary>
    /// Cached tip setting, read from PlayerPrefs in changeTipBtnState and flipped by onClickTipBtn.
    /// </summary>
    private bool isTip;    //是否是提示

    private SettingModule settingModule;

    /// <summary>
    /// Loads the panel prefab through the base constructor. Parenting and Awake run only when the
    /// prefab produced a game object.
    /// </summary>
    public SettingPanel(Transform parentTransform) : base("SettingUI/SettingPanel")
    {
        if (gameObject != null)
        {
            gameObject.transform.SetParent(parentTransform);
            Awake(gameObject);
        }
    }

    protected override void OnAwake(object data = null)
    {
        base.OnAwake(data);

        nameText = Utilities.GetChild<Text>(mTransform, "NameText");
        lvText = Utilities.GetChild<Text>(mTransform, "LvText");
        idText = Utilities.GetChild<Text>(mTransform, "IdText/Text");
        serveText = Utilities.GetChild<Text>(mTransform, "ServeText/Text");
        expText = Utilities.GetChild<Text>(mTransform, "ExpSlider/ExpText");
        iconImage = Utilities.GetChild<Image>(mTransform, "Icon/mask/Img_head");

        changeIconBtn = Utilities.GetChild<Button>(mTransform, "Icon");
        changeIconBtn.onClick.AddListener(onClickChangeIconBtn);

        changeNameBtn = Utilities.GetChild<Button>(mTransform, "NameBtn");
        changeNameBtn.onClick.AddListener(onClickChangeNameBtn);

        bindFbBtn = Utilities.GetChild<Button>(mTransform, "FBBtn");
        bindFbBtn.onClick.AddListener(onClickBindFbBtn);
        codeBtn = Utilities.GetChild<Button>(mTransform, "CDKEYBtn");
        codeBtn.onClick.AddListener(onClickCDKeyBtn);

        musicBtn = Utilities.GetChild<Button>(mTransform, "MusicBtn");
        musicBtn.onClick.AddListener(onClickMusicBtn);

        soundBtn = Utilities.GetChild<Button>(mTransform, "SoundBtn");
        soundBtn.onClick.AddListener(onClickSoundBtn);

        languageBtn = Utilities.GetChild<Button>(mTransform, "LanguageBtn");
        languageBtn.onClick.AddListener(onClickLanguageBtn);

        tipBtn = Utilities.GetChild<Button>(mTransform, "HelpBtn");
        tipBtn.onClick.AddListener(onClickTipBtn);

        musicOffBtn = Utilities.GetChild<Button>(mTransform, "MusicOffBtn");
        musicOffBtn.onClick.AddListener(onClickMusicBtn);

        soundOffbtn = Utilities.GetChild<Button>(mTransform, "SoundOffBtn");
        soundOffbtn.onClick.AddListener(onClickSoundBtn);

        helpOffBtn = Utilities.GetChild<Button>(mTransform, "HelpOffBtn");
        helpOffBtn.onClick.AddListener(onClickTipBtn);

        // This GetChild overload takes the click handler directly instead of calling AddListener
        // afterwards.
        logoutBtn = Utilities.GetChild<Button>(mTransform, "LogoutBtn", onClickLogoutBtn);

        vipImage = Utilities.GetChild<Image>(mTransform, "VipImage");
        vipNumImage = Utilities.GetChild<Image>(mTransform, "VipImage/Image");

        expSlider = Utilities.GetChild<Slider>(mTransform, "ExpSlider");

        iconRedPointImage = Utilities.GetChild<Image>(changeIconBtn.transform, "IconRedPoint");
    }

    /// <summary>
    /// settingModule is fetched before initUI because checkRedPoint reads its avatar red-point
    /// flag.
    /// </summary>
    protected override void OnActive(object data = null)
    {
        base.OnActive(data);

        MessageController.Instance.AddNotification("UPDATE_HEAD", onUpdateHead);
        MessageController.Instance.AddNotification("PLAYER_UPDATE_ACCOUNT_INFO", onUpdateAccountInfo);
        MessageController.Instance.AddNotification("BIND_MAID", onBindMail);
        settingModule = ModuleManager.Instance.GetModule<SettingModule>();
        initUI();
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("UPDATE_HEAD", onUpdateHead);
        MessageController.Instance.RemoveNotification("PLAYER_UPDATE_ACCOUNT_INFO", onUpdateAccountInfo);
        MessageController.Instance.RemoveNotification("BIND_MAID", onBindMail);
    }

    private void onBindMail(Notification notify)
    {
        changeMailState();
    }

    private void onUpdateHead(Notification handler)
    {
        setHeadUI();
    }

    //玩家数据发生改变的时候
    private void onUpdateAccountInfo(Notification notify)
    {
        setPlayerInfo();
    }

    //初始化UI
    private void initUI()
    {
        setHeadUI();
        changeMusicState();
        changeTipBtnState();
        setPlayerInfo();
        checkRedPoint();
    }

    //设置玩家对应参数
    private void setPlayerInfo()
    {
        // The experience cast to float avoids integer division; for example 150 of 300 needed
        // gives a bar at 0.5 and the text "150/300". The need comes from the level-up row for the
        // current level.
        nameText.text = PlayerSelf.Instance.RoleName;
        int lv = PlayerSelf.Instance.RoleLevel;
        lvText.text = string.Format("Lv{0}", lv);
        idText.text = PlayerSelf.Instance.RoleID.ToString();

        int type = LoginData.Instance().GetLoginType();

        changeMailState();

        serveText.text = LoginData.Instance().serverInfo.ServerName;

        RoleLevelUpPrototype proto = PrototypeManager.GetInstance().GetPrototype<RoleLevelUpPrototype>(lv);
        float percent = (float)PlayerSelf.Instance.CurLevelExp / proto.mNeedExp;
        expSlider.value = percent;
        expText.text = string.Format("{0}/{1}", PlayerSelf.Instance.CurLevelExp, proto.mNeedExp);

        SetVipLevelAndBg(PlayerSelf.Instance.VIPLevel);
    }
    //获得玩家的头像通过tag
    private void setHeadUI()
    {
        string iconPath = Utilities.GetHeroIcon();
        iconImage.GetComponent<Image>().sprite = (ResourcesManager.LoadUISprite(iconPath));
    }

    //设置VIP等级及背景
    private void SetVipLevelAndBg(int level)
    {
        // For levels above zero, loads the number sprite for that level and the background picked
        // by GetVipBgIndex, then sizes both to their sprites. Level zero or below hides the whole
        // badge.
        if (level > 0)
        {
            vipNumImage.sprite = (ResourcesManager.LoadUISprite("Vip/vip_num_" + level));
            vipImage.sprite = (ResourcesManager.LoadUISprite("Vip/vip_bg_" + GetVipBgIndex(level)));
            vipNumImage.SetNativeSize();
            vipImage.SetNativeSize();
        }
        vipImage.gameObject.SetActive(level > 0);
    }

    //获得背景
    private int GetVipBgIndex(int pid)
    {
        // Groups VIP levels into background bands: 1–3 give 1, 4–6 give 2, 7–9 give 3, 10–12 give
        // 4, 13 gives 5, and anything else gives 0.
        if (pid > 0 && pid <= 3)
        {
            return 1;
        }
        if (pid > 3 && pid <= 6)
        {
            return 2;
        }
        if (pid > 6 && pid <= 9)
        {
            return 3;
        }
        if (pid > 9 && pid <= 12)
        {
            return 4;
        }
        if (pid > 12 && pid <= 13)
        {
            return 5;
        }

        return 0;
    }

    //更改音乐状态
    private void changeMusicState()
    {
        // Each state picks which button of its pair is visible: the on button when enabled, the
        // off button when disabled.
        bool isBGM = AudioManager.Instance.BGM_sound;
        bool isSound = AudioManager.Instance.Effect_sound;

        if (isBGM)
        {
            musicBtn.transform.localScale = Vector3.one;

            musicOffBtn.transform.localScale = Vector3.zero;
        }
        else
        {
            musicBtn.transform.localScale = Vector3.zero;

            musicOffBtn.transform.localScale = Vector3.one;
        }

        if (isSound)
        {
            soundBtn.transform.localScale = Vector3.one;

            soundOffbtn.transform.localScale = Vector3.zero;
        }
        else
        {
            soundBtn.transform.localScale = Vector3.zero;

            soundOffbtn.transform.localScale = Vector3.one;
        }
    }

    //更改邮件状态
    private void changeMailState()
    {
    }

    //更改tip按钮状态
    private void changeTipBtnState()
    {
        // A missing key counts as off, since the default is 0 and only a nonzero value means on.
        isTip = PlayerPrefs.GetInt(SanXiaoTableStaticValue.PlayerPrefs_IS_OPEN_SANXIAO_TIP, 0) != 0;
        if (isTip)
        {
            tipBtn.transform.localScale = Vector3.one;

            helpOffBtn.transform.localScale = Vector3.zero;
        }
        else
        {
            tipBtn.transform.localScale = Vector3.zero;

            helpOffBtn.transform.localScale = Vector3.one;
        }
    }

    //点击更改图标按钮
    private void onClickChangeIconBtn()
    {
        // Clears the avatar red point both on screen and in the settings module before opening the
        // avatar page.
        setRedPoint(false);
        settingModule.SetPlayerIconRedPoint(false);

        UIManager.ShowPage<PlayerIconUI>();
    }

    //点击更改昵称
    private void onClickChangeNameBtn()
    {
        UIManager.ShowPage<CreateNameUI>(true);
    }

    private const string fbUrl = "https://www.facebook.com/ExampleGamePage/";
    //点击绑定FB
    private void onClickBindFbBtn()
    {
        Application.OpenURL(fbUrl);
    }

    private void onClickCDKeyBtn()
    {
        UIManager.ShowPage<GiftCodeUI>();
    }

    //点击音乐按钮
    private void onClickMusicBtn()
    {
        // Flips the stored setting, then redraws both the music and sound pairs from the manager's
        // values.
        AudioManager.Instance.BGM_sound = !AudioManager.Instance.BGM_sound;
        changeMusicState();
    }

    //点击音效按钮
    private void onClickSoundBtn()
    {
        AudioManager.Instance.Effect_sound = !AudioManager.Instance.Effect_sound;
        changeMusicState();
    }

    //点击语言
    private void onClickLanguageBtn()
    {
    }

    //点击提示按钮 
    private void onClickTipBtn()
    {
        // Saves the flipped value as 1 or 0. changeTipBtnState then reads it back from PlayerPrefs
        // to redraw the pair.
        isTip = !isTip;
        PlayerPrefs.SetInt(SanXiaoTableStaticValue.PlayerPrefs_IS_OPEN_SANXIAO_TIP, isTip ? 1 : 0);
        changeTipBtnState();
    }

    //点击登出按钮
    private void onClickLogoutBtn()
    {
        // Logout happens only after the player confirms. It clears the saved login type, logs out
        // the current account and signs out of the social login.
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("shezhi_025"), () =>
        {
            LoginData.Instance().SetLoginType(LoginType.None);
            ModuleManager.Instance.GetModule<LoginModule>().LogoutCurAccount();

            MyFaceBook.FBLogout();
        });
    }

    //检测红点
    private void checkRedPoint()
    {
        // The icon red point follows the settings module's flag each time the panel opens.
        setRedPoint(settingModule.PlayerIconRedPoint);
    }

    //设置红点状态
    private void setRedPoint(bool isShow)
    {
        iconRedPointImage.gameObject.SetActive(isShow);
    }
}

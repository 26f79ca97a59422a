/*
 * Hosts the settings page: a close button and one SettingPanel created under the "Setting" child.
 * The panel is activated each time this page opens, hidden when it hides and released with it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine.EventSystems;
using LitJson;

public class SettingUI : BaseUI
{
    private Button closeBtn;

    private SettingPanel settingPanel;

    private Dictionary<string, int> mToggleNameItemTypeDic = new Dictionary<string, int>();

    private int curChooseTab = -1;

    public SettingUI()
        : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/SettingUI/SettingUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        closeBtn = Utilities.GetChild<Button>(mTransform, "backButton");
        closeBtn.onClick.AddListener(onClickCloseBtn);

        settingPanel = new SettingPanel(Utilities.GetChild<Transform>(mTransform, "Setting"));
        settingPanel.Hide();

    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform);

        initUI();
    }

    protected override void OnHide()
    {
        base.OnHide();

        settingPanel.Hide();
    }

    /// <summary>
    /// Releases the child panel too, since this page created it.
    /// </summary>
    protected override void OnRelease()
    {
        base.OnRelease();

        settingPanel.Release();
    }

    private void initUI()
    {
        settingPanel.Active();
    }

    
    /// <summary>
    /// Closes this page only after the close effect finishes.
    /// </summary>
    private void onClickCloseBtn()
    {
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}

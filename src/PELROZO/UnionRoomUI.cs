/*
 * Runs the union room popup. Four toggles switch a shared canvas between the info, member,
 * apply-list and recruit panels, which OnAwake builds once and ChanUIShow shows one at a time. On
 * each open, InitToggle renames the toggles to their enum index so OnToggleClick can parse the tab
 * from the transform name, then selects the info tab. For players whose position is 0, mask
 * buttons for the apply-list and recruit tabs are shown, and reaching those tabs sends them back
 * to the current one. UNION_INFO_CHANGE updates the masks while the room is open, and OnHide
 * undoes the renaming and resets the selection.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class UnionRoomUI : BaseUI
    {
        private Button closeBtn;                // 关闭
        private Button applyListMaskBtn;        // 查看申请的遮罩按钮
        private Button recruitMaskBtn;          // 招募遮罩按钮
        private Text titleText;                 // 标题
        private List<Toggle> toggleList;        // 切换按钮

        private Transform panelCanvasTran;      // UI的canvas
        private UnionInfoPanel unionInfoPanel;
        private UnionMemberPanel unionMemberPanel;
        private UnionRecruitPanel unionRecruitPanel;

        /// <summary>
        /// Indexed by EUnionRoomUIToggleName: entry i is the toggle's name in the prefab before
        /// InitToggle renames it to i.
        /// </summary>
        private string[] toggleName;
        public enum EUnionRoomUIToggleName
        {
            Info = 0,               // 帮会信息
            Member = 1,             // 帮会成员
            ApplyList = 2,          // 申请列表
            Recruit = 3,            // 帮会招募
            /// <summary>
            /// COUNT serves both as the tab count for loops and as the value of curToggle when no
            /// tab is shown.
            /// </summary>
            COUNT,
        }

        private EUnionRoomUIToggleName curToggle;  // 当前Toggle

        private UnionModule unionModule;
        private const string memberPrefabPath = "Prefab/UI/UnionUI/UnionMemberItem";

        public UnionRoomUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            toggleList = new List<Toggle>();
            toggleName = new string[4] { "Toggle_Info", "Toggle_Member", "Toggle_ApplyList", "Toggle_Recruit" };
            // Starting at COUNT means no tab counts as shown, so the first selection of Info is
            // not skipped as a repeat.
            curToggle = EUnionRoomUIToggleName.COUNT;
            uiPath = "Prefab/UI/UnionUI/UnionRoomUI";
            // 设置BUI使用模糊遮罩
            SetUseBlurBg();
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            // 关闭按钮
            closeBtn = Utilities.GetChild<Button>(mTransform, "CloseBtn", OnClickCloseBtn);
            // 遮罩按钮
            applyListMaskBtn = Utilities.GetChild<Button>(mTransform, "ApplyListMask", OnClickToggleMaskBtn);
            recruitMaskBtn = Utilities.GetChild<Button>(mTransform, "RecruitMask", OnClickToggleMaskBtn);
            // 标题
            titleText = Utilities.GetChild<Text>(mTransform, "TitleText");
            // UIpanelCanvas
            panelCanvasTran = Utilities.GetChild<Transform>(mTransform, "PanelCanvas");

            // The three panels are parented under PanelCanvas and hidden straight away; ChanUIShow
            // activates one of them later.
            unionInfoPanel = new UnionInfoPanel(panelCanvasTran);
            unionInfoPanel.Hide();

            unionMemberPanel = new UnionMemberPanel(panelCanvasTran);
            unionMemberPanel.Hide();

            unionRecruitPanel = new UnionRecruitPanel(panelCanvasTran);
            unionRecruitPanel.Hide();
        }

        protected override void OnActive()
        {
            base.OnActive();
            unionModule = ModuleManager.Instance.GetModule<UnionModule>();
            // InitToggle calls CheckToggleIsMask, which reads unionModule, so the module is
            // fetched first.
            InitToggle();

            // 帮会信息变化派发事件
            MessageController.Instance.AddNotification("UNION_INFO_CHANGE", OnUnionInfoChange, false);
        }

        protected override void OnHide()
        {
            base.OnHide();
            // 移除帮会信息变化派发事件
            MessageController.Instance.RemoveNotification("UNION_INFO_CHANGE", OnUnionInfoChange);

            // Names are restored so that InitToggle finds the toggles again on the next open.
            foreach (Toggle toggle in toggleList)
            {
                if (toggle != null && Utilities.IsInt(toggle.name))
                {
                    toggle.name = toggleName[int.Parse(toggle.name)];
                }
            }
            toggleList.Clear();
            // Resetting this keeps the info tab from being treated as already shown on the next
            // open.
            curToggle = EUnionRoomUIToggleName.COUNT;

            // The panels are hidden here and kept for the next open, since only OnAwake creates them.
            if (unionInfoPanel != null)
            {
                unionInfoPanel.Hide();
            }

            if (unionMemberPanel != null)
            {
                unionMemberPanel.Hide();
            }

            if (unionRecruitPanel != null)
            {
                unionRecruitPanel.Hide();
            }

            // The scroll pool kept for memberPrefabPath is cleared when the room closes.
            ScrollResourceManager.Instance.ClearScrollPool(memberPrefabPath);
        }

        ///<summary>
        ///帮会信息改变
        ///</summary>
        private void OnUnionInfoChange(Notification notify)
        {
            // Only the masks are refreshed; the panel on screen stays as it is.
            CheckToggleIsMask();
        }

        ///<summary>
        ///初始化Toggle
        ///</summary>
        private void InitToggle()
        {
            toggleList.Clear();
            for (int i = 0; i < (int)EUnionRoomUIToggleName.COUNT; i++)
            {
                var name = toggleName[i];
                Toggle toggle = Utilities.GetChild<Toggle>(mTransform, name);
                if (toggle != null)
                {
                    // The toggle's name becomes its index, for example Toggle_Recruit becomes 3,
                    // which OnToggleClick and ChangeToggleChooseState parse back into the enum.
                    toggle.name = i.ToString();
                    // Listeners added on an earlier open are dropped, so each change calls
                    // OnToggleClick once.
                    toggle.onValueChanged.RemoveAllListeners();
                    // toggle is declared inside the loop, so each lambda passes its own toggle's
                    // transform.
                    toggle.onValueChanged.AddListener((value) => OnToggleClick(toggle.transform, value));
                    toggleList.Add(toggle);

                    if (i == 0)
                    {
                        // This runs after the listener is attached so that turning it on can reach
                        // OnToggleClick and show the info tab. A toggle still on from the last open
                        // sends no change, so the info tab is shown directly.
                        if (toggle.isOn)
                        {
                            OnToggleClick(toggle.transform, true);
                        }
                        else
                        {
                            toggle.isOn = true;
                        }
                    }
                }
            }
            CheckToggleIsMask();
        }

        private void CheckToggleIsMask()
        {
            // 帮会职位
            if (unionModule.CurrentFullUnionInfo.MyFactionInfo == null)
            {
                // Without the player's own faction info, the masks keep their current scale.
                return;
            }

            // Position 0 shows both masks at scale one; any other position hides them at scale
            // zero.
            var isActive = unionModule.CurrentFullUnionInfo.MyFactionInfo.Position == 0;
            applyListMaskBtn.transform.localScale = isActive ? Vector2.one : Vector2.zero;
            recruitMaskBtn.transform.localScale = isActive ? Vector2.one : Vector2.zero;
        }

        private void OnToggleClick(Transform transform, bool isToggle)
        {
            // Turning a toggle off does nothing; only the toggle being turned on drives the tab
            // change.
            if (isToggle)
            {
                // 界面切换音效
                AudioManager.Instance.PlayUIAudio(82, true, EUIAudioType.Source1);
                if (transform != null && Utilities.IsInt(transform.name))
                {
                    EUnionRoomUIToggleName unionType = (EUnionRoomUIToggleName)int.Parse(transform.name);
                    // Selecting the tab already shown changes nothing, including when
                    // ChangeToggleChooseState turns it back on.
                    if (curToggle == unionType)
                    {
                        return;
                    }

                    // True for Position 0, the rank that the masks block.
                    var isMaskedRank = unionModule.CurrentFullUnionInfo.MyFactionInfo.Position == 0;
                    if (isMaskedRank)
                    {
                        if (unionType == EUnionRoomUIToggleName.ApplyList || unionType == EUnionRoomUIToggleName.Recruit)
                        {
                            // Example: with Member shown, clicking Recruit parses 3, which differs
                            // from curToggle 1 and is blocked. Toggle 1 is turned back on, and its
                            // callback then finds curToggle equal to Member and returns.
                            ChangeToggleChooseState();
                            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("gonghui_12"));
                            return;
                        }
                    }
                    curToggle = unionType;
                    // curToggle is set before ChanUIShow, which reads it to choose the panel.
                    ChanUIShow();
                }
            }
        }

        ///<summary>
        ///改变Toggle选中状态
        ///</summary>
        private void ChangeToggleChooseState()
        {
            foreach (Toggle toggle in toggleList)
            {
                if (toggle != null && Utilities.IsInt(toggle.name))
                {
                    // Only the toggle whose index matches curToggle is set on; the others are not
                    // changed here.
                    if (curToggle == (EUnionRoomUIToggleName)int.Parse(toggle.name))
                    {
                        toggle.isOn = true;
                    }
                }
            }
        }

        private void ChanUIShow()
        {
            // No tab can be shown until OnAwake has built all three panels.
            if (unionInfoPanel == null || unionMemberPanel == null || unionRecruitPanel == null)
            {
                return;
            }

            // Hiding all three first leaves at most one panel visible after the switch.
            unionInfoPanel.Hide();
            unionMemberPanel.Hide();
            unionRecruitPanel.Hide();

            switch (curToggle)
            {
                case EUnionRoomUIToggleName.Info:
                    // 帮会资料
                    titleText.text = Utilities.GetLanguage("gonghui_4");
                    unionInfoPanel.Active(null);
                    break;
                case EUnionRoomUIToggleName.Member:
                    // 帮会成员
                    titleText.text = Utilities.GetLanguage("gonghui_5");
                    // Member and ApplyList share unionMemberPanel; the bool passed to Active picks
                    // between them, true here and false for ApplyList.
                    unionMemberPanel.Active(true);
                    break;
                case EUnionRoomUIToggleName.ApplyList:
                    // 申请列表
                    titleText.text = Utilities.GetLanguage("gonghui_6");
                    unionMemberPanel.Active(false);
                    break;
                case EUnionRoomUIToggleName.Recruit:
                    // 帮会招募
                    titleText.text = Utilities.GetLanguage("gonghui_7");
                    unionRecruitPanel.Active(null);
                    break;
                default:
                    // Reached when curToggle is COUNT or any value outside the four tabs.
                    GameDebug.LogError("UnionType Erroe:" + curToggle);
                    break;
            }
        }

        ///<summary>
        ///关闭按钮
        ///</summary>
        private void OnClickCloseBtn()
        {
            UIManager.ClosePage(this);
        }

        ///<summary>
        ///遮罩按钮
        ///</summary>
        private void OnClickToggleMaskBtn()
        {
            // Clicking a mask only shows the tip; no tab changes.
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("gonghui_12"));
        }
    }
}

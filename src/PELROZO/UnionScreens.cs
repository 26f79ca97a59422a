using System.Collections.Generic;
using Google.Protobuf.Collections;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// The guild room's info tab: the guild's name, level, members, chairman and announcement.
    /// </summary>
    public class UnionInfoPanel : BasePanel
    {
        private Text nameText;
        private Text levelText;
        private Text memberText;
        private Text chairmanText;
        private Text announcementText;

        public UnionInfoPanel(Transform parentTransform) : base("UnionUI/UnionInfoPanel")
        {
            if (gameObject != null)
            {
                gameObject.transform.SetParent(parentTransform);
                Awake(gameObject, null, null);
            }
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake(data);
            nameText = Utilities.GetChild<Text>(mTransform, "NameText");
            levelText = Utilities.GetChild<Text>(mTransform, "LevelText");
            memberText = Utilities.GetChild<Text>(mTransform, "MemberText");
            chairmanText = Utilities.GetChild<Text>(mTransform, "ChairmanText");
            announcementText = Utilities.GetChild<Text>(mTransform, "AnnouncementText");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            MessageController.Instance.RemoveNotification("UNION_INFO_CHANGE", OnUnionInfoChange);
            MessageController.Instance.AddNotification("UNION_INFO_CHANGE", OnUnionInfoChange);
            InitUI();
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("UNION_INFO_CHANGE", OnUnionInfoChange);
        }

        private void OnUnionInfoChange(Notification notify)
        {
            InitUI();
        }

        private void InitUI()
        {
            FactionInfo info = ModuleManager.Instance.GetModule<UnionModule>().CurrentFullUnionInfo;
            if (info == null)
            {
                return;
            }
            nameText.text = info.Name;
            levelText.text = info.Level.ToString();
            UnionPrototype prototype = PrototypeManager.GetInstance().GetPrototype<UnionPrototype>(info.Level, false);
            memberText.text = prototype != null ? string.Format("{0}/{1}", info.MemberNum, prototype.mMaxPeople) : info.MemberNum.ToString();
            chairmanText.text = info.ChairmanName;
            announcementText.text = info.Announcement;
        }
    }

    /// <summary>
    /// The guild room's member tab (Active(false)) or application tab (Active(true)): one row per
    /// member or applicant with name, level and contribution.
    /// </summary>
    public class UnionMemberPanel : BasePanel
    {
        private const string memberPrefabPath = "Prefab/UI/UnionUI/UnionMemberItem";

        private LoopVerticalScrollRect scrollRect;
        private RepeatedField<FactionMemberOrApplyInfo> memberList = new RepeatedField<FactionMemberOrApplyInfo>();

        public UnionMemberPanel(Transform parentTransform) : base("UnionUI/UnionMemberPanel")
        {
            if (gameObject != null)
            {
                gameObject.transform.SetParent(parentTransform);
                Awake(gameObject, null, null);
            }
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake(data);
            scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            MessageController.Instance.RemoveNotification("UNION_MEMBER_LIST", OnMemberList);
            MessageController.Instance.AddNotification("UNION_MEMBER_LIST", OnMemberList);
            bool isApply = data is bool && (bool)data;
            ModuleManager.Instance.GetModule<UnionModule>().ReqFactionApplyOrMemberList(isApply);
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("UNION_MEMBER_LIST", OnMemberList);
        }

        private void OnMemberList(Notification notify)
        {
            Res_SC_FactionApplyOrMemberList res = notify.Content as Res_SC_FactionApplyOrMemberList;
            memberList = res.MemberList;
            scrollRect.ClearCells();
            scrollRect.prefabName = memberPrefabPath;
            scrollRect.refreshItemDataFunc -= OnRefreshItem;
            scrollRect.refreshItemDataFunc += OnRefreshItem;
            scrollRect.totalCount = memberList.Count;
            scrollRect.RefillCells();
        }

        private void OnRefreshItem(Transform item, int index)
        {
            if (index >= memberList.Count)
            {
                return;
            }
            FactionMemberOrApplyInfo info = memberList[index];
            Utilities.GetChild<Text>(item, "NameText").text = info.NickName;
            Utilities.GetChild<Text>(item, "LevelText").text = info.Level.ToString();
            Utilities.GetChild<Text>(item, "ContributionText").text = info.TotalContribution.ToString();
        }
    }

    /// <summary>
    /// Donating to the guild: one button per UnionContributePrototype row, showing what it costs
    /// and the contribution it brings.
    /// </summary>
    public class UnionContributeUI : BaseUI
    {
        private List<PrototypeData> contributeList;

        public UnionContributeUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/UnionUI/UnionContributeUI";
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            Utilities.GetChild<Button>(mTransform, "CloseBtn", () => { UIManager.ClosePage(this); });
            contributeList = PrototypeManager.GetInstance().GetDataListByType<UnionContributePrototype>();
            for (int i = 0; i < contributeList.Count; i++)
            {
                UnionContributePrototype prototype = contributeList[i] as UnionContributePrototype;
                Button btn = Utilities.GetChild<Button>(mTransform, "ContributeBtn" + i, () =>
                {
                    ModuleManager.Instance.GetModule<UnionModule>().ReqFactionContribution(prototype.mPid);
                });
                Utilities.GetChild<Text>(btn.transform, "CostText").text = prototype.mConsumeNum.ToString();
                Utilities.GetChild<Text>(btn.transform, "ContributionText").text = prototype.mContribution.ToString();
            }
        }

        protected override void OnActive()
        {
            base.OnActive();
            MessageController.Instance.RemoveNotification("UNION_CONTRIBUTE", OnContribute);
            MessageController.Instance.AddNotification("UNION_CONTRIBUTE", OnContribute);
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("UNION_CONTRIBUTE", OnContribute);
        }

        private void OnContribute(Notification notify)
        {
            Res_SC_FactionContribution res = notify.Content as Res_SC_FactionContribution;
            UnionContributePrototype prototype = PrototypeManager.GetInstance().GetPrototype<UnionContributePrototype>(res.ContributionType, false);
            if (prototype != null)
            {
                Singleton<UIManager>.Instance.ShowTextTip("+" + prototype.mContribution);
            }
        }
    }

    /// <summary>
    /// The guild boss: its health and the player's damage, asked for whenever the screen opens.
    /// </summary>
    public class UnionBossUI : BaseUI
    {
        private Slider hpSlider;
        private Text hurtText;

        public UnionBossUI()
            : base(UIType.Normal, UIMode.HideOther, UICollider.None)
        {
            uiPath = "Prefab/UI/UnionUI/UnionBossUI";
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            Utilities.GetChild<Button>(mTransform, "CloseBtn", () => { UIManager.ClosePage(this); });
            hpSlider = Utilities.GetChild<Slider>(mTransform, "HpSlider");
            hurtText = Utilities.GetChild<Text>(mTransform, "HurtText");
        }

        protected override void OnActive()
        {
            base.OnActive();
            MessageController.Instance.RemoveNotification("UNION_BOSS_INFO_CHANGE", OnBossInfoChange);
            MessageController.Instance.AddNotification("UNION_BOSS_INFO_CHANGE", OnBossInfoChange);
            ModuleManager.Instance.GetModule<UnionModule>().ReqFactionBossInfo();
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("UNION_BOSS_INFO_CHANGE", OnBossInfoChange);
        }

        private void OnBossInfoChange(Notification notify)
        {
            FactionBossInfo info = ModuleManager.Instance.GetModule<UnionModule>().mFactionBossInfo;
            UnionBossPrototype prototype = PrototypeManager.GetInstance().GetPrototype<UnionBossPrototype>(info.BossID, false);
            hpSlider.value = (prototype != null && prototype.mHp > 0) ? info.Hp / prototype.mHp : 0f;
            hurtText.text = info.MyHurtInfo != null ? info.MyHurtInfo.TotalHurt.ToString() : "0";
        }
    }
}

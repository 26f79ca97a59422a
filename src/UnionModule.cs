using Google.Protobuf.Collections;
using ProtoMessage;

/// <summary>
/// Model名称：UnionModule
/// The player's guild (faction): its info as the server last sent it, the suggested or searched
/// guilds, the guild boss, applications and the guild rank list.
/// Notifications: "UNION_INFO_CHANGE" (the guild info changed), "UNION_PROMOTE_INFO" (UnionList
/// was replaced), FACTION_RANK_INFO (content: Res_SC_FactionRankInfo), "UNION_MEMBER_LIST",
/// "UNION_CONTRIBUTE", "UNION_BOSS_INFO_CHANGE".
/// </summary>
public class UnionModule : BaseObject
{
    public const string FACTION_RANK_INFO = "FACTION_RANK_INFO";

    /// <summary>
    /// The player's guild, null while the player has none.
    /// </summary>
    public FactionInfo CurrentFullUnionInfo;

    /// <summary>
    /// The guild boss as last sent by the server.
    /// </summary>
    public FactionBossInfo mFactionBossInfo = new FactionBossInfo();

    private RepeatedField<FactionInfo> mUnionList = new RepeatedField<FactionInfo>();

    public UnionModule()
    {
        AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// The guilds of the last suggestion or search reply.
    /// </summary>
    public RepeatedField<FactionInfo> UnionList { get { return mUnionList; } }

    protected override void OnLoad()
    {
        base.OnLoad();
        RegisterCmd<Res_SC_FactionUpdateCmd>(FactionUpdateHandle);
        RegisterCmd<Res_SC_FactionPromoteCmd>(FactionPromoteHandle);
        RegisterCmd<Res_SC_FactionApplyCmd>(FactionApplyHandle);
        RegisterCmd<Res_SC_FactionRankInfoCmd>(FactionRankInfoHandle);
        RegisterCmd<Res_SC_FactionBossUpdateCmd>(FactionBossUpdateHandle);
        RegisterCmd<Res_SC_FactionApplyOrMemberListCmd>(FactionApplyOrMemberListHandle);
        RegisterCmd<Res_SC_FactionContributionCmd>(FactionContributionHandle);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
        CurrentFullUnionInfo = null;
        mUnionList.Clear();
    }

    public bool CheckIsHaveUnion()
    {
        return CurrentFullUnionInfo != null && CurrentFullUnionInfo.FactionID != 0;
    }

    /// <summary>
    /// A guild name (or search word) must not be empty nor contain a shielded word; a tip says why
    /// it is refused.
    /// </summary>
    public bool CheckUnionNameFormat(string name)
    {
        if (string.IsNullOrEmpty(name) || name.Trim() == string.Empty)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1996"));
            return false;
        }
        if (Utilities.NameShielded(name))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1990"));
            return false;
        }
        if (name.Contains("***"))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1995"));
            return false;
        }
        return true;
    }

    /// <summary>
    /// A guild text (announcement, recruitment) may be empty only when canEmpty is set and must not
    /// contain a shielded word.
    /// </summary>
    public bool CheckUnionDescription(string description, bool canEmpty)
    {
        if (string.IsNullOrEmpty(description) || description.Trim() == string.Empty)
        {
            if (!canEmpty)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1996"));
            }
            return canEmpty;
        }
        string text = description;
        if (Utilities.ChatShielded(ref text))
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage("Key_1990"));
            return false;
        }
        return true;
    }

    /// <summary>
    /// Asks for suggested guilds (empty word) or searches a guild by name or id.
    /// </summary>
    public void ReqFactionPromote(string factionNameOrID)
    {
        Req_CS_FactionPromoteCmd cmd = new Req_CS_FactionPromoteCmd();
        (cmd.data as Req_CS_FactionPromote).FactionNameOrID = factionNameOrID;
        cmd.Send();
    }

    public void ReqFactionApply(long factionID)
    {
        Req_CS_FactionApplyCmd cmd = new Req_CS_FactionApplyCmd();
        (cmd.data as Req_CS_FactionApply).FactionID = factionID;
        cmd.Send();
    }

    public void ReqFactionRankInfo()
    {
        Req_CS_FactionRankInfoCmd cmd = new Req_CS_FactionRankInfoCmd();
        cmd.Send();
    }

    private void FactionUpdateHandle(Command cmd)
    {
        Res_SC_FactionUpdate res = cmd.data as Res_SC_FactionUpdate;
        CurrentFullUnionInfo = res.FactionInfo;
        MessageController.Instance.SendNotification("UNION_INFO_CHANGE", this, CurrentFullUnionInfo);
    }

    private void FactionPromoteHandle(Command cmd)
    {
        Res_SC_FactionPromote res = cmd.data as Res_SC_FactionPromote;
        if (!ShowErrorCode(res.ErrorCode))
        {
            return;
        }
        mUnionList = res.FactionInfo;
        MessageController.Instance.SendNotification("UNION_PROMOTE_INFO", this, mUnionList);
    }

    private void FactionApplyHandle(Command cmd)
    {
        Res_SC_FactionApply res = cmd.data as Res_SC_FactionApply;
        ShowErrorCode(res.ErrorCode);
    }

    private void FactionRankInfoHandle(Command cmd)
    {
        MessageController.Instance.SendNotification(FACTION_RANK_INFO, this, cmd.data as Res_SC_FactionRankInfo);
    }

    private void FactionBossUpdateHandle(Command cmd)
    {
        Res_SC_FactionBossUpdate res = cmd.data as Res_SC_FactionBossUpdate;
        if (res.BossInfo != null)
        {
            mFactionBossInfo = res.BossInfo;
        }
        MessageController.Instance.SendNotification("UNION_BOSS_INFO_CHANGE", this, mFactionBossInfo);
    }

    private void FactionApplyOrMemberListHandle(Command cmd)
    {
        Res_SC_FactionApplyOrMemberList res = cmd.data as Res_SC_FactionApplyOrMemberList;
        if (ShowErrorCode(res.ErrorCode))
        {
            MessageController.Instance.SendNotification("UNION_MEMBER_LIST", this, res);
        }
    }

    private void FactionContributionHandle(Command cmd)
    {
        Res_SC_FactionContribution res = cmd.data as Res_SC_FactionContribution;
        if (ShowErrorCode(res.ErrorCode))
        {
            MessageController.Instance.SendNotification("UNION_CONTRIBUTE", this, res);
        }
    }

    /// <summary>
    /// True for code 0; otherwise the code's text (code table) is shown.
    /// </summary>
    private bool ShowErrorCode(int code)
    {
        if (code == 0)
        {
            return true;
        }
        CodePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CodePrototype>(code);
        if (prototype != null)
        {
            Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage(prototype.mFlag));
        }
        return false;
    }
}

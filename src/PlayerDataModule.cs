/*
 * Fetches a quick profile of another role from the server and opens the player menu page with it.
 * RequestPlayerData creates a fresh PlayerInfoEntity and sends the role ID. The registered reply
 * handler then fills that entity's fields, so PlayerInfo holds blank fields between the request
 * and the reply.
 */
using Google.Protobuf.Collections;
using ProtoMessage;

public class PlayerInfoEntity
{
    public long RoleID;
    public string Name;
    public int Level;
    public bool isOnLine;
    public int Icon;
    public long Fight;
    public string Union;

    public RepeatedField<SimpleCardInfo> MainCardInfoList;
    public RepeatedField<SimpleCardInfo> AssistCardInfoList;
}

public class PlayerDataModule : BaseObject
{
    private PlayerInfoEntity m_PlayerInfo;
    public PlayerInfoEntity PlayerInfo
    {
        get { return m_PlayerInfo; }
    }

    public PlayerDataModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        CommandManager.Register<Res_SC_ViewPlayerQuickCmd>(PlayerDataResponse);
    }

    public void RequestPlayerData(long roleID, object data = null)
    {
        this.data = data;
        // Replaced on every request, so a page still holding the old entity keeps the old data
        // while PlayerInfo points at the new, empty one.
        m_PlayerInfo = new PlayerInfoEntity();
        Req_CS_ViewPlayerQuickCmd req = new Req_CS_ViewPlayerQuickCmd();
        (req.data as Req_CS_ViewPlayerQuickMessage).TargetID = roleID;
        req.Send();
    }
    private object data;
    void PlayerDataResponse(Command cmd)
    {
        var res = cmd.data as Res_SC_ViewPlayerQuickMessage;
        m_PlayerInfo.Level = res.Level;
        m_PlayerInfo.Name = res.Name;
        m_PlayerInfo.RoleID = res.TargetID;
        m_PlayerInfo.isOnLine = res.IsOnline;
        m_PlayerInfo.Icon = res.Icon;
        m_PlayerInfo.Fight = res.FightValue;
        m_PlayerInfo.Union = res.UnionName;
        // The card lists are the reply's own RepeatedField objects, assigned by reference rather
        // than copied.
        m_PlayerInfo.MainCardInfoList = res.CardList;
        m_PlayerInfo.AssistCardInfoList = res.AssistCardList;
        UIManager.ShowPage<PlayerMenuUINew>();
    }
}

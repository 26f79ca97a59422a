using ProtoMessage;

/// <summary>
/// Model名称：RankModule
/// Asks for one page of a rank list; the reply is announced with "GET_RANK_LIST" (content:
/// Res_SC_GetRankListMessage). Rank types: 1 story, 2 PVP, 3 tower, 4 PVP last season, 5 high (ERankingType + 1).
/// </summary>
public class RankModule : BaseObject
{
    public const string GET_RANK_LIST = "GET_RANK_LIST";

    public RankModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        RegisterCmd<Res_SC_GetRankListCmd>(GetRankListHandle);
    }

    /// <summary>
    /// Ranks start to end (1-based, inclusive) of the list rankType; roleID is the player whose own
    /// row comes back as SelfRankinfo.
    /// </summary>
    public void ReqGetRankList(int rankType, int start, int end, long roleID)
    {
        Req_CS_GetRankListCmd cmd = new Req_CS_GetRankListCmd();
        Req_CS_GetRankListMessage req = cmd.data as Req_CS_GetRankListMessage;
        req.RankType = rankType;
        req.Start = start;
        req.End = end;
        req.RoleID = roleID;
        cmd.Send();
    }

    private void GetRankListHandle(Command cmd)
    {
        MessageController.Instance.SendNotification(GET_RANK_LIST, this, cmd.data as Res_SC_GetRankListMessage);
    }
}

using Google.Protobuf.Collections;
using ProtoMessage;

/// <summary>
/// Model名称：TreasureMapModule
/// The treasure maps (maze) on offer: their view, announced with RES_MAZE_VIEW (content:
/// Res_MazeView), a paid refresh, announced with REFRESH_MAZE_VIEW (content: Res_RefreshMazeView),
/// and the outcome of the last map-point battle, kept for the fight map screen.
/// </summary>
public class TreasureMapModule : BaseObject
{
    public const string RES_MAZE_VIEW = "RES_MAZE_VIEW";

    public const string REFRESH_MAZE_VIEW = "REFRESH_MAZE_VIEW";

    /// <summary>
    /// Rewards of the last map-point battle.
    /// </summary>
    public RepeatedField<GoodsItem> mBattleRewardList = new RepeatedField<GoodsItem>();

    /// <summary>
    /// Whether the last map-point battle was won.
    /// </summary>
    public bool mIsBattleWin;

    public TreasureMapModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        RegisterCmd<Res_MazeViewCmd>(MazeViewHandle);
        RegisterCmd<Res_RefreshMazeViewCmd>(RefreshMazeViewHandle);
    }

    public void ReqMazeView()
    {
        Req_MazeViewCmd cmd = new Req_MazeViewCmd();
        cmd.Send();
    }

    public void ReqRefreshMazeView()
    {
        Req_RefreshMazeViewCmd cmd = new Req_RefreshMazeViewCmd();
        cmd.Send();
    }

    /// <summary>
    /// Called by the map-point battle when it ends, before the fight map screen opens again.
    /// </summary>
    public void BattleEndSetRes(RepeatedField<GoodsItem> rewardList, bool isWin)
    {
        mBattleRewardList = rewardList ?? new RepeatedField<GoodsItem>();
        mIsBattleWin = isWin;
    }

    private void MazeViewHandle(Command cmd)
    {
        MessageController.Instance.SendNotification(RES_MAZE_VIEW, this, cmd.data as Res_MazeView);
    }

    private void RefreshMazeViewHandle(Command cmd)
    {
        Res_RefreshMazeView res = cmd.data as Res_RefreshMazeView;
        if (res.Code != 0)
        {
            CodePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CodePrototype>(res.Code);
            if (prototype != null)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage(prototype.mFlag));
            }
        }
        MessageController.Instance.SendNotification(REFRESH_MAZE_VIEW, this, res);
    }
}

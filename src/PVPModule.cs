/*
 * Connects the PVP screens to the server. Public methods send PVP requests: enter the hall, match,
 * cancel, create, close or join a room, send an expression, and announce the battle start. The
 * handlers registered in OnLoad turn server replies into MessageController notifications named by
 * the constants below. Entering the view caches rank, cups and today's win count, and a match
 * success keeps the whole reply in matchingInfo. CreateRoom and JoinRoom open the connecting UI
 * when they send, and their reply handlers close it.
 */
using ProtoMessage;

using UnityEngine;


/**
 * @brief PVP模块类
 */
public class PVPModule : BaseObject, IUpdate
{
    /// <summary>
    /// Notification names sent by the reply handlers; listeners subscribe by these exact strings.
    /// </summary>
    public const string PVP_MODULE_INTO_VIEW = "PVP_MODULE_INTO_VIEW";
    public const string PVP_MODULE_MATCHING_CANCEL = "PVP_MODULE_MATCHING_CANCEL";
    public const string PVP_MODULE_MATCHING_SUCCESS = "PVP_MODULE_MATCHING_SUCCESS";
    public const string PVP_MODULE_CREATE_ROOM_SUCCESS = "PVP_MODULE_CREATE_ROOM_SUCCESS";
    public const string PVP_EXPRESSION = "PVP_EXPRESSION";

	// update优化
	public bool RegistedUpdate { set; get; }
	public void OnUpdate(float deltaTime)
	{
		
	}

    public int mRandIndex = 0;
	public int mCups = 0;
    public int mTodayHonor = 0;
    /// <summary>
    /// The last match-success reply, kept so later code can read it; each new match success
    /// overwrites it.
    /// </summary>
    public Res_CS_MatchingSuccess matchingInfo;
    public int mTodayWinTime = 0;
    // Ladder (tianti) challenge: ranks and name kept from the mirror panel for the result panels.
    public int mTiantiMyRankCache;
    public int mTiantiEnmeyRankCache;
    public string mTiantiEnemyNameCache;

    /*
     * @brief 初始化函数
     */
    public PVPModule()
    {
        this.AutoRegisterToModuleManager = true;
    }

    /*
     * @brief Load
     */
    protected override void OnLoad()
    {
        // Each reply type registered below is unregistered by its protoID in OnRelease, so a new
        // handler needs a matching UnRegister line there too.
        base.OnLoad();
        
        //进入PVP界面
        CommandManager.Register<Res_CS_IntoPVPViewCMD>(this.IntoPVPViewHandler);

        //匹配对手
        CommandManager.Register<Res_CS_MatchingCMD>(this.MatchingResultHandler);

        //取消匹配
        CommandManager.Register<Res_CS_MatchingCancelCMD>(this.MatchingCancelResultHandler);

        //已匹配到对手
        CommandManager.Register<Res_CS_MatchingSuccessCMD>(this.MatchingSuccessHandler);

        //创建PVP房间
        CommandManager.Register<Res_CS_CreatePVPRoomCMD>(this.CerateRoomHandler);

        //关闭PVP房间
        CommandManager.Register<Res_CS_ClosePVPRoomCMD>(this.CloseRoomHandler);

        //加入PVP房间
        CommandManager.Register<Res_CS_JoinPVPRoomCMD>(this.JoinRoomHandler);

        //表情释放
        CommandManager.Register<Res_CS_PVPExpressionCMD>(this.PVPExpressionHandler);
    }

    /*
     * @breif OnUnload
     */
    protected override void OnRelease()
    {
        base.OnRelease();

        // Mirrors the eight registrations in OnLoad, removing each by the reply type's protoID
        // rather than by handler.
        CommandManager.UnRegister(Res_CS_IntoPVPViewCMD.protoID);
        CommandManager.UnRegister(Res_CS_MatchingCMD.protoID);
        CommandManager.UnRegister(Res_CS_MatchingCancelCMD.protoID);
        CommandManager.UnRegister(Res_CS_MatchingSuccessCMD.protoID);
        CommandManager.UnRegister(Res_CS_CreatePVPRoomCMD.protoID);
        CommandManager.UnRegister(Res_CS_ClosePVPRoomCMD.protoID);
        CommandManager.UnRegister(Res_CS_JoinPVPRoomCMD.protoID);
        CommandManager.UnRegister(Res_CS_PVPExpressionCMD.protoID);
    }

    private void IntoPVPViewHandler(Command cmd)
    {
        // Rank, cups and today's win count go into the public fields before the notification, so a
        // listener of PVP_MODULE_INTO_VIEW can read either the fields or the passed reply.
        Res_CS_IntoPVPView  obj = cmd.data as Res_CS_IntoPVPView;
        mRandIndex = obj.RankId;
        mCups = obj.Fraction;
        mTodayWinTime = obj.TodayEvenWinner;

        MessageController.Instance.SendNotification(PVP_MODULE_INTO_VIEW, this, obj);
    }

    private void MatchingResultHandler(Command cmd)
    {
        //do nothing
    }

    private void MatchingCancelResultHandler(Command cmd)
    {
        // Sends no payload; listeners only learn that the cancel reply arrived.
        MessageController.Instance.SendNotification(PVP_MODULE_MATCHING_CANCEL, this);
    }
    
    private void MatchingSuccessHandler(Command cmd)
    {
        Res_CS_MatchingSuccess obj = cmd.data as Res_CS_MatchingSuccess;
        // Stored before notifying, so listeners of PVP_MODULE_MATCHING_SUCCESS can read
        // matchingInfo as well as the payload.
        matchingInfo = obj;
        MessageController.Instance.SendNotification(PVP_MODULE_MATCHING_SUCCESS, this, obj);
    }

    private void CerateRoomHandler(Command cmd)
    {
        // Closes the connecting UI that CreateRoom opened, then forwards the reply to listeners.
        UIManager.CloseConnectingUI();
        Res_CS_CreatePVPRoom obj = cmd.data as Res_CS_CreatePVPRoom;
        MessageController.Instance.SendNotification(PVP_MODULE_CREATE_ROOM_SUCCESS, this, obj);
    }

    private void CloseRoomHandler(Command cmd)
    {
    }

    private void JoinRoomHandler(Command cmd)
    {
        // Only closes the connecting UI opened by JoinRoom; the reply itself isn't read or
        // forwarded.
        UIManager.CloseConnectingUI();
    }

    private void PVPExpressionHandler(Command cmd)
    {
        Res_CS_PVPExpression obj = cmd.data as Res_CS_PVPExpression;
        // Unlike the other notifications, the sender argument is the literal true. The payload is
        // an object array with IsSelf at index 0 and the expression Pid at index 1, so listeners
        // must unpack it by position.
        MessageController.Instance.SendNotification(PVP_EXPRESSION, true, new object[] { obj.IsSelf, obj.Pid });
    }

    /// <summary>
    /// Today's boxes are claimed only from the ranked page no code opens: none is known.
    /// </summary>
    public TodayPVPBox GetCurPvpBoxInfo()
    {
        return null;
    }

    /// <summary>
    /// How many of today's boxes are taken (none, as above).
    /// </summary>
    public int BoxCount()
    {
        return 0;
    }

    /**
     * @brief 进入PVP界面
     */
    public void IntoPVPHall()
    {
        // The reply comes back through IntoPVPViewHandler, which caches rank, cups and wins.
        Req_CS_IntoPVPViewCMD req = new Req_CS_IntoPVPViewCMD();
        req.Send();
    }

    /**
     * @brief 开始匹配流程1(return true 组队匹配，return false 单人匹配）
     */
    public bool StartMatchingStep1()
    {
        // Returns true unconditionally, so a caller that branches on it always takes the true
        // path.
        return true;
    }

    /**
     * @brief 开始匹配流程2(进入匹配队列）
     */ 
    public void StartMatchingStep2()
    {
        // Only the request is sent here. MatchingResultHandler ignores the direct reply, and the
        // outcome arrives through MatchingSuccessHandler or MatchingCancelResultHandler.
        Req_CS_MatchingCMD req = new Req_CS_MatchingCMD();
        req.Send();
    }

    /**
     * @brief 取消库匹配
     */
    public void MatchingCancel()
    {
        Req_CS_MatchingCancelCMD req = new Req_CS_MatchingCancelCMD();
        req.Send();
    }

    /**
     * @brief PVP准备开始
     */
    public void PVPReadyToStart()
    {
        // The battle module's PVP cache is created before the into-battle request goes out.
        ModuleManager.Instance.GetModule<BattleModule>().PVP_Cache_Create();

        Req_CS_NotifyIntoBattleCMD req = new Req_CS_NotifyIntoBattleCMD();
        req.Send();
    }

    /**
     * @brief 创建房间
     */
    public void CreateRoom()
    {
        Req_CS_CreatePVPRoomCMD req = new Req_CS_CreatePVPRoomCMD();
        req.Send();
        // Opened after sending; CerateRoomHandler closes it when the reply arrives.
        UIManager.OpenConnectingUI();
    }

    /**
     * @brief 关闭房间
     */
    public void CloseRoom()
    {
        // No connecting UI is shown here, and CloseRoomHandler does nothing with the reply.
        Req_CS_ClosePVPRoomCMD req = new Req_CS_ClosePVPRoomCMD();
        req.Send();
    }

    /**
     * @brief 加入房间
     */
    public void JoinRoom(int roomid)
    {
        Req_CS_JoinPVPRoomCMD req = new Req_CS_JoinPVPRoomCMD();
        (req.data as Req_CS_JoinPVPRoom).RoomNum = roomid;
        req.Send();
        // Closed again by JoinRoomHandler when the join reply arrives.
        UIManager.OpenConnectingUI();
    }

    public void SendPVPExpression(int id)
    {
        // Pid carries the expression ID. Expression replies arrive through PVPExpressionHandler.
        Req_CS_PVPExpressionCMD req = new Req_CS_PVPExpressionCMD();
        (req.data as Req_CS_PVPExpression).Pid = id;
        req.Send();
    }

    /**
     * @brief PVP首页（剩余次数、今日荣誉）
     */
    public void OpenPVPBattleHome()
    {
    }

    /**
     * @brief 领取今日胜场宝箱（宝箱以胜场数标识）
     */
    public void OpenBox(int winnerTime)
    {
    }

    /**
     * @brief 进入天梯界面
     */
    public void ReqMirrorImageBattleViewInfos()
    {
    }

    /**
     * @brief 购买天梯挑战次数
     */
    public void ReqBuyChallenge()
    {
    }

    /**
     * @brief 刷新天梯对手
     */
    public void ReqRefreshTianti()
    {
    }

    /**
     * @brief 天梯召唤阵容
     */
    public void ReqCallMonster()
    {
    }

    /**
     * @brief 保存或放弃召唤的阵容
     */
    public void ReqSaveMonster(bool isSave)
    {
    }

    /**
     * @brief 挑战或扫荡天梯排名
     */
    public void ReqChallengeSweep(int rank)
    {
    }
}

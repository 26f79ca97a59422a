using ProtoMessage;

using UnityEngine;


/**
 * @brief PVP模块类
 */
public class PVPModule : BaseObject, IUpdate
{
    public const string PVP_MODULE_INTO_VIEW = "PVP_MODULE_INTO_VIEW";
    public const string PVP_MODULE_MATCHING_CANCEL = "PVP_MODULE_MATCHING_CANCEL";
    public const string PVP_MODULE_MATCHING_SUCCESS = "PVP_MODULE_MATCHING_SUCCESS";
    public const string PVP_MODULE_CREATE_ROOM_SUCCESS = "PVP_MODULE_CREATE_ROOM_SUCCESS";
    public const string PVP_EXPRESSION = "PVP_EXPRESSION";

	// update优化
	public bool RegistedUpdate { set; get; }
	/// <summary>
	/// Registered for updates but does no per-frame work.
	/// </summary>
	public void OnUpdate(float deltaTime)
	{
		
	}

    public int mRandIndex = 0;
	public int mCups = 0;
    public int mTodayHonor = 0;
    public Res_CS_MatchingSuccess matchingInfo;
    public int mTodayWinTime = 0;
    // Today's win boxes, in the order of the win counts that open them.
    Google.Protobuf.Collections.RepeatedField<TodayPVPBox> mTodayPVPBox;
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

        //PVP首页
        CommandManager.Register<Res_CS_WholePVPViewCMD>(this.WholePVPViewHandler);

        //领取PVP宝箱
        CommandManager.Register<Res_RecvPVPBoxCMD>(this.RecvPVPBoxHandler);

        //天梯
        CommandManager.Register<Res_CS_IntoTTPVPViewCMD>(this.IntoTTPVPViewHandler);
        CommandManager.Register<Res_CS_BuyChallengeNumCMD>(this.BuyChallengeNumHandler);
        CommandManager.Register<Res_CS_RefreshTTLineupCMD>(this.RefreshTTLineupHandler);
        CommandManager.Register<Res_CS_IntoChallengeCMD>(this.IntoChallengeHandler);
    }

    /*
     * @breif OnUnload
     */
    protected override void OnRelease()
    {
        base.OnRelease();

        CommandManager.UnRegister(Res_CS_IntoPVPViewCMD.protoID);
        CommandManager.UnRegister(Res_CS_MatchingCMD.protoID);
        CommandManager.UnRegister(Res_CS_MatchingCancelCMD.protoID);
        CommandManager.UnRegister(Res_CS_MatchingSuccessCMD.protoID);
        CommandManager.UnRegister(Res_CS_CreatePVPRoomCMD.protoID);
        CommandManager.UnRegister(Res_CS_ClosePVPRoomCMD.protoID);
        CommandManager.UnRegister(Res_CS_JoinPVPRoomCMD.protoID);
        CommandManager.UnRegister(Res_CS_PVPExpressionCMD.protoID);
        CommandManager.UnRegister(Res_CS_WholePVPViewCMD.protoID);
        CommandManager.UnRegister(Res_RecvPVPBoxCMD.protoID);
        CommandManager.UnRegister(Res_CS_IntoTTPVPViewCMD.protoID);
        CommandManager.UnRegister(Res_CS_BuyChallengeNumCMD.protoID);
        CommandManager.UnRegister(Res_CS_RefreshTTLineupCMD.protoID);
        CommandManager.UnRegister(Res_CS_IntoChallengeCMD.protoID);
    }

    /// <summary>
    /// Stores rank and cup count before notifying, so listeners can read mRandIndex and mCups from
    /// the module as well as from the message.
    /// </summary>
    private void IntoPVPViewHandler(Command cmd)
    {
        Res_CS_IntoPVPView  obj = cmd.data as Res_CS_IntoPVPView;
        mRandIndex = obj.RankId;
        mCups = obj.Fraction;
        mTodayWinTime = obj.TodayEvenWinner;
        mTodayPVPBox = obj.TodayPVPBox;

        MessageController.Instance.SendNotification(PVP_MODULE_INTO_VIEW, this, obj);
    }

    /// <summary>
    /// The matching request's reply carries nothing to act on; the UI waits for the separate
    /// success or cancel commands instead.
    /// </summary>
    private void MatchingResultHandler(Command cmd)
    {
        //do nothing
    }

    private void MatchingCancelResultHandler(Command cmd)
    {
        MessageController.Instance.SendNotification(PVP_MODULE_MATCHING_CANCEL, this);
    }
    
    private void MatchingSuccessHandler(Command cmd)
    {
        Res_CS_MatchingSuccess obj = cmd.data as Res_CS_MatchingSuccess;
        matchingInfo = obj;
        MessageController.Instance.SendNotification(PVP_MODULE_MATCHING_SUCCESS, this, obj);
    }

    /// <summary>
    /// Closes the connecting overlay that CreateRoom opened, then passes the room data on to
    /// listeners.
    /// </summary>
    private void CerateRoomHandler(Command cmd)
    {
        UIManager.CloseConnectingUI();
        Res_CS_CreatePVPRoom obj = cmd.data as Res_CS_CreatePVPRoom;
        MessageController.Instance.SendNotification(PVP_MODULE_CREATE_ROOM_SUCCESS, this, obj);
    }

    private void CloseRoomHandler(Command cmd)
    {
    }

    /// <summary>
    /// Only closes the overlay that JoinRoom opened; room details arrive through other messages.
    /// </summary>
    private void JoinRoomHandler(Command cmd)
    {
        UIManager.CloseConnectingUI();
    }

    private void PVPExpressionHandler(Command cmd)
    {
        Res_CS_PVPExpression obj = cmd.data as Res_CS_PVPExpression;
        // The sender argument is true rather than this, and the payload is an array of the self
        // flag and expression id in that order; listeners must unpack it in that order.
        MessageController.Instance.SendNotification(PVP_EXPRESSION, true, new object[] { obj.IsSelf, obj.Pid });
    }

    private void WholePVPViewHandler(Command cmd)
    {
        MessageController.Instance.SendNotification("PVP_MODULE_HOME_PAGE_INIT", this, cmd.data as Res_CS_WholePVPView);
    }

    /// <summary>
    /// A claimed box is marked taken before listeners redraw from GetCurPvpBoxInfo.
    /// </summary>
    private void RecvPVPBoxHandler(Command cmd)
    {
        Res_RecvPVPBox obj = cmd.data as Res_RecvPVPBox;
        for (int i = 0; obj.Code == 0 && mTodayPVPBox != null && i < mTodayPVPBox.Count; i++)
        {
            if (mTodayPVPBox[i].WinnerTime == obj.Pid)
            {
                mTodayPVPBox[i].State = PVPBoxStateEnum.Taked;
            }
        }
        MessageController.Instance.SendNotification("PVP_BOX_OPEN", this, obj);
    }

    private void IntoTTPVPViewHandler(Command cmd)
    {
        MessageController.Instance.SendNotification("PVP_MIRRORIMAGE_INFO_UPDATE", this, cmd.data as Res_CS_IntoTTPVPView);
    }

    private void BuyChallengeNumHandler(Command cmd)
    {
        MessageController.Instance.SendNotification("PVP_BUY_CHALLENGE_RESULT", this, cmd.data as Res_CS_BuyChallengeNum);
    }

    private void RefreshTTLineupHandler(Command cmd)
    {
        MessageController.Instance.SendNotification("PVP_REFRESH_TIANTI", this, cmd.data as Res_CS_RefreshTTLineup);
    }

    private void IntoChallengeHandler(Command cmd)
    {
        MessageController.Instance.SendNotification("PVP_SWEEP_RESULT", this, cmd.data as Res_CS_IntoChallenge);
    }

    /// <summary>
    /// The first of today's boxes not yet taken; null when every box is taken (or none is known).
    /// </summary>
    public TodayPVPBox GetCurPvpBoxInfo()
    {
        for (int i = 0; mTodayPVPBox != null && i < mTodayPVPBox.Count; i++)
        {
            if (mTodayPVPBox[i].State != PVPBoxStateEnum.Taked)
            {
                return mTodayPVPBox[i];
            }
        }
        return null;
    }

    /// <summary>
    /// How many of today's boxes are taken.
    /// </summary>
    public int BoxCount()
    {
        int count = 0;
        for (int i = 0; mTodayPVPBox != null && i < mTodayPVPBox.Count; i++)
        {
            if (mTodayPVPBox[i].State == PVPBoxStateEnum.Taked)
            {
                count++;
            }
        }
        return count;
    }

    /**
     * @brief 进入PVP界面
     */
    public void IntoPVPHall()
    {
        Req_CS_IntoPVPViewCMD req = new Req_CS_IntoPVPViewCMD();
        req.Send();
    }

    /**
     * @brief 开始匹配流程1(return true 组队匹配，return false 单人匹配）
     */
    public bool StartMatchingStep1()
    {
        // Always returns true, so callers always take the team-matching branch.
        return true;
    }

    /**
     * @brief 开始匹配流程2(进入匹配队列）
     */ 
    public void StartMatchingStep2()
    {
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
        // The battle cache is created before the server is told to enter battle, so it exists when
        // the battle reply arrives.
        ModuleManager.Instance.GetModule<BattleModule>().PVP_Cache_Create();

        Req_CS_NotifyIntoBattleCMD req = new Req_CS_NotifyIntoBattleCMD();
        req.Send();
    }

    /**
     * @brief 创建房间
     */
    public void CreateRoom()
    {
        // Sends first and then shows the connecting overlay; CerateRoomHandler closes it. With no
        // reply the overlay stays open.
        Req_CS_CreatePVPRoomCMD req = new Req_CS_CreatePVPRoomCMD();
        req.Send();
        UIManager.OpenConnectingUI();
    }

    /**
     * @brief 关闭房间
     */
    public void CloseRoom()
    {
        Req_CS_ClosePVPRoomCMD req = new Req_CS_ClosePVPRoomCMD();
        req.Send();
    }

    /**
     * @brief 加入房间
     */
    public void JoinRoom(int roomid)
    {
        // Closed by JoinRoomHandler when the server replies.
        Req_CS_JoinPVPRoomCMD req = new Req_CS_JoinPVPRoomCMD();
        (req.data as Req_CS_JoinPVPRoom).RoomNum = roomid;
        req.Send();
        UIManager.OpenConnectingUI();
    }

    public void SendPVPExpression(int id)
    {
        Req_CS_PVPExpressionCMD req = new Req_CS_PVPExpressionCMD();
        (req.data as Req_CS_PVPExpression).Pid = id;
        req.Send();
    }

    /**
     * @brief PVP首页（剩余次数、今日荣誉）
     */
    public void OpenPVPBattleHome()
    {
        Req_CS_WholePVPViewCMD req = new Req_CS_WholePVPViewCMD();
        req.Send();
    }

    /**
     * @brief 领取今日胜场宝箱（宝箱以胜场数标识）
     */
    public void OpenBox(int winnerTime)
    {
        Req_RecvPVPBoxCMD req = new Req_RecvPVPBoxCMD();
        (req.data as Req_RecvPVPBox).Pid = winnerTime;
        req.Send();
    }

    /**
     * @brief 进入天梯界面
     */
    public void ReqMirrorImageBattleViewInfos()
    {
        Req_CS_IntoTTPVPViewCMD req = new Req_CS_IntoTTPVPViewCMD();
        req.Send();
    }

    /**
     * @brief 购买天梯挑战次数
     */
    public void ReqBuyChallenge()
    {
        Req_CS_BuyChallengeNumCMD req = new Req_CS_BuyChallengeNumCMD();
        req.Send();
    }

    /**
     * @brief 刷新天梯对手
     */
    public void ReqRefreshTianti()
    {
        Req_CS_RefreshTTLineupCMD req = new Req_CS_RefreshTTLineupCMD();
        req.Send();
    }

    /**
     * @brief 天梯召唤阵容
     */
    public void ReqCallMonster()
    {
        Req_CS_CallMonsterCMD req = new Req_CS_CallMonsterCMD();
        req.Send();
    }

    /**
     * @brief 保存或放弃召唤的阵容
     */
    public void ReqSaveMonster(bool isSave)
    {
        Req_CS_SaveLineupCMD req = new Req_CS_SaveLineupCMD();
        (req.data as Req_CS_SaveLineup).IsSave = isSave;
        req.Send();
    }

    /**
     * @brief 挑战或扫荡天梯排名
     */
    public void ReqChallengeSweep(int rank)
    {
        Req_CS_IntoChallengeCMD req = new Req_CS_IntoChallengeCMD();
        (req.data as Req_CS_IntoChallenge).Rank = rank;
        req.Send();
    }
}

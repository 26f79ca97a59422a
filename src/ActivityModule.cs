/*
 * Keeps the client's copy of the server's activity state and sends activity requests. The state
 * covers open activities, the first-pay flag, cyclic gift packs, month cards, daily sign-in and
 * seven-day targets. OnLoad registers one handler per response command. The handlers store the
 * response objects in fields or properties and broadcast string notifications that the UI listens
 * for. The sign-in and seven-day claim handlers show rewards through ItemModule, then mark the
 * matching cached entry as Isget, so later checks move on without a new view request. A
 * "REQ_REDPOINT" notification runs CheckRed and CheckSevenTargetRed, which push their results to
 * RedPointModule.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtoMessage;
using Google.Protobuf.Collections;

public class ActivityModule : BaseObject {
	/// <summary>
	/// Replaced wholesale by each open-activity response. It is set to null when the module is
	/// released.
	/// </summary>
	RepeatedField<YYActivity> activityList = new RepeatedField<YYActivity> ();
	bool isFirstPay;
	Dictionary<int,List<DayTaskInfo>> sevenTargetDic =new Dictionary<int, List<DayTaskInfo>>();
	/// <summary>
	/// Holds the last raw seven-day response. Its TaskInfo entries are the same objects that
	/// sevenTargetDic groups by day, so a state change made through the dictionary is also seen
	/// when CheckSevenTargetRed scans this field.
	/// </summary>
	Res_7DaysInfo sevenTargetInfo = new Res_7DaysInfo();
    /// <summary>
    /// These flags are read only by CheckRed. Because they start true, the daily-activity red point
    /// shows until they are set false.
    /// </summary>
    public bool DayGiftRed = true;
    public bool WeekGithRed = true;
    public bool MonthGiftRed = true;
    public bool SmallMonthCardRed = true;
    public bool BigMonthCardRed = true;
	public ActivityModule()
	{
		AutoRegisterToModuleManager = true;
	}

	#region property
	public RepeatedField<YYActivity> ActivityList {
		get {
			return activityList;
		}
	}
	public bool IsFirstPay {
		get {
			return isFirstPay;
		}
	}

	/// <summary>
	/// Assigned straight from the command payload without a type check, so it is null if the
	/// payload is not a Res_CycPackView.
	/// </summary>
	public Res_CycPackView GiftData {
		get;
		private set;
	}

	public int BigMonthCardId {
		get;
		private set;
	}

	public int SmallMonthCardId {
		get;
		private set;
	}

	public Res_SignView SignViewData {
		get;
		private set;
	}

	public Res_MonthCardInfo MonthCardInfo {
		get;
		private set;
	}

	public Dictionary<int,List<DayTaskInfo>> SevenTargetDic {
		get {
			return sevenTargetDic;
		}
	}

	/// <summary>
	/// Copied from Res.Day on every seven-day info response.
	/// </summary>
	public int SeventTargetCurDay {
		get;
		private set;
	}

	#endregion

	#region override
	protected override void OnLoad ()
	{
		base.OnLoad ();

		// Each response command type is routed to one private handler below. Requests sent through
		// the Req methods get their answers here.
		CommandManager.Register<Res_OpenActivityListCmd> (resOpenActivityList);
		CommandManager.Register<Res_OnlinePackInfoCmd> (resOnlinePackInfo);
		CommandManager.Register<Res_RecvOnlinePackCmd> (resRecvOnlinePack);
		CommandManager.Register<Res_FirstPayPackCmd> (resFirstPayPack);

		CommandManager.Register<Res_SynchroFirstPayCmd> (resSynchroFirstPay);
		CommandManager.Register<Res_CycPackViewCmd> (resCycPackView);
		CommandManager.Register<Res_BuyCycPackCmd> (resBuyCycPack);
		CommandManager.Register<Res_MonthCardConfigCmd> (resMonthCardConfig);
		CommandManager.Register<Res_BuyMonthCardCmd> (resBuyMonthCard);

		CommandManager.Register<Res_SignViewCmd> (resSignView);
		CommandManager.Register<Res_RecvSignProfitCmd> (resRecvSignProfit);

		CommandManager.Register<Res_MonthCardInfoCmd> (resMonthCardInfo);

		CommandManager.Register<Res_7DaysInfoCmd> (res7DaysInfo);
		CommandManager.Register<Res_Recv7DayProfitCmd> (resRecv7DayProfit);

        // Red-point refreshes are driven by this broadcast rather than by each response handler.
        MessageController.Instance.AddNotification("REQ_REDPOINT", isRedPoint);
	}

	protected override void OnRelease ()
	{
		base.OnRelease ();

		// The collections are emptied and dropped on release, so members that read them must not
		// run after OnRelease.
		if (activityList != null) {
			activityList.Clear ();
			activityList = null;
		}
		if (sevenTargetDic != null) {
			sevenTargetDic.Clear ();
			sevenTargetDic = null;
		}
	}
	#endregion

	#region
	//活动是否开启
	public bool CheckActivityIsOpen(ActivityEnum activity)
	{
		// An activity counts as open when any entry in the server list has a Pid equal to the enum
		// value.
		bool isOpen = false;
		for (int i = 0, max = activityList.Count; i < max; i++) {
			if (activityList[i].Pid == (int)activity) {
				isOpen = true;
				break;
			}
		}
		return isOpen;
	}
	//获取活动UI数据
	public List<YYActivityPrototype> GetActivityUIData()
	{
		List<YYActivityPrototype> uiList = new List<YYActivityPrototype>();
		for (int i = 0, max=activityList.Count; i < max; i++) {
			// The result keeps the server list's order. Only prototypes whose mOpenUI is 1 are
			// added, so activities without their own page are left out.
			YYActivityPrototype dataObj = PrototypeManager.GetInstance().GetPrototype<YYActivityPrototype>(activityList[i].Pid,true);
			if (dataObj.mOpenUI == 1) {//界面类型
				uiList.Add (dataObj);
			}
		}

		return uiList;
	}

	public YYActivity GetActivityData(int id)
	{
		// When no entry matches, the caller gets a freshly constructed YYActivity with default
		// fields instead of null. When several match, the first one wins.
		YYActivity _data = new YYActivity ();
		for (int i = 0, max = activityList.Count; i < max; i++) {
			if (activityList [i].Pid == id) {
				_data = activityList [i];
				break;
			}
		}
		return _data;
	}
	//获取可领取的签到奖励Id
	int getSignRewardId()
	{
		// Returns the Pid of the first Unget entry in SignInfo order, or 0 when every entry is
		// claimed. SignViewData must already have been set by resSignView.
		int rewardId = 0;
		for (int i = 0, max = SignViewData.SignInfo.Count; i < max; i++) {
			if (SignViewData.SignInfo [i].SignState == PackStateEnum.Unget) {
				rewardId = SignViewData.SignInfo[i].Pid;
				break;
			}
		}
		return rewardId;
	}
	//判断是否可以领取签到奖励
	public bool CheckIsSingReward()
	{
		// Uses the same scan as getSignRewardId, so this is true exactly when that method finds an
		// entry.
		bool b = false;
		for (int i = 0, max = SignViewData.SignInfo.Count; i < max; i++) {
			if (SignViewData.SignInfo [i].SignState == PackStateEnum.Unget) {
				b = true;
				break;
			}
		}
		return b;
	}
	#endregion

	#region net
	//请求在线礼包信息
	public void ReqOnlinePackInfo()
	{
		Req_OnlinePackInfoCmd cmd = new Req_OnlinePackInfoCmd ();
		cmd.Send ();
	}
	//领取在线礼包
	public void ReqRecvOnlinePack()
	{
		Req_RecvOnlinePackCmd cmd = new Req_RecvOnlinePackCmd ();
		cmd.Send ();
	}
	//领取首充礼包
	public void ReqFirstPayPack()
	{
		Req_FirstPayPackCmd cmd = new Req_FirstPayPackCmd ();
		cmd.Send ();
	}
	//请求购买礼包
	public void ReqBuyCycPack(CycPackTypeEnum type, int id)
	{
		Req_BuyCycPackCmd cmd = new Req_BuyCycPackCmd ();
		(cmd.data as Req_BuyCycPack).CycPackTypeEnum = type;
		(cmd.data as Req_BuyCycPack).PackId = id;
		cmd.Send ();
	}

	//请求购买月卡
	public void ReqBuyMonthCard(MonthCardTypeEnum cardType)
	{
		Req_BuyMonthCardCmd cmd = new Req_BuyMonthCardCmd ();
		(cmd.data as Req_BuyMonthCard).CardType = cardType;
		cmd.Send ();
	}
	//请求签到界面信息
	public void ReqSingView()
	{
		Req_SignViewCmd cmd = new Req_SignViewCmd ();
		cmd.Send ();
	}
	//请求领取签到奖励
	public void ReqRecvSingProfit()
	{
		// The Pid sent is chosen on the client from the cached sign view: the first Unget entry,
		// or 0 if there is none.
		Req_RecvSignProfitCmd cmd = new Req_RecvSignProfitCmd ();
		(cmd.data as Req_RecvSignProfit).Pid = getSignRewardId ();
		cmd.Send ();
	}
	//请求7日目标信息
	public void Req7DaysInfo()
	{
		Req_7DaysInfoCmd cmd = new Req_7DaysInfoCmd ();
		cmd.Send ();
	}
	//领取七日目标奖励
	public void ReqRecv7DayProfit(int pid)
	{
		Req_Recv7DayProfitCmd cmd = new Req_Recv7DayProfitCmd ();
		(cmd.data as Req_Recv7DayProfit).Pid = pid;
		cmd.Send ();
	}
	#endregion

	#region Res private
	void resOpenActivityList(Command cmd)
	{
		Res_OpenActivityList Res = cmd.data as Res_OpenActivityList;
		if (Res != null) {
			// The reference is swapped rather than copied into, so callers still holding the old
			// ActivityList keep the old collection.
			activityList = Res.YyActivity;
			MessageController.Instance.SendNotification ("ACTIVITY_INFO_CHANGE", this);
		}
	}

	void resOnlinePackInfo(Command cmd)
	{
		Res_OnlinePackInfo Res = cmd.data as Res_OnlinePackInfo;
		if (Res != null) {
			// Code 0 means success. Any other code is dropped without a notification.
			if (Res.Code == 0) {
				MessageController.Instance.SendNotification ("ACTIVITY_ONLINE_PACK_INFO", this, Res);
			}
		}
	}

	void resRecvOnlinePack(Command cmd)
	{
		Res_RecvOnlinePack Res = cmd.data as Res_RecvOnlinePack;
		if (Res != null) {
			if (Res.Code == 0) {
				MessageController.Instance.SendNotification ("ACTIVITY_ONLINE_GET_INFO", this, Res);
			}
		}
	}

	void resFirstPayPack(Command cmd)
	{
		Res_FirstPayPack Res = cmd.data as Res_FirstPayPack;
		if (Res != null) {
			if (Res.Code == 0) {
				//飘窗提示
				ModuleManager.Instance.GetModule<ItemModule> ().ShowItemAcquiredUI (Res.GoodItems);
				MessageController.Instance.SendNotification ("ACTIVITY_FIRST_PAY_GET", this);
			}
		}
	}

	void resSynchroFirstPay(Command cmd)
	{
		// The payload is ignored, and nothing in this module ever sets the flag back to false.
		isFirstPay = true;
	}

	void resCycPackView(Command cmd)
	{
		Res_CycPackView Res = cmd.data as Res_CycPackView;
		GiftData = Res;

	}

	void resBuyCycPack(Command cmd)
	{
		Res_BuyCycPack Res = cmd.data as Res_BuyCycPack;
		// The purchase result is forwarded only on success. The UI receives the whole response.
		if (Res.Code == 0) {
			MessageController.Instance.SendNotification ("ACTIVITY_BUY_PACK_RESULT", this, Res);
		}
	}

	void resMonthCardConfig(Command cmd)
	{
		Res_MonthCardConfig Res = cmd.data as Res_MonthCardConfig;
		// Only the card ids are kept from the config response.
		BigMonthCardId = Res.BigCardId;
		SmallMonthCardId = Res.SmallCardId;

	}

	void resMonthCardInfo(Command cmd)
	{
		Res_MonthCardInfo Res = cmd.data as Res_MonthCardInfo;
		if (Res != null) {
			MonthCardInfo = Res;
		}
	}

	void resBuyMonthCard(Command cmd)
	{
		Res_BuyMonthCard Res = cmd.data as Res_BuyMonthCard;
		// The tooltip and notification fire for any non-null response, whatever its content.
		if (Res != null) {
			//飘窗提示
			TooltipManager.GetInstance ().ShowTooltip (EPromptType.Single, string.Empty, Utilities.GetLanguage("general_028"));
			//通知界面
			MessageController.Instance.SendNotification ("ACTIVITY_GET_MONTH_CARD", this);
		}
	}

	void resSignView(Command cmd)
	{
		Res_SignView Res = cmd.data as Res_SignView;
		if (Res != null) {
			SignViewData = Res;
            MessageController.Instance.SendNotification("ACTIVITY_SIGN_INFO", this);
		}
	}

	void resRecvSignProfit(Command cmd)
	{
		Res_RecvSignProfit Res = cmd.data as Res_RecvSignProfit;
		if (Res != null) {
			if (Res.Code == 0) {
				// The single granted item is wrapped in a one-element list so that the shared
				// acquired-items page can be reused.
				RepeatedField<GoodsItem> goodsList = new RepeatedField<GoodsItem> ();
				goodsList.Add (new GoodsItem(){ TemplateID = Res.ItemId, Amount = Res.Num });
				ModuleManager.Instance.GetModule<ItemModule> ().ShowItemAcquiredUI (goodsList);

				// The cached entry is marked Isget locally, so the next getSignRewardId call picks
				// the following Unget day. For example, with states [Isget, Unget, Unget],
				// claiming the second entry makes the next request send the third entry's Pid.
				for (int i = 0, max = SignViewData.SignInfo.Count; i < max; i++) {
					if (SignViewData.SignInfo [i].Pid == Res.Pid) {
						SignViewData.SignInfo [i].SignState = PackStateEnum.Isget;
						break;
					}
				}

				MessageController.Instance.SendNotification ("ACTIVITY_GET_REWARD", this, Res);
			}
		}
	}

	void res7DaysInfo(Command cmd) 
	{
		Res_7DaysInfo Res = cmd.data as Res_7DaysInfo;
        if (Res != null)
        {
            // The grouping is rebuilt from scratch on each response. For example, TaskInfo days
            // [1, 1, 2] become {1: [a, b], 2: [c]}, with the server order kept inside each day.
            sevenTargetDic.Clear();
            sevenTargetInfo = Res;
            SeventTargetCurDay = Res.Day;

            //字典存储方式为天数
            for (int i = 0, max = Res.TaskInfo.Count; i < max; i++)
            {
                int day = Res.TaskInfo[i].Day;
                if (!sevenTargetDic.ContainsKey(day))
                {
                    List<DayTaskInfo> _list = new List<DayTaskInfo>();
                    _list.Add(Res.TaskInfo[i]);
                    sevenTargetDic.Add(day, _list);
                }
                else
                {
                    sevenTargetDic[day].Add(Res.TaskInfo[i]);
                }
            }

            MessageController.Instance.SendNotification("ACTIVITY_SEVEN_TARGET_INFO", this);
        }
	}

	void resRecv7DayProfit(Command cmd)
	{
		Res_Recv7DayProfit Res = cmd.data as Res_Recv7DayProfit;
		if (Res != null) {
			if (Res.Code == 0) {
				// The reward lists are paired by index: mReward[i] is the template id and mNum[i]
				// is its amount. mNum must therefore be at least as long as mReward.
				DaysTaskPrototype prototype = PrototypeManager.GetInstance ().GetPrototype<DaysTaskPrototype> (Res.Pid,true);
				RepeatedField<GoodsItem> goodsList = new RepeatedField<GoodsItem> ();
				for (int i = 0, max1 = prototype.mReward.Count; i < max1; i++) {
					GoodsItem goods = new GoodsItem ();
					goods.TemplateID = prototype.mReward [i];
					goods.Amount = prototype.mNum [i];
					goodsList.Add (goods);
				}
				ModuleManager.Instance.GetModule<ItemModule> ().ShowItemAcquiredUI (goodsList);

				// The day key comes from the prototype's mOpenDay, so that day must already be
				// present in sevenTargetDic. A missing key throws KeyNotFoundException.
				for (int i = 0, max = sevenTargetDic[prototype.mOpenDay].Count; i < max; i++) {
					if (sevenTargetDic[prototype.mOpenDay][i].Pid == prototype.mPid) {
						sevenTargetDic [prototype.mOpenDay] [i].State = PackStateEnum.Isget;
						break;
					}
				}

				MessageController.Instance.SendNotification ("ACTIVITY_GET_SEVEN_TARGET", this, Res);
			}
		}
	}

    void isRedPoint(Notification handler)
    {
        CheckRed();
        CheckSevenTargetRed();
    }

    public void CheckRed()
    {
        // Because || short-circuits, CheckIsSingReward, and therefore SignViewData, is only read
        // when all five flags are false.
        bool showRed = DayGiftRed || WeekGithRed || MonthGiftRed || SmallMonthCardRed || BigMonthCardRed|| CheckIsSingReward();

        RedPointModule redModule = ModuleManager.Instance.GetModule<RedPointModule>();
        redModule.SendIsShowRedPoint(EnumRedPointID.DailyActivity, showRed);
    }

    public void CheckSevenTargetRed()
    {
        bool showRed = false;
        // The scan runs over sevenTargetInfo rather than the dictionary. Before the first response
        // it is an empty Res_7DaysInfo, so the result is false.
        if (sevenTargetDic != null)
        {
            for (int i = 0; i < sevenTargetInfo.TaskInfo.Count; i++)
            {
                if (sevenTargetInfo.TaskInfo[i].State == PackStateEnum.Unget)
                {
                    showRed = true;
                    break;
                }
            }
        }

        RedPointModule redModule = ModuleManager.Instance.GetModule<RedPointModule>();
        redModule.SendIsShowRedPoint(EnumRedPointID.SevenTarget, showRed);
    }
	#endregion
}

/// <summary>
/// Protocol keys. Socket keys are the UInt16 ids written in every packet header; a request and its
/// reply share one key. Ids are grouped by feature in hundreds from 3200 up; 8001-8999 holds the
/// battle and scene-fight messages only (CommandManager logs that range as battle traffic).
/// HTTP keys are the paths that HttpUtil appends to the base address of their server, before the
/// query string.
/// </summary>
public static class ProtocolKey
{
	#region HTTP
	//平台服
	public const string PLATFORM_VISITOR_LOGIN = "api/platform/visitorLogin";
	/// <summary>
	/// Each HTTP key is a relative path with no leading slash and no query string, so it only forms
	/// a full address once appended to a server's base address; the keys from here to the
	/// visitor-bind and mail keys share the api/platform prefix.
	/// </summary>
	public const string PLATFORM_ACCOUNT_LOGIN = "api/platform/accountLogin";
	public const string REGISTER_ANNCOUNCEMENT = "api/platform/register";
	public const string PLATFORM_VISITOR_BIND = "api/platform/visitorBind";
	public const string PLATFORM_MAIL_SEND_CODE = "api/platform/mailSendCode";
	public const string PLATFORM_CODE_CHECK = "api/platform/codeCheck";
	public const string PLATFORM_CHANGE_MAIL = "api/platform/changeMail";
	/// <summary>
	/// The log and notice paths sit under the platform-server heading but use the api/log and
	/// api/notice prefixes, not the api/platform prefix of the keys above them.
	/// </summary>
	public const string PLATFORM_LOG = "api/log/point";
	public const string PLATFORM_NOTICE = "api/notice/content";
	//服务器列表
	public const string REQ_SERVER_LIST = "api/server/list";
	//登录服
	public const string REQ_ROLE_SERVER_LIST = "api/login/roleList";
	/// <summary>
	/// Both login-server paths share the api/login prefix, which sets them apart from the
	/// api/platform and api/server paths above.
	/// </summary>
	public const string ACCOUNT_LOGIN = "api/login/account";
	#endregion

	#region 登录 3200
	/// <summary>
	/// Socket keys are C# const ints, so each value is inlined wherever it is used and a change
	/// only takes effect in code rebuilt against it; every value must also still match the id the
	/// server uses and stay within 0 to 65535 to fit the UInt16 header field, so 8112 fits and
	/// 70000 would not.
	/// </summary>
	public const int LOGIN_CONNECT_SUCCESS_CS = 3201;
	public const int HEART_BEAT_CS = 3202;
	public const int GET_ACCOUNT_INFO_REQ = 3203;
	public const int LOGIN_CS = 3204;
	public const int CREATE_ROLE_CS = 3205;
	public const int CREATE_ROLE_NAME = 3206;
	public const int LOGIN_COMPLETE_CS = 3207;
	public const int RELOGIN_FROM_OTHER_USER = 3208;
	public const int RECONNECT_CS = 3209;
	#endregion

	#region 玩家 3300
	public const int PLAYER_DATA_SYNC = 3301;
	public const int SYNCHRO_GUIDEID = 3302;
	public const int VIEW_PLAYER_QUICK_INTERFACE = 3303;
	public const int CHANGE_PLAYER_HEAD = 3304;
	public const int GIFTCODE_EXCHANGE = 3305;
	public const int BIND_SDK_USER = 3306;
	#endregion

	#region 卡片、装备 3400
	/// <summary>
	/// Each group starts at its hundred plus one, here 3401, and counts up by one, so the next card
	/// or equipment key would be 3412.
	/// </summary>
	public const int CARD_UPGRADE = 3401;
	public const int CARD_RISING_STAR = 3402;
	public const int CARD_BREACH = 3403;
	public const int CARD_RECRUIT = 3404;
	public const int CARD_DECOMPOSE = 3405;
	public const int CARD_EQUIPPED = 3406;
	public const int CARD_LOCKED = 3407;
	public const int BUY_CARD_BAG = 3408;
	public const int REQ_ARTIFACT = 3409;
	public const int REQ_ENCHANT_EQUIPMENT = 3410;
	public const int REQ_SYNTHESIS_EQUIPMENT = 3411;
	#endregion

	#region 阵型、背包 3500
	public const int CHANGE_FORMATION = 3501;
	public const int ITEM_USE = 3502;
	#endregion

	#region 商店 3600
	public const int SHOP_OPEN = 3601;
	public const int SHOP_BUY = 3602;
	public const int SHOP_CALL_HERO = 3603;
	public const int SHOP_REPLACE_HERO = 3604;
	#endregion

	#region 充值 3700
	public const int CHARGE = 3701;
	public const int CHARGE_BUY_RESULT = 3702;
	public const int CHARGE_INFO = 3703;
	#endregion

	#region 活动 3800
	/// <summary>
	/// Activity ids are not consecutive: 3803, 3805, 3807, 3808 and 3812 to 3815 have no key in
	/// this class, so those numbers are free here, but reusing one must still agree with the
	/// server.
	/// </summary>
	public const int RES_ALL_YY_ACTIVITY = 3801;
	public const int RECV_FIRST_PAY_PACK = 3802;
	public const int BUY_CYCPACK = 3804;
	public const int BUY_MONTH_CARD = 3806;
	public const int FAIL_PACKAGE = 3809;
	public const int ONLINE_PACK_INFO = 3810;
	public const int RECV_ONLINE_PACK = 3811;
	public const int SPOT_GOLD_VIEW = 3816;
	public const int SPOT_GOLD = 3817;
	public const int BUY_RESOURCE = 3818;
	#endregion

	#region 任务、成就 3900
	public const int TASK_VIEW = 3901;
	public const int TASK_FINISH = 3902;
	public const int TASK_FINISH_NOTICE = 3903;
	public const int ACHIEVE_LIST = 3904;
	public const int ACHIEVE_GET_REWARD = 3905;
	#endregion

	#region 邮件 4000
	public const int MAIL_MAILLIST = 4001;
	public const int MAIL_READ_MAIL = 4002;
	public const int MAIL_GET_GOODS = 4003;
	public const int MAIL_DELETE_MAIL = 4004;
	public const int MAIL_NEW_MAIL_CS = 4005;
	#endregion

	#region 好友 4100
	public const int FRIEND_SHOW_INFO = 4101;
	public const int FRIEND_RECOMMEND = 4102;
	public const int FRIEND_SEARCH = 4103;
	public const int FRIEND_ADD = 4104;
	public const int FRIEND_ADD_REPLY = 4105;
	public const int FRIEND_APPLY_LIST = 4106;
	public const int FRIEND_DELETE = 4107;
	public const int FRIEND_ALL_OPERATION = 4108;
	public const int FRIEND_HEART_INFO = 4109;
	public const int FRIEND_LOOK_NOT_ONLINE_CHAT = 4110;
	#endregion

	#region 聊天 4200
	public const int CHAT_SEND_MESSAGE = 4201;
	public const int CHAT_NOT_ONLINE_MESSAGE = 4202;
	#endregion

	#region 排行榜 4300
	public const int RANK_LIST = 4301;
	#endregion

	#region 公会 4400
	/// <summary>
	/// These faction keys carry REQ_CS in their names up to 4407, and the last two, 4408 and 4409,
	/// carry RES_SC.
	/// </summary>
	public const int FACTION_REQ_CS_CREATEFACTION = 4401;
	public const int FACTION_REQ_CS_FACTIONAPPLY = 4402;
	public const int FACTION_REQ_CS_FACTIONAPPLYORMEMBERLIST = 4403;
	public const int FACTION_REQ_CS_FACTIONMANAGE = 4404;
	public const int FACTION_REQ_CS_FACTIONPROMOTE = 4405;
	public const int FACTION_REQ_CS_FACTIONCONTRIBUTION = 4406;
	public const int FACTION_REQ_CS_FACTIONRANKINFO = 4407;
	public const int FACTION_RES_SC_FACTIONUPDATE = 4408;
	public const int FACTION_RES_SC_FACTIONBOSSUPDATE = 4409;
	#endregion

	#region 主线副本、挂机 4500
	public const int CHAPTER_INFO = 4501;
	public const int ON_HOOK = 4502;
	public const int SETTLE_HOOK_PROFIT = 4503;
	public const int SYNCHRO_HOOK_PROFIT = 4504;
	public const int RESET_CHAPTER = 4505;
	public const int REQ_CHAPTER_SPEED = 4506;
	#endregion

	#region 日常副本 4600
	public const int INTO_DAILY_VIEW = 4601;
	public const int BUY_DAILY_NUM = 4602;
	#endregion

	#region 爬塔 4700
	/// <summary>
	/// Tower keys alternate REQ_ and RES_ prefixes, yet because a request and its reply share one
	/// key, each id still names a single message pair.
	/// </summary>
	public const int REQ_OPENTOWER = 4701;
	public const int RES_TOWERDATA = 4702;
	public const int REQ_ENTERTOWER = 4703;
	public const int RES_FIGHTINGINFO = 4704;
	public const int REQ_SWEEPTOWER = 4705;
	#endregion

	#region 迷宫 4800
	public const int MAZE_VIEW = 4801;
	public const int MAZE_REFRESH_VIEW = 4802;
	#endregion

	#region PVP大厅 4900
	public const int PVP_INTO_VIEW = 4901;
	public const int PVP_MATCHING = 4902;
	public const int PVP_MATCHING_CANCEL = 4903;
	public const int PVP_MATCHING_SUCCESS = 4904;
	public const int PVP_CREATE_ROOM = 4905;
	public const int PVP_CLOSE_ROOM = 4906;
	public const int PVP_JOIN_ROOM = 4907;
	public const int PVP_WHOLE_VIEW = 4908;
	public const int PVP_RECV_BOX = 4909;
	#endregion

	#region 天梯 5000
	/// <summary>
	/// The ladder group starts at 5001, the highest feature group below the battle range, so no key
	/// in this class uses an id from 5100 to 8000.
	/// </summary>
	public const int TIANTI_INTO_VIEW = 5001;
	public const int TIANTI_BUY_CHALLENGE_NUM = 5002;
	public const int TIANTI_REFRESH_LINEUP = 5003;
	public const int TIANTI_CALL_MONSTER = 5004;
	public const int TIANTI_SAVE_LINEUP = 5005;
	public const int TIANTI_INTO_CHALLENGE = 5006;
	#endregion

	#region 战斗 8001-8999
	//进入战斗场景
	public const int BATTLE_INTO = 8001;
	/// <summary>
	/// Scene-entry keys run from 8002 to 8007 inside the 8001-8999 range, so they count as battle
	/// traffic even though their names speak of dungeons, daily content, towers and PVP.
	/// </summary>
	public const int SCENE_ENTER_LOCAL_DUNGEON = 8002;
	public const int SCENE_LOCAL_DUNGEON_SETTLEMENT = 8003;
	public const int SCENE_EXIT_LOCAL_DUNGEON = 8004;
	public const int INTO_DAILY_BATTLE = 8005;
	public const int REQ_BEGINTOWERBATTLE = 8006;
	public const int PVP_NOTIFY_INTO_BATTLE = 8007;
	//战斗中
	public const int BATTLE_MONSTER_PROPERTY = 8101;
	/// <summary>
	/// In-battle keys restart at 8101, a hundred above the entry keys, so each of the two
	/// sub-blocks can grow to 99 ids without overlapping the other.
	/// </summary>
	public const int BATTLE_ASSIST_MONSTER_PROPERTY = 8102;
	public const int BATTLE_STEPS_NUM = 8103;
	public const int BATTLE_OPPONENT_STEPS_NUM = 8104;
	public const int BATTLE_SIGNAL = 8105;
	public const int BATTLE_ASSIST_POINTER = 8106;
	public const int BATTLE_ROUND_OUTCOME = 8107;
	public const int BATTLE_CONSUMES_TIME = 8108;
	public const int BATTLE_EXIT = 8109;
	public const int BATTLE_SETTLEMENT = 8110;
	public const int BATTLE_DAILY_REPLAY = 8111;
	/// <summary>
	/// PVP_EXPRESSION is the last and highest id here; an id added past 8999 would fall outside the
	/// battle range.
	/// </summary>
	public const int PVP_EXPRESSION = 8112;
	#endregion
}

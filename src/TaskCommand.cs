/*
 * Defines request and reply command pairs for viewing and finishing daily tasks, listing
 * achievements and claiming an achievement reward. It also defines Res_FinishTaskNoticeCmd, a
 * reply-side command with no matching request. Each request starts with an empty message in data.
 * Each reply's Parser swaps data for the message decoded from the bytes, and each protoID names
 * the key its class is tied to.
 */
using ProtoMessage;

// Commands of the daily tasks and the achievements.
// A request and its reply share one protocol key.

public class Req_TaskViewCmd : RequestCommand
{
	public Req_TaskViewCmd()
	{
		// Empty view request; the caller sets any fields before sending.
		data = new Req_TaskView();
	}
	public static int protoID = ProtocolKey.TASK_VIEW;
}

public class Res_TaskViewCmd : DataProcessCommand
{
	public Res_TaskViewCmd()
	{
		data = new Res_TaskView();
	}

	public override void Parser(byte[] byteArray)
	{
		// ParseFrom throws on malformed bytes rather than returning null.
		data = Res_TaskView.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.TASK_VIEW;
}

public class Req_FinishTaskCmd : RequestCommand
{
	public Req_FinishTaskCmd()
	{
		data = new Req_FinishTask();
	}
	public static int protoID = ProtocolKey.TASK_FINISH;
}

public class Res_FinishTaskCmd : DataProcessCommand
{
	public Res_FinishTaskCmd()
	{
		data = new Res_FinishTask();
	}

	public override void Parser(byte[] byteArray)
	{
		// The decoded reply replaces the empty placeholder set in the constructor.
		data = Res_FinishTask.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.TASK_FINISH;
}

/// <summary>
/// Server push when a task becomes finished.
/// </summary>
public class Res_FinishTaskNoticeCmd : DataProcessCommand
{
	/// <summary>
	/// No request class here uses this key, so this data is filled only by Parser.
	/// </summary>
	public Res_FinishTaskNoticeCmd()
	{
		data = new Res_FinishTaskNotice();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_FinishTaskNotice.Parser.ParseFrom(byteArray);
	}
	/// <summary>
	/// Uses its own key, TASK_FINISH_NOTICE, not TASK_FINISH.
	/// </summary>
	public static int protoID = ProtocolKey.TASK_FINISH_NOTICE;
}

public class Req_AchieveListCmd : RequestCommand
{
	public Req_AchieveListCmd()
	{
		data = new Req_AchieveList();
	}
	public static int protoID = ProtocolKey.ACHIEVE_LIST;
}

public class Res_AchieveListCmd : DataProcessCommand
{
	public Res_AchieveListCmd()
	{
		data = new Res_AchieveList();
	}

	public override void Parser(byte[] byteArray)
	{
		data = Res_AchieveList.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.ACHIEVE_LIST;
}

public class Req_GetAchievementRewardCmd : RequestCommand
{
	public Req_GetAchievementRewardCmd()
	{
		// The caller fills this empty message before sending.
		data = new Req_GetAchievementReward();
	}
	public static int protoID = ProtocolKey.ACHIEVE_GET_REWARD;
}

public class Res_GetAchievementRewardCmd : DataProcessCommand
{
	public Res_GetAchievementRewardCmd()
	{
		data = new Res_GetAchievementReward();
	}

	public override void Parser(byte[] byteArray)
	{
		// Replaces data, so a reference to the constructor's placeholder is stale after parsing.
		data = Res_GetAchievementReward.Parser.ParseFrom(byteArray);
	}
	public static int protoID = ProtocolKey.ACHIEVE_GET_REWARD;
}

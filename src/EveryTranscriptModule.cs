using ProtoMessage;

/// <summary>
/// Model名称：EveryTranscriptModule
/// The everyday transcript (gold / energy / equipment stages): its view (first-clear rewards),
/// announced with "EVERY_TRANSCRIPT_INFO" (content: Res_CS_DailyDungeon), and entering a stage,
/// after which the battle comes as Res_CS_IntoBattle like every other mode.
/// </summary>
public class EveryTranscriptModule : BaseObject
{
    public const string EVERY_TRANSCRIPT_INFO = "EVERY_TRANSCRIPT_INFO";

    public EveryTranscriptModule()
    {
        AutoRegisterToModuleManager = true;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        RegisterCmd<Res_CS_IntoDailyDungeonBattle_NEWCMD>(IntoDailyDungeonBattleHandle);
    }

    public void ReqDailyDungeon()
    {
        // The view reply shares its key with the riddle view (Res_CS_IntoDailyDungeonCMD), so it is
        // listened to only from the request to its reply, leaving the key to RiddleModule otherwise.
        CommandManager.Register<Res_CS_DailyDungeonCMD>(DailyDungeonHandle);
        Req_CS_DailyDungeonCMD cmd = new Req_CS_DailyDungeonCMD();
        cmd.Send();
    }

    /// <summary>
    /// Enters the stage of the given category and hardness (the stage's id in its table).
    /// </summary>
    public void ReqIntoDailyDungeonBattle(NewDailyTypeEnum dungeonType, int hardness)
    {
        Req_CS_IntoDailyDungeonBattle_NEWCMD cmd = new Req_CS_IntoDailyDungeonBattle_NEWCMD();
        Req_CS_IntoDailyDungeonBattle_NEW req = cmd.data as Req_CS_IntoDailyDungeonBattle_NEW;
        req.DungeonType = dungeonType;
        req.Hardness = hardness;
        cmd.Send();
    }

    private void DailyDungeonHandle(Command cmd)
    {
        CommandManager.UnRegister(typeof(Res_CS_DailyDungeonCMD));
        MessageController.Instance.SendNotification(EVERY_TRANSCRIPT_INFO, this, cmd.data as Res_CS_DailyDungeon);
    }

    private void IntoDailyDungeonBattleHandle(Command cmd)
    {
        Res_CS_IntoDailyDungeonBattle_NEW res = cmd.data as Res_CS_IntoDailyDungeonBattle_NEW;
        if (res.Code != 0)
        {
            CodePrototype prototype = PrototypeManager.GetInstance().GetPrototype<CodePrototype>(res.Code);
            if (prototype != null)
            {
                Singleton<UIManager>.Instance.ShowTextTip(Utilities.GetLanguage(prototype.mFlag));
            }
        }
    }
}

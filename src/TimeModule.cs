/// <summary>
/// Model名称：TimeModule
/// Loaded with the other modules after the update; it keeps no state of its own (server time is
/// kept by Utilities.ServerTime).
/// </summary>
public class TimeModule : BaseObject
{
    public TimeModule()
    {
        AutoRegisterToModuleManager = true;
    }
}

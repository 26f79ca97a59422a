using System;

/// <summary>
/// The game's logger. Log, LogBattle, LogHeartbeat and LogSyncData print only while
/// IsPrintDebugInfo is on (GameControllerValues key IsPrintDebugInfo); warnings and errors always print.
/// Messages are formatted with string.Format when arguments are given.
/// </summary>
public static class GameDebug
{
    public static bool IsPrintDebugInfo = true;

    public static void Log(object message)
    {
        if (IsPrintDebugInfo)
        {
            UnityEngine.Debug.Log(message);
        }
    }

    public static void Log(string format, params object[] args)
    {
        if (IsPrintDebugInfo)
        {
            UnityEngine.Debug.Log(Format(format, args));
        }
    }

    public static void LogWarning(string format, params object[] args)
    {
        UnityEngine.Debug.LogWarning(Format(format, args));
    }

    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }

    public static void LogError(string format, params object[] args)
    {
        UnityEngine.Debug.LogError(Format(format, args));
    }

    public static void LogBattle(string format, params object[] args)
    {
        Log("[battle] " + Format(format, args));
    }

    public static void LogHeartbeat(string format, params object[] args)
    {
        Log("[heartbeat] " + Format(format, args));
    }

    public static void LogSyncData(string format, params object[] args)
    {
        Log("[sync] " + Format(format, args));
    }

    private static string Format(string format, object[] args)
    {
        if (format == null || args == null || args.Length == 0)
        {
            return format;
        }
        return string.Format(format, args);
    }
}

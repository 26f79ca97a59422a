/// <summary>
/// A role of an account (AccountInfo.mPlayerDic). ON_LEVEL_UPDATE is the notification of a change
/// of the player's level.
/// </summary>
public class Player
{
    public const string ON_LEVEL_UPDATE = "ON_LEVEL_UPDATE";
}

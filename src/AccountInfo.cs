/*
 * Holds one account's platform and user IDs, server ID, last-login player ID and a long-keyed map
 * of players.
 */
using System.Collections.Generic;

public class AccountInfo
{
    public string mPlatformID;
    public string mUserID;
    public long mLastLoginPlayerID;
    public int mServerID;
    public Dictionary<long, Player> mPlayerDic = new Dictionary<long, Player>();
}

/*
 * Holds an account's platform and user IDs, server ID, last logged-in player ID and its players
 * keyed by long ID.
 */
namespace PELROZO
{
    using System.Collections.Generic;
    using XLua;

    public class AccountInfo
    {
        public string mPlatformID;
        public string mUserID;
        public long mLastLoginPlayerID;
        public Dictionary<long, Player> mPlayerDic;
        public int mServerID;

        public AccountInfo()
        {
            this.mPlayerDic = new Dictionary<long, Player>();
        }
    }
}

/*
 * Bundles a server id with a role's id, icon, name and level; the constructor sets every property
 * and other classes can only read them.
 */
namespace PELROZO
{
    public class RoleServerInfo
    {
        public int ServerId { get; private set; }
        public string RoleId { get; private set; }
        public string RoleIcon { get; private set; }
        public string RoleName { get; private set; }
        public int RoleLevel { get; private set; }

        /// <summary>
        /// Copies each argument into its property as given, with no null, empty or range checks.
        /// </summary>
        public RoleServerInfo(int serverId, string roleId, string roleIcon, string roleName, int roleLevel)
        {
            this.ServerId = serverId;
            this.RoleId = roleId;
            this.RoleIcon = roleIcon;
            this.RoleName = roleName;
            this.RoleLevel = roleLevel;
        }
    }
}

/// <summary>
/// Record of one role the player holds on a server, set only through its constructor and stored by
/// LoginData.SetRoleServerList keyed by ServerId.
/// </summary>
public class RoleServerInfo
{
    public int ServerId { get; private set; }

    public string RoleId { get; private set; }

    public string RoleIcon { get; private set; }

    public string RoleName { get; private set; }

    public int RoleLevel { get; private set; }

    public RoleServerInfo(int serverId ,string roleId, string roleIcon, string roleName, int roleLevel)
    {
        this.ServerId = serverId;
        this.RoleId = roleId;
        this.RoleIcon = roleIcon;
        this.RoleName = roleName;
        this.RoleLevel = roleLevel;
    }



}

/*
 * Fetches a quick profile of another player from the server and then shows the player menu page.
 * RequestPlayerData stores the caller's data, replaces PlayerInfo with a fresh empty entity and
 * sends the view request. The response handler, registered in OnLoad, copies the reply fields into
 * that entity and opens the page.
 */
namespace PELROZO
{
    using ProtoMessage;
    using XLua;

    public class PlayerDataModule : BaseObject
    {
        private object data;
        private PlayerInfoEntity m_PlayerInfo;

        public PlayerDataModule()
        {
            base.AutoRegisterToModuleManager = true;
        }

        private void PlayerDataResponse(Command cmd)
        {
            Res_SC_ViewPlayerQuickMessage message = cmd.data as Res_SC_ViewPlayerQuickMessage;
            this.m_PlayerInfo.Level = message.Level;
            this.m_PlayerInfo.Name = message.Name;
            this.m_PlayerInfo.RoleID = message.TargetID;
            this.m_PlayerInfo.isOnLine = message.IsOnline;
            this.m_PlayerInfo.Icon = message.Icon;
            this.m_PlayerInfo.Fight = message.FightValue;
            this.m_PlayerInfo.Union = message.UnionName;
            // Both card lists are assigned by reference, so the entity shares the message's
            // RepeatedField objects rather than holding its own.
            this.m_PlayerInfo.MainCardInfoList = message.CardList;
            this.m_PlayerInfo.AssistCardInfoList = message.AssistCardList;
            UIManager.ShowPage<PlayerMenuUINew>(null);
        }

        public void RequestPlayerData(long roleID, object data = null)
        {
            this.data = data;
            // Each request gets a new entity, so PlayerInfo read before the reply arrives holds
            // only default values.
            this.m_PlayerInfo = new PlayerInfoEntity();
            Command command = new Req_CS_ViewPlayerQuickCmd();
            (command.data as Req_CS_ViewPlayerQuickMessage).TargetID = roleID;
            command.Send();
        }

        protected override void OnLoad()
        {
            base.OnLoad();
            CommandManager.Register<Res_SC_ViewPlayerQuickCmd>(new CommandManager.CommandHandler(this.PlayerDataResponse));
        }

        public PlayerInfoEntity PlayerInfo
        {
            get
            {
                return this.m_PlayerInfo;
            }
        }
    }
}

/*
 * Plain data holder for a player's quick profile: identity, level, online flag, icon, fight value,
 * union name, and the main and assist card lists filled from the server reply.
 */
namespace PELROZO
{
    using Google.Protobuf.Collections;
    using ProtoMessage;
    using XLua;

    public class PlayerInfoEntity
    {
        public long RoleID;
        public string Name;
        public int Level;
        public bool isOnLine;
        public int Icon;
        public long Fight;
        public string Union;
        public RepeatedField<SimpleCardInfo> MainCardInfoList;
        public RepeatedField<SimpleCardInfo> AssistCardInfoList;

        public PlayerInfoEntity()
        {
        }
    }
}

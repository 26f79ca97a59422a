/*
 * Pairs PLAYER_DATA_SYNC with Res_SC_DataSynchroMessage; Parser replaces the constructor's empty
 * instance with one parsed from received bytes.
 */
using ProtoMessage;
public class Res_SC_DataSynchroCmd : DataProcessCommand {
    public static int protoID = ProtocolKey.PLAYER_DATA_SYNC;

    public Res_SC_DataSynchroCmd() {
        data = new Res_SC_DataSynchroMessage();
    }
    public override void Parser(byte[] byteArray) {
        data = Res_SC_DataSynchroMessage.Parser.ParseFrom(byteArray);
    }
}

/*
 * Registers the SYNCHRO_GUIDEID key with a new, empty Req_CS_SynchroGuideId request payload.
 */
using ProtoMessage;

public class Req_CS_SynchroGuideIdCmd : RequestCommand {
    public static int protoID = ProtocolKey.SYNCHRO_GUIDEID;

    public Req_CS_SynchroGuideIdCmd() {
        data = new Req_CS_SynchroGuideId();
    }
}
